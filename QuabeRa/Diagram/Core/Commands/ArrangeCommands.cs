using System;
using System.Linq;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public class AlignSubItemCommand : ShapeCommand
    {
        public AlignSubItemCommand(IDiagramViewModelBase v) : base(v, count: 2) { }
    }

    public class AlignLeftCommand : AlignCommand
    {
        public AlignLeftCommand(IDiagramViewModelBase v) : base(v, 0, double.NaN) { }
    }

    public class AlignCenterCommand : AlignCommand
    {
        public AlignCenterCommand(IDiagramViewModelBase v) : base(v, 0.5, double.NaN) { }
    }

    public class AlignRightCommand : AlignCommand
    {
        public AlignRightCommand(IDiagramViewModelBase v) : base(v, 1, double.NaN) { }
    }

    public class AlignTopCommand : AlignCommand
    {
        public AlignTopCommand(IDiagramViewModelBase v) : base(v, double.NaN, 0) { }
    }

    public class AlignMiddleCommand : AlignCommand
    {
        public AlignMiddleCommand(IDiagramViewModelBase v) : base(v, double.NaN, 0.5) { }
    }

    public class AlignBottomCommand : AlignCommand
    {
        public AlignBottomCommand(IDiagramViewModelBase v) : base(v, double.NaN, 1) { }
    }

    public class RotateSubCommand : ShapeCommand
    {
        public RotateSubCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class RotateClockwiseCommand : ShapeCommand
    {
        public RotateClockwiseCommand(IDiagramViewModelBase v) : base(v, (s, p) => s.RotationAngle = (s.RotationAngle + 90) % 360) { }
    }

    public class RotateCounterCommand : ShapeCommand
    {
        public RotateCounterCommand(IDiagramViewModelBase v) : base(v, (s, p) => s.RotationAngle = (s.RotationAngle + 270) % 360) { }
    }

    public class NudgeSubCommand : ShapeCommand
    {
        public NudgeSubCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class NudgeUpCommand : NudgeCommand
    {
        public NudgeUpCommand(IDiagramViewModelBase v) : base(v, 0, -1) { }
    }

    public class NudgeDownCommand : NudgeCommand
    {
        public NudgeDownCommand(IDiagramViewModelBase v) : base(v, 0, 1) { }
    }

    public class NudgeLeftCommand : NudgeCommand
    {
        public NudgeLeftCommand(IDiagramViewModelBase v) : base(v, -1, 0) { }
    }

    public class NudgeRightCommand : NudgeCommand
    {
        public NudgeRightCommand(IDiagramViewModelBase v) : base(v, 1, 0) { }
    }

    public class BringToFrontSubCommand : ShapeCommand
    {
        public BringToFrontSubCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class BringForwardCommand : ShapeCommand
    {
        public BringForwardCommand(IDiagramViewModelBase v) : base(v, (s, p) => s.ZIndex++) { }
    }

    public class BringToFrontCommand : DiagramCommand
    {
        public BringToFrontCommand(IDiagramViewModelBase v) : base(v, (m, d, p) =>
        {
            var top = d.Items.Max(s => s.ZIndex);
            foreach (var shape in d.SelectedItems)
            {
                shape.ZIndex = ++top;
            }
        }, m => Selected(m)) { }
    }

    public class SendToBackSubCommand : ShapeCommand
    {
        public SendToBackSubCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class SendBackwardsCommand : ShapeCommand
    {
        public SendBackwardsCommand(IDiagramViewModelBase v) : base(v, (s, p) => s.ZIndex--) { }
    }

    public class SendToBackCommand : DiagramCommand
    {
        public SendToBackCommand(IDiagramViewModelBase v) : base(v, (m, d, p) =>
        {
            var bottom = d.Items.Min(s => s.ZIndex);
            foreach (var shape in d.SelectedItems)
            {
                shape.ZIndex = --bottom;
            }
        }, m => Selected(m)) { }
    }

    public class GroupSubCommand : ShapeCommand
    {
        public GroupSubCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class GroupCommand : DiagramCommand
    {
        public GroupCommand(IDiagramViewModelBase v) : base(v, (m, d, p) =>
        {
            var group = Guid.NewGuid().ToString();
            foreach (var shape in d.SelectedItems)
            {
                shape.Group = group;
            }
        }, m => Selected(m, 2)) { }
    }

    public class UngroupCommand : ShapeCommand
    {
        public UngroupCommand(IDiagramViewModelBase v) : base(v, (s, p) => s.Group = null) { }
    }
}

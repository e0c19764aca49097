/*
 * Declares the arrange-tab commands, each a thin subclass that hands its action to a base class.
 * ShapeCommand subclasses pass a per-shape action, DiagramCommand subclasses pass an action on the
 * whole diagram plus an enabling condition, and the Align and Nudge subclasses pass only numbers.
 * The Sub commands carry no action and back the sub items, which CommandManager binds for state
 * only.
 */
using System;
using System.Linq;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public class AlignSubItemCommand : ShapeCommand
    {
        /// <summary>
        /// Passes count: 2 to the base, which the other shape commands leave unset.
        /// </summary>
        public AlignSubItemCommand(IDiagramViewModelBase viewModel) : base(viewModel, count: 2) { }
    }

    public class AlignLeftCommand : AlignCommand
    {
        /// <summary>
        /// Left, centre and right pass 0, 0.5 and 1 as the first number and NaN as the second. Top,
        /// middle and bottom do the reverse.
        /// </summary>
        public AlignLeftCommand(IDiagramViewModelBase viewModel) : base(viewModel, 0, double.NaN) { }
    }

    public class AlignCenterCommand : AlignCommand
    {
        public AlignCenterCommand(IDiagramViewModelBase viewModel) : base(viewModel, 0.5, double.NaN) { }
    }

    public class AlignRightCommand : AlignCommand
    {
        public AlignRightCommand(IDiagramViewModelBase viewModel) : base(viewModel, 1, double.NaN) { }
    }

    public class AlignTopCommand : AlignCommand
    {
        public AlignTopCommand(IDiagramViewModelBase viewModel) : base(viewModel, double.NaN, 0) { }
    }

    public class AlignMiddleCommand : AlignCommand
    {
        public AlignMiddleCommand(IDiagramViewModelBase viewModel) : base(viewModel, double.NaN, 0.5) { }
    }

    public class AlignBottomCommand : AlignCommand
    {
        public AlignBottomCommand(IDiagramViewModelBase viewModel) : base(viewModel, double.NaN, 1) { }
    }

    public class RotateSubCommand : ShapeCommand
    {
        public RotateSubCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class RotateClockwiseCommand : ShapeCommand
    {
        public RotateClockwiseCommand(IDiagramViewModelBase viewModel) : base(
            viewModel, (shape, parameter) => shape.RotationAngle = (shape.RotationAngle + 90) % 360) { }
    }

    public class RotateCounterCommand : ShapeCommand
    {
        public RotateCounterCommand(IDiagramViewModelBase viewModel) : base(
            viewModel, (shape, parameter) => shape.RotationAngle = (shape.RotationAngle + 270) % 360) { }
    }

    public class NudgeSubCommand : ShapeCommand
    {
        public NudgeSubCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class NudgeUpCommand : NudgeCommand
    {
        /// <summary>
        /// Steps are one unit, and y grows downward, so up is -1.
        /// </summary>
        public NudgeUpCommand(IDiagramViewModelBase viewModel) : base(viewModel, 0, -1) { }
    }

    public class NudgeDownCommand : NudgeCommand
    {
        public NudgeDownCommand(IDiagramViewModelBase viewModel) : base(viewModel, 0, 1) { }
    }

    public class NudgeLeftCommand : NudgeCommand
    {
        public NudgeLeftCommand(IDiagramViewModelBase viewModel) : base(viewModel, -1, 0) { }
    }

    public class NudgeRightCommand : NudgeCommand
    {
        public NudgeRightCommand(IDiagramViewModelBase viewModel) : base(viewModel, 1, 0) { }
    }

    public class BringToFrontSubCommand : ShapeCommand
    {
        public BringToFrontSubCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class BringForwardCommand : ShapeCommand
    {
        public BringForwardCommand(IDiagramViewModelBase viewModel) : base(viewModel, (shape, parameter) => shape.ZIndex++) { }
    }

    public class BringToFrontCommand : DiagramCommand
    {
        public BringToFrontCommand(IDiagramViewModelBase viewModel) : base(viewModel, (diagramViewModel, diagram, parameter) =>
        {
            // The maximum is taken once over all items, then each selected shape gets the next
            // value in selection order. With a top of 4, two selected shapes get 5 and 6.
            var top = diagram.Items.Max(item => item.ZIndex);
            foreach (var shape in diagram.SelectedItems)
            {
                shape.ZIndex = ++top;
            }
        }, diagramViewModel => Selected(diagramViewModel)) { }
    }

    public class SendToBackSubCommand : ShapeCommand
    {
        public SendToBackSubCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class SendBackwardsCommand : ShapeCommand
    {
        public SendBackwardsCommand(IDiagramViewModelBase viewModel) : base(viewModel, (shape, parameter) => shape.ZIndex--) { }
    }

    public class SendToBackCommand : DiagramCommand
    {
        public SendToBackCommand(IDiagramViewModelBase viewModel) : base(viewModel, (diagramViewModel, diagram, parameter) =>
        {
            // Mirrors BringToFront: with a bottom of 0, two selected shapes get -1 and -2.
            var bottom = diagram.Items.Min(item => item.ZIndex);
            foreach (var shape in diagram.SelectedItems)
            {
                shape.ZIndex = --bottom;
            }
        }, diagramViewModel => Selected(diagramViewModel)) { }
    }

    public class GroupSubCommand : ShapeCommand
    {
        public GroupSubCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class GroupCommand : DiagramCommand
    {
        public GroupCommand(IDiagramViewModelBase viewModel) : base(viewModel, (diagramViewModel, diagram, parameter) =>
        {
            // A fresh GUID string is made per run, so grouping again puts the shapes in a new
            // group rather than joining an old one.
            var group = Guid.NewGuid().ToString();
            foreach (var shape in diagram.SelectedItems)
            {
                shape.Group = group;
            }
        }, diagramViewModel => Selected(diagramViewModel, 2)) { }
    }

    public class UngroupCommand : ShapeCommand
    {
        public UngroupCommand(IDiagramViewModelBase viewModel) : base(viewModel, (shape, parameter) => shape.Group = null) { }
    }
}

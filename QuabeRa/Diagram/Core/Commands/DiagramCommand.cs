using System;
using System.Windows;
using System.Windows.Media;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Interfaces;
using Telerik.Windows.Controls;

namespace QuabeRa.Diagram.Core.Commands
{
    /// <summary>
    /// A command on the diagram view model and its diagram. A command without an action only drives
    /// the state of its sub item, drop-down button or page, which the command manager never runs.
    /// </summary>
    public class DiagramCommand : CommandBase<IDiagramViewModel>
    {
        #region Fields

        private readonly Action<IDiagramViewModel, RadDiagram, object> execute;
        private readonly Func<IDiagramViewModel, bool> canExecute;
        private readonly Func<IDiagramViewModel, object> value;

        #endregion

        #region Constructors

        public DiagramCommand(IDiagramViewModelBase viewModel, Action<IDiagramViewModel, RadDiagram, object> execute = null,
            Func<IDiagramViewModel, bool> canExecute = null, Func<IDiagramViewModel, object> value = null)
            : base((IDiagramViewModel)viewModel)
        {
            this.execute = execute;
            this.canExecute = canExecute;
            this.value = value;
        }

        #endregion

        #region Public Methods

        public override object Value => value?.Invoke(ViewModel);

        public override bool CanExecute() => canExecute?.Invoke(ViewModel) ?? true;

        public override void Execute(object parameter) => execute?.Invoke(ViewModel, ViewModel.Diagram, parameter);

        #endregion

        #region Protected Methods

        protected static bool Selected(IDiagramViewModel viewModel, int count = 1) => viewModel.Diagram.SelectedItems.Count >= count;

        /// <summary>
        /// The colour a popup picked, as a brush.
        /// </summary>
        protected static Brush ToBrush(object color)
        {
            var picked = (System.Drawing.Color)color;
            return new SolidColorBrush(Color.FromArgb(picked.A, picked.R, picked.G, picked.B));
        }

        #endregion
    }

    /// <summary>
    /// Applies an action (with the parameter) to every selected shape; enabled while enough shapes are selected.
    /// </summary>
    public class ShapeCommand : DiagramCommand
    {
        public ShapeCommand(IDiagramViewModelBase viewModel, Action<RadDiagramShape, object> apply = null, int count = 1)
            : base(viewModel, apply == null ? null : (Action<IDiagramViewModel, RadDiagram, object>)((diagramViewModel, diagram, parameter) =>
            {
                foreach (var shape in diagram.SelectedItems)
                {
                    apply(shape, parameter);
                }
            }), diagramViewModel => Selected(diagramViewModel, count))
        {
        }
    }

    /// <summary>
    /// Lines the selected shapes up with the first one: 0, 0.5 or 1 of the way across (or down); NaN keeps that axis.
    /// </summary>
    public class AlignCommand : DiagramCommand
    {
        public AlignCommand(IDiagramViewModelBase viewModel, double across, double down)
            : base(viewModel, (diagramViewModel, diagram, parameter) =>
            {
                var first = diagram.SelectedItems[0].Bounds;
                foreach (var shape in diagram.SelectedItems)
                {
                    shape.Position = new Point(
                        double.IsNaN(across) ? shape.Position.X : first.X + (first.Width - shape.Width) * across,
                        double.IsNaN(down) ? shape.Position.Y : first.Y + (first.Height - shape.Height) * down);
                }
            }, diagramViewModel => Selected(diagramViewModel, 2))
        {
        }
    }

    public class NudgeCommand : ShapeCommand
    {
        public NudgeCommand(IDiagramViewModelBase viewModel, double x, double y)
            : base(viewModel, (shape, parameter) => shape.Position = new Point(shape.Position.X + x, shape.Position.Y + y))
        {
        }
    }

    public class ToolCommand : DiagramCommand
    {
        public ToolCommand(IDiagramViewModelBase viewModel, MouseTool tool)
            : base(viewModel, (diagramViewModel, diagram, parameter) => diagram.ActiveTool = tool)
        {
        }
    }
}

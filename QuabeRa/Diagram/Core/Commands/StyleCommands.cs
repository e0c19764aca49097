/*
 * Declares the commands behind the shape-style and page-setup controls. Shape commands cast the
 * parameter to the type that the matching gallery tag or colour popup produces, so a tag and its
 * command must agree on type. Diagram commands for toggles and spin values also pass a value:
 * function that reads the current setting back, so a bound edit item can show it.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public class ShowShapeStylePageCommand : ShapeCommand
    {
        /// <summary>
        /// Like the other Show and Sub commands here, this passes no action and only backs a page,
        /// list or sub item with its state.
        /// </summary>
        public ShowShapeStylePageCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class ShapeStyleChangeCommand : ShapeCommand
    {
        /// <summary>
        /// The parameter is the Style that a gallery item carries in its Tag.
        /// </summary>
        public ShapeStyleChangeCommand(IDiagramViewModelBase viewModel) : base(viewModel, (shape, parameter) => shape.Style = (Style)parameter) { }
    }

    public class ShapeFillColorCommand : ShapeCommand
    {
        /// <summary>
        /// The parameter is the colour reported by the colour popup, handed to ToBrush.
        /// </summary>
        public ShapeFillColorCommand(IDiagramViewModelBase viewModel) : base(
            viewModel, (shape, parameter) => shape.Background = ToBrush(parameter)) { }
    }

    public class StrokeColorCommand : ShapeCommand
    {
        public StrokeColorCommand(IDiagramViewModelBase viewModel) : base(viewModel, (shape, parameter) => shape.BorderBrush = ToBrush(parameter)) { }
    }

    public class ShowShapeShadowListCommand : ShapeCommand
    {
        public ShowShapeShadowListCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class ShowShapeGlowListCommand : ShapeCommand
    {
        public ShowShapeGlowListCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    /// <summary>
    /// Sets the shadow or glow the gallery item carries (null removes it).
    /// </summary>
    public class ShapeDropShadowCommand : ShapeCommand
    {
        /// <summary>
        /// Casting null gives null, so the "No Shadow" and "No Glow" items remove the effect.
        /// Shadow, glow and soft edge all share the single Effect property, so picking one replaces
        /// the others.
        /// </summary>
        public ShapeDropShadowCommand(IDiagramViewModelBase viewModel) : base(viewModel, (shape, parameter) => shape.Effect = (Effect)parameter) { }
    }

    public class ShowEdgeCommand : ShapeCommand
    {
        public ShowEdgeCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class ShapeBlurEffectCommand : ShapeCommand
    {
        public ShapeBlurEffectCommand(IDiagramViewModelBase viewModel) : base(viewModel, (shape, parameter) => shape.Effect = (Effect)parameter) { }
    }

    public class ShowBorderListCommand : ShapeCommand
    {
        public ShowBorderListCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class ShapeStrokeWeightCommand : ShapeCommand
    {
        /// <summary>
        /// The (double) cast unboxes, so the tag must be a boxed double. The uniform Thickness puts
        /// the weight on all four sides.
        /// </summary>
        public ShapeStrokeWeightCommand(IDiagramViewModelBase viewModel) : base(
            viewModel, (shape, parameter) => shape.BorderThickness = new Thickness((double)parameter)) { }
    }

    public class ShapeStrokeTypeCommand : ShapeCommand
    {
        /// <summary>
        /// The solid item's null tag gives a null dash array.
        /// </summary>
        public ShapeStrokeTypeCommand(IDiagramViewModelBase viewModel) : base(
            viewModel, (shape, parameter) => shape.StrokeDashArray = (DoubleCollection)parameter) { }
    }

    public class ChangeHorizontalRulersCommand : DiagramCommand
    {
        /// <summary>
        /// Equals(parameter, true) holds only for a boxed true, so null or any other value turns
        /// the ruler off. The same test is used by the other toggles below.
        /// </summary>
        public ChangeHorizontalRulersCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) =>
                diagramViewModel.IsHorizontalRulerVisible = Equals(parameter, true),
            value: diagramViewModel => diagramViewModel.IsHorizontalRulerVisible) { }
    }

    public class ChangeVerticalRulersCommand : DiagramCommand
    {
        public ChangeVerticalRulersCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) => diagramViewModel.IsVerticalRulerVisible = Equals(parameter, true),
            value: diagramViewModel => diagramViewModel.IsVerticalRulerVisible) { }
    }

    public class ShowGridCommand : DiagramCommand
    {
        public ShowGridCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) => diagram.IsGridVisible = Equals(parameter, true),
            value: diagramViewModel => diagramViewModel.Diagram.IsGridVisible) { }
    }

    public class SetGridCellWidthCommand : DiagramCommand
    {
        public SetGridCellWidthCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) => diagram.CellWidth = Convert.ToDouble(parameter),
            value: diagramViewModel => diagramViewModel.Diagram.CellWidth) { }
    }

    public class SetGridCellHeightCommand : DiagramCommand
    {
        public SetGridCellHeightCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) => diagram.CellHeight = Convert.ToDouble(parameter),
            value: diagramViewModel => diagramViewModel.Diagram.CellHeight) { }
    }

    public class PageBackgroundColorSubCommand : DiagramCommand
    {
        public PageBackgroundColorSubCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class PageBackgroundColorCommand : DiagramCommand
    {
        /// <summary>
        /// Its parameter comes from a colour popup, as with the shape colours.
        /// </summary>
        public PageBackgroundColorCommand(IDiagramViewModelBase viewModel) : base(
            viewModel, (diagramViewModel, diagram, parameter) => diagram.Background = ToBrush(parameter)) { }
    }

    public class GridLineColorSubCommand : DiagramCommand
    {
        public GridLineColorSubCommand(IDiagramViewModelBase viewModel) : base(viewModel) { }
    }

    public class GridLineColorCommand : DiagramCommand
    {
        public GridLineColorCommand(IDiagramViewModelBase viewModel) : base(
            viewModel, (diagramViewModel, diagram, parameter) => diagram.GridLineStroke = ToBrush(parameter)) { }
    }

    public class SnapToGridCommand : DiagramCommand
    {
        public SnapToGridCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) => diagram.IsSnapToGridEnabled = Equals(parameter, true),
            value: diagramViewModel => diagramViewModel.Diagram.IsSnapToGridEnabled) { }
    }

    public class SnapToItemsCommand : DiagramCommand
    {
        public SnapToItemsCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) => diagram.IsSnapToItemsEnabled = Equals(parameter, true),
            value: diagramViewModel => diagramViewModel.Diagram.IsSnapToItemsEnabled) { }
    }

    public class ShowShapeToolboxCommand : DiagramCommand
    {
        /// <summary>
        /// Turns the shape gallery on or off. CustomizeShapeToolboxCommand below is enabled only
        /// while the gallery is on.
        /// </summary>
        public ShowShapeToolboxCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) => diagramViewModel.IsGalleryEnabled = Equals(parameter, true),
            value: diagramViewModel => diagramViewModel.IsGalleryEnabled) { }
    }

    public class CustomizeShapeToolboxCommand : DiagramCommand
    {
        public CustomizeShapeToolboxCommand(IDiagramViewModelBase viewModel) : base(
            viewModel,
            (diagramViewModel, diagram, parameter) => diagramViewModel.CustomizeGallery(),
            diagramViewModel => diagramViewModel.IsGalleryEnabled) { }
    }
}

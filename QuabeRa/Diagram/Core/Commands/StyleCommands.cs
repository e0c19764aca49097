using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    public class ShowShapeStylePageCommand : ShapeCommand
    {
        public ShowShapeStylePageCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class ShapeStyleChangeCommand : ShapeCommand
    {
        public ShapeStyleChangeCommand(IDiagramViewModelBase v) : base(v, (s, p) => s.Style = (Style)p) { }
    }

    public class ShapeFillColorCommand : ShapeCommand
    {
        public ShapeFillColorCommand(IDiagramViewModelBase v) : base(v, (s, p) => s.Background = ToBrush(p)) { }
    }

    public class StrokeColorCommand : ShapeCommand
    {
        public StrokeColorCommand(IDiagramViewModelBase v) : base(v, (s, p) => s.BorderBrush = ToBrush(p)) { }
    }

    public class ShowShapeShadowListCommand : ShapeCommand
    {
        public ShowShapeShadowListCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class ShowShapeGlowListCommand : ShapeCommand
    {
        public ShowShapeGlowListCommand(IDiagramViewModelBase v) : base(v) { }
    }

    /// <summary>
    /// Sets the shadow or glow the gallery item carries (null removes it).
    /// </summary>
    public class ShapeDropShadowCommand : ShapeCommand
    {
        public ShapeDropShadowCommand(IDiagramViewModelBase v) : base(v, (s, p) => s.Effect = (Effect)p) { }
    }

    public class ShowEdgeCommand : ShapeCommand
    {
        public ShowEdgeCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class ShapeBlurEffectCommand : ShapeCommand
    {
        public ShapeBlurEffectCommand(IDiagramViewModelBase v) : base(v, (s, p) => s.Effect = (Effect)p) { }
    }

    public class ShowBorderListCommand : ShapeCommand
    {
        public ShowBorderListCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class ShapeStrokeWeightCommand : ShapeCommand
    {
        public ShapeStrokeWeightCommand(IDiagramViewModelBase v) : base(v, (s, p) => s.BorderThickness = new Thickness((double)p)) { }
    }

    public class ShapeStrokeTypeCommand : ShapeCommand
    {
        public ShapeStrokeTypeCommand(IDiagramViewModelBase v) : base(v, (s, p) => s.StrokeDashArray = (DoubleCollection)p) { }
    }

    public class ChangeHorizontalRulersCommand : DiagramCommand
    {
        public ChangeHorizontalRulersCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => m.IsHorizontalRulerVisible = Equals(p, true), value: m => m.IsHorizontalRulerVisible) { }
    }

    public class ChangeVerticalRulersCommand : DiagramCommand
    {
        public ChangeVerticalRulersCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => m.IsVerticalRulerVisible = Equals(p, true), value: m => m.IsVerticalRulerVisible) { }
    }

    public class ShowGridCommand : DiagramCommand
    {
        public ShowGridCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => d.IsGridVisible = Equals(p, true), value: m => m.Diagram.IsGridVisible) { }
    }

    public class SetGridCellWidthCommand : DiagramCommand
    {
        public SetGridCellWidthCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => d.CellWidth = Convert.ToDouble(p), value: m => m.Diagram.CellWidth) { }
    }

    public class SetGridCellHeightCommand : DiagramCommand
    {
        public SetGridCellHeightCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => d.CellHeight = Convert.ToDouble(p), value: m => m.Diagram.CellHeight) { }
    }

    public class PageBackgroundColorSubCommand : DiagramCommand
    {
        public PageBackgroundColorSubCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class PageBackgroundColorCommand : DiagramCommand
    {
        public PageBackgroundColorCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => d.Background = ToBrush(p)) { }
    }

    public class GridLineColorSubCommand : DiagramCommand
    {
        public GridLineColorSubCommand(IDiagramViewModelBase v) : base(v) { }
    }

    public class GridLineColorCommand : DiagramCommand
    {
        public GridLineColorCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => d.GridLineStroke = ToBrush(p)) { }
    }

    public class SnapToGridCommand : DiagramCommand
    {
        public SnapToGridCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => d.IsSnapToGridEnabled = Equals(p, true), value: m => m.Diagram.IsSnapToGridEnabled) { }
    }

    public class SnapToItemsCommand : DiagramCommand
    {
        public SnapToItemsCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => d.IsSnapToItemsEnabled = Equals(p, true), value: m => m.Diagram.IsSnapToItemsEnabled) { }
    }

    public class ShowShapeToolboxCommand : DiagramCommand
    {
        public ShowShapeToolboxCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => m.IsGalleryEnabled = Equals(p, true), value: m => m.IsGalleryEnabled) { }
    }

    public class CustomizeShapeToolboxCommand : DiagramCommand
    {
        public CustomizeShapeToolboxCommand(IDiagramViewModelBase v) : base(v, (m, d, p) => m.CustomizeGallery(), m => m.IsGalleryEnabled) { }
    }
}

// Stand-in for Telerik UI for WPF (RadDiagram): compile-only, only the members this project calls.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public enum MouseTool
    {
        PointerTool,
        PanTool,
        TextTool,
        PathTool,
        PencilTool,
        ConnectorTool
    }

    /// <summary>
    /// The diagram surface; its shapes, connections, selection and settings are plain state.
    /// </summary>
    public class RadDiagram : Control
    {
        private static List<RadDiagramShape> clipboard = new List<RadDiagramShape>();

        public ObservableCollection<RadDiagramShape> Items { get; } = new ObservableCollection<RadDiagramShape>();
        public ObservableCollection<RadDiagramShape> SelectedItems { get; } = new ObservableCollection<RadDiagramShape>();
        public ObservableCollection<RadDiagramConnection> Connections { get; } = new ObservableCollection<RadDiagramConnection>();
        /// <summary>
        /// Zoom and the grid and snap settings are plain properties that nothing in this stub
        /// reads, so setting them draws or snaps nothing, whereas in Telerik they are dependency
        /// properties that the diagram acts on.
        /// </summary>
        public double Zoom { get; set; } = 1;
        public MouseTool ActiveTool { get; set; }
        public bool IsGridVisible { get; set; } = true;
        public bool IsSnapToGridEnabled { get; set; } = true;
        public bool IsSnapToItemsEnabled { get; set; } = true;
        public double CellWidth { get; set; } = 20;
        public double CellHeight { get; set; } = 20;
        public Brush GridLineStroke { get; set; }

        public void Copy() => clipboard = SelectedItems.ToList();

        /// <summary>
        /// Adds copies of the copied shapes (content, look and rotation), a little offset.
        /// </summary>
        public void Paste()
        {
            foreach (var s in clipboard)
            {
                Items.Add(new RadDiagramShape
                {
                    Position = s.Position + new Vector(10, 10),
                    Width = s.Width,
                    Height = s.Height,
                    Content = s.Content is Image image ? new Image { Source = image.Source } : s.Content,
                    Style = s.Style,
                    Background = s.Background,
                    BorderBrush = s.BorderBrush,
                    BorderThickness = s.BorderThickness,
                    StrokeDashArray = s.StrokeDashArray,
                    Effect = s.Effect,
                    RotationAngle = s.RotationAngle
                });
            }
        }
    }

    public class RadDiagramShape : ContentControl
    {
        public Point Position { get; set; }
        public double RotationAngle { get; set; }
        public int ZIndex { get; set; }
        public string Group { get; set; }
        public DoubleCollection StrokeDashArray { get; set; }
        public Geometry Geometry { get; set; }
        public Rect Bounds => new Rect(Position, new Size(Width, Height));
    }

    public class RadDiagramConnection : ContentControl
    {
        public RadDiagramShape Source { get; set; }
        public RadDiagramShape Target { get; set; }
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
    }

    public class RadDiagramRuler : Control
    {
        public RadDiagram Diagram { get; set; }
        public Dock Placement { get; set; }
    }

    public class RadDiagramToolbox : ItemsControl
    {
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using QuabeRa.Diagram.Documents.Enums;
using QuabeRa.Diagram.Documents.Interfaces;

namespace QuabeRa.Diagram.Documents.Models
{
    /// <summary>
    /// The shapes, connections and page settings of a diagram as its content XML holds them:
    /// &lt;Diagram [page settings]&gt;&lt;Shape Id Text Note Url X Y Width Height [look]&gt;&lt;Document Id ContentType/&gt;
    /// &lt;/Shape&gt;&lt;Connection Source Target Start End/&gt;&lt;/Diagram&gt;.
    /// Each attribute is the settable property of its name; a value never set is left out.
    /// </summary>
    public class DocumentGraphSource
    {
        #region Properties

        public List<DocumentShape> Items { get; } = new List<DocumentShape>();

        public List<DocumentConnection> Connections { get; } = new List<DocumentConnection>();

        /// <summary>
        /// The page colour (as "#AARRGGBB").
        /// </summary>
        public string Background { get; set; }

        public bool? GridVisible { get; set; }

        public double? CellWidth { get; set; }

        public double? CellHeight { get; set; }

        public string GridColor { get; set; }

        public bool? SnapToGrid { get; set; }

        public bool? SnapToItems { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Replaces the items, connections and page settings with those of the content; empty content gives none.
        /// </summary>
        public void Load(string content)
        {
            Items.Clear();
            Connections.Clear();
            var root = string.IsNullOrEmpty(content) ? new XElement("Diagram") : XElement.Parse(content);
            Read(root, this);
            foreach (var shape in root.Elements("Shape"))
            {
                var item = new DocumentShape();
                Read(shape, item);
                foreach (var document in shape.Elements("Document"))
                {
                    item.Documents.Add(new ShapeDocument
                    {
                        Id = (Guid)document.Attribute("Id"),
                        ContentType = (ContentTypeEnum)Enum.Parse(
                            typeof(ContentTypeEnum), (string)document.Attribute("ContentType"))
                    });
                }
                Items.Add(item);
            }
            foreach (var connection in root.Elements("Connection"))
            {
                var item = new DocumentConnection();
                Read(connection, item);
                Connections.Add(item);
            }
        }

        /// <summary>
        /// Writes the items, connections and page settings as the diagram's content.
        /// </summary>
        public string Save()
        {
            return new XElement("Diagram", Write(this),
                Items.Select(s => new XElement("Shape", Write(s),
                    s.Documents.Select(d => new XElement("Document",
                        new XAttribute("Id", d.Id), new XAttribute("ContentType", d.ContentType))))),
                Connections.Select(c => new XElement("Connection", Write(c)))).ToString();
        }

        /// <summary>
        /// The first content with the shapes (and their documents) and connections of the others added.
        /// </summary>
        public static string Merge(string content, IEnumerable<string> others)
        {
            var graphSource = new DocumentGraphSource();
            graphSource.Load(content);
            foreach (var other in others)
            {
                var otherSource = new DocumentGraphSource();
                otherSource.Load(other);
                graphSource.Items.AddRange(otherSource.Items);
                graphSource.Connections.AddRange(otherSource.Connections);
            }
            return graphSource.Save();
        }

        #endregion

        #region Private Methods

        private static void Read(XElement element, object target)
        {
            foreach (var property in target.GetType().GetProperties().Where(p => p.CanWrite))
            {
                var attribute = element.Attribute(property.Name);
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(target, attribute == null ? null
                    : type == typeof(double) ? (double)attribute
                    : Convert.ChangeType(attribute.Value, type, CultureInfo.InvariantCulture));
            }
        }

        private static IEnumerable<XAttribute> Write(object source)
        {
            return source.GetType().GetProperties().Where(p => p.CanWrite && p.GetValue(source) != null)
                .Select(p => new XAttribute(p.Name, p.GetValue(source)));
        }

        #endregion
    }

    /// <summary>
    /// A shape of the diagram with its look and its attached documents.
    /// </summary>
    public class DocumentShape : IDocumentItem
    {
        public string Id { get; set; }

        public string Text { get; set; }

        public string Note { get; set; }

        public string Url { get; set; }

        public double X { get; set; }

        public double Y { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public double Rotation { get; set; }

        public int ZIndex { get; set; }

        public string Group { get; set; }

        /// <summary>
        /// The key of the style in the diagram control's resources.
        /// </summary>
        public string Style { get; set; }

        /// <summary>
        /// The fill and stroke colours (as "#AARRGGBB") and stroke thickness set on the shape itself.
        /// </summary>
        public string Fill { get; set; }

        public string Stroke { get; set; }

        public double? StrokeThickness { get; set; }

        /// <summary>
        /// The stroke's dash pattern (the stroke type), as lengths separated by spaces.
        /// </summary>
        public string Dash { get; set; }

        /// <summary>
        /// The shadow, glow or soft edge, as XAML.
        /// </summary>
        public string Effect { get; set; }

        /// <summary>
        /// A picture shape's image, as base64 PNG.
        /// </summary>
        public string Picture { get; set; }

        /// <summary>
        /// A drawn shape's outline (path or pencil), as path markup.
        /// </summary>
        public string Geometry { get; set; }

        public IList<ShapeDocument> Documents { get; } = new List<ShapeDocument>();
    }

    /// <summary>
    /// A connection between two shapes (their node Ids; null for an end attached to no shape) with its end
    /// points (as "x,y").
    /// </summary>
    public class DocumentConnection
    {
        public string Source { get; set; }

        public string Target { get; set; }

        public string Start { get; set; }

        public string End { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using QuabeRa.Diagram.Documents.Enums;
using QuabeRa.Diagram.Documents.Interfaces;

namespace QuabeRa.Diagram.Documents.Models
{
    /// <summary>
    /// The shapes of a diagram as its content XML holds them:
    /// &lt;Diagram&gt;&lt;Shape Id Text Note Url X Y Width Height&gt;&lt;Document Id ContentType/&gt;&lt;/Shape&gt;&lt;/Diagram&gt;
    /// </summary>
    public class DocumentGraphSource
    {
        #region Properties

        public List<DocumentShape> Items { get; } = new List<DocumentShape>();

        #endregion

        #region Public Methods

        /// <summary>
        /// Replaces the items with those of the content; empty content gives none.
        /// </summary>
        public void Load(string content)
        {
            Items.Clear();
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            var root = XElement.Parse(content);
            foreach (var shape in root.Elements("Shape"))
            {
                var item = new DocumentShape
                {
                    Id = (string)shape.Attribute("Id"),
                    Text = (string)shape.Attribute("Text"),
                    Note = (string)shape.Attribute("Note"),
                    Url = (string)shape.Attribute("Url"),
                    X = (double)shape.Attribute("X"),
                    Y = (double)shape.Attribute("Y"),
                    Width = (double)shape.Attribute("Width"),
                    Height = (double)shape.Attribute("Height")
                };
                foreach (var document in shape.Elements("Document"))
                {
                    item.Documents.Add(new ShapeDocument
                    {
                        Id = (Guid)document.Attribute("Id"),
                        ContentType = (ContentTypeEnum)Enum.Parse(typeof(ContentTypeEnum), (string)document.Attribute("ContentType"))
                    });
                }
                Items.Add(item);
            }
        }

        /// <summary>
        /// Writes the items as the diagram's content.
        /// </summary>
        public string Save()
        {
            return new XElement("Diagram",
                Items.Select(s => new XElement("Shape",
                    new XAttribute("Id", s.Id ?? ""), new XAttribute("Text", s.Text ?? ""),
                    new XAttribute("Note", s.Note ?? ""), new XAttribute("Url", s.Url ?? ""),
                    new XAttribute("X", s.X), new XAttribute("Y", s.Y), new XAttribute("Width", s.Width), new XAttribute("Height", s.Height),
                    s.Documents.Select(d => new XElement("Document", new XAttribute("Id", d.Id), new XAttribute("ContentType", d.ContentType)))))).ToString();
        }

        #endregion
    }

    /// <summary>
    /// A shape of the diagram with its attached documents.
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

        public IList<ShapeDocument> Documents { get; } = new List<ShapeDocument>();
    }
}

using System;
using QuabeRa.Diagram.Documents.Enums;

namespace QuabeRa.Diagram.Documents.Models
{
    /// <summary>
    /// A shape's reference to a stored document.
    /// </summary>
    public class ShapeDocument
    {
        public Guid Id { get; set; }

        public ContentTypeEnum ContentType { get; set; }
    }
}

/*
 * Persistent XPO records for documents attached to diagram shapes, one class per file kind. Every
 * kind inherits a single byte-array property, Data, which holds the whole file. The subclasses add
 * no members, so only a record's class tells what format its bytes are in. The Session
 * constructors create a record in a given unit of storage, and the parameterless ones create it
 * without naming one.
 */
using DevExpress.Xpo;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.Diagram.Documents.BusinessObjects
{
    /// <summary>
    /// A stored document that is a file of its kind's format (the diagram kind is DiagramDocumentObject).
    /// </summary>
    public abstract class FileDocumentObject : ModuleObjectBase
    {
        /// <summary>
        /// Holds the whole file contents and is null until a file is assigned.
        /// </summary>
        private byte[] data;
        protected FileDocumentObject() : base() { }
        protected FileDocumentObject(Session session) : base(session) { }

        public byte[] Data
        {
            get { return data; }
            // Assigning through SetPropertyValue instead of directly to the field lets XPO notice
            // the change, so the new bytes are written on the next save.
            set { SetPropertyValue(nameof(Data), ref data, value); }
        }
    }

    public class WordDocumentObject : FileDocumentObject
    {
        public WordDocumentObject() : base() { }
        public WordDocumentObject(Session session) : base(session) { }
    }

    public class SpreadsheetDocumentObject : FileDocumentObject
    {
        public SpreadsheetDocumentObject() : base() { }
        public SpreadsheetDocumentObject(Session session) : base(session) { }
    }

    public class PdfDocumentObject : FileDocumentObject
    {
        public PdfDocumentObject() : base() { }
        public PdfDocumentObject(Session session) : base(session) { }
    }

    public class VideoDocumentObject : FileDocumentObject
    {
        public VideoDocumentObject() : base() { }
        public VideoDocumentObject(Session session) : base(session) { }
    }

    public class PictureDocumentObject : FileDocumentObject
    {
        public PictureDocumentObject() : base() { }
        public PictureDocumentObject(Session session) : base(session) { }
    }

    /// <summary>
    /// Mindmap and Kanban content is kept as file bytes like the office formats, not as a diagram
    /// graph.
    /// </summary>
    public class MindmapDocumentObject : FileDocumentObject
    {
        public MindmapDocumentObject() : base() { }
        public MindmapDocumentObject(Session session) : base(session) { }
    }

    public class KanbanDocumentObject : FileDocumentObject
    {
        public KanbanDocumentObject() : base() { }
        public KanbanDocumentObject(Session session) : base(session) { }
    }
}

/*
 * An XPO persistent object for one diagram. Every property setter goes through SetPropertyValue,
 * which updates the field and reports the change to XPO, so edits are saved when the session
 * commits. Clone hands the copying to Copy from the base class.
 */
using DevExpress.Xpo;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Documents.BusinessObjects
{
    /// <summary>
    /// A stored diagram: its saved XML content and a PNG thumbnail.
    /// </summary>
    public class DiagramDocumentObject : ModuleObjectBase, IModuleCloneable
    {
        #region Fields

        private string description;
        private string category;
        private bool isDeleted;
        private string content;
        private byte[] thumbnail;

        #endregion

        #region Constructors

        public DiagramDocumentObject() : base() { }

        /// <summary>
        /// Binds the new object to the given session; the parameterless constructor passes none.
        /// </summary>
        public DiagramDocumentObject(Session session) : base(session) { }

        #endregion

        #region Properties

        public string Description
        {
            get { return description; }
            set { SetPropertyValue(nameof(Description), ref description, value); }
        }

        public string Category
        {
            get { return category; }
            set { SetPropertyValue(nameof(Category), ref category, value); }
        }

        /// <summary>
        /// Stored like the other properties; setting it does not delete the record.
        /// </summary>
        public bool IsDeleted
        {
            get { return isDeleted; }
            set { SetPropertyValue(nameof(IsDeleted), ref isDeleted, value); }
        }

        public string Content
        {
            get { return content; }
            set { SetPropertyValue(nameof(Content), ref content, value); }
        }

        public byte[] Thumbnail
        {
            get { return thumbnail; }
            set { SetPropertyValue(nameof(Thumbnail), ref thumbnail, value); }
        }

        #endregion

        #region Public Methods

        public object Clone(Session session, bool keepOid)
        {
            // keepOid is passed straight through to Copy.
            return Copy(session, keepOid);
        }

        #endregion
    }
}

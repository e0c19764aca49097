using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.Modules.Diagram.BusinessObjects
{
    /// <summary>
    /// A diagram of the old database file (extreme.diax); its children point to it through Parent.
    /// </summary>
    public class OldMainDiagramObject : ModuleObjectBase
    {
        #region Fields

        private string category;
        private string description;
        private string content;
        private byte[] thumbnail;

        #endregion

        #region Constructors

        public OldMainDiagramObject() : base() { }

        public OldMainDiagramObject(Session session) : base(session) { }

        #endregion

        #region Properties

        public string Category
        {
            get { return category; }
            set { SetPropertyValue(nameof(Category), ref category, value); }
        }

        public string Description
        {
            get { return description; }
            set { SetPropertyValue(nameof(Description), ref description, value); }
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

        public IList<ModuleObjectBase> Children => new XPCollection<ModuleObjectBase>(Session).Where(c => c.Parent == this).ToList();

        #endregion
    }
}

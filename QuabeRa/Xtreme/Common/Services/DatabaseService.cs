using System.Linq;
using System.Xml.Linq;
using DevExpress.Xpo;
using QuabeRa.Core.Configuration;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Modules.Diagram.BusinessObjects;
using QuabeRa.Xtreme.Common.BusinessObjects;

namespace QuabeRa.Xtreme.Common.Services
{
    /// <summary>
    /// Brings the program's database up to date at start; the program's subclass carries the data of an older file over.
    /// </summary>
    public class DatabaseService
    {
        #region Fields

        /// <summary>
        /// Type the old program stored its diagrams under.
        /// </summary>
        private const string OldDiagramType = "QuabeRa.Modules.Diagram.BusinessObjects.MainDiagramObject, QuabeRa";

        protected SoftwareConfiguration config;
        protected VersionConfiguration version;

        #endregion

        #region Constructors

        public DatabaseService(SoftwareConfiguration config, VersionConfiguration version)
        {
            this.config = config;
            this.version = version;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs CheckDatabaseUpdate, then PerformVersionUpdate.
        /// </summary>
        public void UpdateDatabase()
        {
            CheckDatabaseUpdate();
            PerformVersionUpdate();
        }

        /// <summary>
        /// Carries an older database over; the base has none to carry.
        /// </summary>
        public virtual void PerformVersionUpdate()
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Checks made before the version update; the base makes none.
        /// </summary>
        protected virtual void CheckDatabaseUpdate()
        {
        }

        /// <summary>
        /// Takes the viewer's brand: the profile the sessions record becomes the program's name + "Viewer".
        /// </summary>
        protected void UpdateBrand()
        {
            config.Profile += "Viewer";
        }

        /// <summary>
        /// Diagrams the old program stored under its MainDiagramObject are read as OldMainDiagramObject.
        /// </summary>
        protected void UpdateOldDatabase(string path)
        {
            var document = XDocument.Load(path);
            foreach (var type in document.Root.Elements("Object").Attributes("Type").Where(a => a.Value == OldDiagramType))
            {
                type.Value = typeof(OldMainDiagramObject).FullName + ", " + typeof(OldMainDiagramObject).Assembly.GetName().Name;
            }
            document.Save(path);
        }

        /// <summary>
        /// Copies what the old diagram holds: its key (which the shapes of other diagrams refer to), its
        /// deleted mark, its content and thumbnail.
        /// </summary>
        protected void UpdateDiagram(OldMainDiagramObject oldItem, DiagramDocumentObject newItem)
        {
            newItem.Oid = oldItem.Oid;
            newItem.IsDeleted = oldItem.IsDeleted;
            newItem.Content = oldItem.Content;
            newItem.Thumbnail = oldItem.Thumbnail;
        }

        /// <summary>
        /// The child's copy in <paramref name="uow"/> with its key, which the diagram's content refers to;
        /// null for an old diagram, which the diagram loop copies itself.
        /// </summary>
        protected object UpdateChild(ModuleObjectBase oldChild, UnitOfWork uow)
        {
            return oldChild is OldMainDiagramObject ? null : oldChild.Copy(uow, true);
        }

        protected void UpdateSearchItems(Session oldUow, UnitOfWork uow)
        {
            foreach (var item in new XPCollection<SearchItemObject>(oldUow))
            {
                new SearchItemObject(uow) { Text = item.Text }.Save();
            }
        }

        #endregion
    }
}

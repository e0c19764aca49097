/*
 * A persistent XPO diagram document that also removes the documents attached to its shapes when it
 * is deleted. OnDeleting loads the stored diagram Content into a DocumentDiagramEditor and walks
 * every item that implements IDocumentItem. For each attached ShapeDocument it looks up the
 * persisted object by Oid in a separate session and deletes it, then commits once. The explicit
 * IMainObject members pass Category and IsDeleted through to the base document.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Linq;
using QuabeRa.Data;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Diagram.Documents.Editors;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Models;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils;

namespace DiagramXtreme.UI.BusinessObjects
{
    /// <summary>
    /// ParentTable mapping stores this class's extra fields in the parent class's table rather than
    /// in a table of its own.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class MainDiagramObject : DiagramDocumentObject, IMainObject, IModuleCloneable
    {
        private string viewerInstallId;
        public MainDiagramObject() : base() { }
        public MainDiagramObject(Session session) : base(session) { }

        public string ViewerInstallId
        {
            get { return viewerInstallId; }
            // SetPropertyValue stores the value and lets XPO track the change, so the new value is
            // saved on the next commit.
            set { SetPropertyValue(nameof(ViewerInstallId), ref viewerInstallId, value); }
        }

        protected override void OnDeleting()
        {
            var moduleService = TypeRepository.GetItem<IDocumentModuleService>();
            var editor = new DocumentDiagramEditor { GraphSource = new DocumentGraphSource() };
            editor.Load(Content);
            using (var uow = DefaultConnectionManager.Instance.GetSession())
            {
                foreach (var docItem in editor.Items.OfType<IDocumentItem>())
                {
                    foreach (ShapeDocument document in docItem.Documents)
                    {
                        // Matches the stored object whose Oid equals the shape document's Id. The
                        // persistent class is taken from ContentType, so the attached documents
                        // can be of different types.
                        var criteria = new BinaryOperator("Oid", document.Id);
                        var type = moduleService.GetObjectType(document.ContentType);
                        // A document with no matching object, or one that is not an
                        // XPCustomObject, yields null and is skipped.
                        var obj = uow.FindObject(type, criteria) as XPCustomObject;
                        if (obj != null) obj.Delete();
                    }
                }
                // A single commit in its own session covers all the attached deletions. An
                // exception thrown earlier leaves none of them committed, and base.OnDeleting is
                // then never reached.
                uow.CommitChanges();
            }
            base.OnDeleting();
        }
        string IMainObject.Category
        {
            get { return base.Category; }
            set { base.Category = value; }
        }
        bool IMainObject.IsDeleted
        {
            get { return base.IsDeleted; }
        }
    }
}

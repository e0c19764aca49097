using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.Modules.Diagram.BusinessObjects
{
    /// <summary>
    /// A diagram of the old database file (extreme.diax); its children point to it through Parent.
    /// </summary>
    public class OldMainDiagramObject : DiagramDocumentObject
    {
        #region Constructors

        public OldMainDiagramObject() : base() { }

        public OldMainDiagramObject(Session session) : base(session) { }

        #endregion

        #region Properties

        public IList<ModuleObjectBase> Children => new XPCollection<ModuleObjectBase>(Session).Where(c => c.Parent == this).ToList();

        #endregion
    }
}

using System.Collections;
using System.Linq;
using DevExpress.Xpo;
using QuabeRa.Data;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Xtreme.Common.Interfaces;

namespace QuabeRa.Xtreme.Common.ViewModels
{
    public class DocumentListViewModel : IDocumentListViewModel
    {
        #region Fields

        private readonly UnitOfWork uow = DefaultConnectionManager.Instance.GetSession();

        #endregion

        #region Properties

        public IEnumerable Items => new XPCollection<DiagramDocumentObject>(uow).Where(o => !o.IsDeleted).ToList();

        #endregion
    }
}

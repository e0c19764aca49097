using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.XtraEditors;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Xtreme.Common.Modules
{
    /// <summary>
    /// Lists the diagram documents opened from the diagram that shows this module, to merge.
    /// </summary>
    public class DocumentMergeModule : XtraUserControl, IModule
    {
        #region Fields

        private readonly ListBox documentList = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };

        #endregion

        #region Constructors

        public DocumentMergeModule()
        {
            ViewModel = new DocumentMergeViewModel();
            Controls.Add(documentList);
        }

        #endregion

        #region Properties

        public object ViewModel { get; }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Fills the list when the main view model first shows the module.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            FillList();
        }

        /// <summary>
        /// Refills the list when the module is shown again.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                FillList();
            }
        }

        #endregion

        #region Private Methods

        private void FillList()
        {
            documentList.DataSource = ((DocumentMergeViewModel)ViewModel).Documents.ToList();
        }

        #endregion
    }

    /// <summary>
    /// Its parameter is the diagram view model whose opened diagram documents are listed.
    /// </summary>
    public class DocumentMergeViewModel : ISupportParameter
    {
        public object Parameter { get; set; }

        public IEnumerable<DiagramDocumentObject> Documents => ((IDocumentMergeModuleViewModel)Parameter).DocumentService.OpenDocuments.OfType<DiagramDocumentObject>();
    }
}

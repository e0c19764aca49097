using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Models;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common.Interfaces;

namespace QuabeRa.Xtreme.Common.Modules
{
    /// <summary>
    /// Lists the diagram documents opened from the diagram that shows this module; its ribbon's Merge
    /// adds the picked ones to that diagram.
    /// </summary>
    public class DocumentMergeModule : XtraUserControl, IModule, IRibbonControl
    {
        #region Fields

        private readonly ListBox documentList = new ListBox
        {
            Dock = DockStyle.Fill,
            DisplayMember = "Name",
            SelectionMode = SelectionMode.MultiExtended
        };
        private readonly RibbonControl ribbon = new RibbonControl { Visible = false };

        #endregion

        #region Constructors

        public DocumentMergeModule()
        {
            ViewModel = new DocumentMergeViewModel();
            var group = new RibbonPageGroup { Text = "Merge" };
            var page = new RibbonPage { Text = "Merge" };
            page.Groups.Add(group);
            ribbon.Pages.Add(page);
            var item = new BarButtonItem { Caption = "Merge" };
            item.ItemClick += (s, e) => ((DocumentMergeViewModel)ViewModel).Merge(documentList.SelectedItems.Cast<DiagramDocumentObject>().ToList());
            ribbon.Items.Add(item);
            group.ItemLinks.Add(item);
            Controls.Add(documentList);
            Controls.Add(ribbon);
        }

        #endregion

        #region Properties

        public object ViewModel { get; }

        public RibbonControl Ribbon => ribbon;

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
    /// Its parameter is the diagram view model whose opened diagram documents are listed; its parent is
    /// the main view model that shows that diagram.
    /// </summary>
    public class DocumentMergeViewModel : ISupportParameter, ISupportParentViewModel
    {
        public object Parameter { get; set; }

        public object ParentViewModel { get; set; }

        public IEnumerable<DiagramDocumentObject> Documents =>
            ((IDocumentMergeModuleViewModel)Parameter).DocumentService.OpenDocuments.OfType<DiagramDocumentObject>();

        /// <summary>
        /// Adds the shapes (with their documents) of <paramref name="documents"/> to the diagram, saves it and
        /// shows it again. The diagram is saved first, so its unsaved changes are kept.
        /// </summary>
        public void Merge(IEnumerable<DiagramDocumentObject> documents)
        {
            var diagramViewModel = (IDiagramViewModelBase)Parameter;
            var diagram = (DiagramDocumentObject)diagramViewModel.ViewModelObject;
            diagramViewModel.Save();
            diagram.Content = DocumentGraphSource.Merge(diagram.Content, documents.Select(d => d.Content));
            diagramViewModel.Refresh();
            diagramViewModel.Save();
            var mainViewModel = (IMainViewModel)ParentViewModel;
            mainViewModel.ShowModule(mainViewModel.GetLoadedModule(diagram));
        }
    }
}

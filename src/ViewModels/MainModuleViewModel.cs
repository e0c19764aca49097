/*
 * Handles a single diagram document within the main view. Edit and SaveAsProject open the name
 * dialog, on the document's object or on a copy. SaveAsProject clones the diagram into the default
 * connection's session and then saves and commits that copy. ShowMergeDocuments opens the merge
 * module only when diagram documents are open. It reuses an already loaded module instance.
 * MainViewModel is read from the parent view model on each access.
 */
using System;
using DevExpress.Mvvm;
using DiagramXtreme.UI.BusinessObjects;
using DiagramXtreme.UI.Interfaces;
using QuabeRa.Data;
using QuabeRa.Diagram.Documents.Enums;
using QuabeRa.Diagram.Documents.Forms;
using QuabeRa.Diagram.Documents.ViewModels;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Xtreme.Common.Controls;
using QuabeRa.Xtreme.Common.Interfaces;
using QuabeRa.Xtreme.Common.Modules;

namespace DiagramXtreme.UI.ViewModels
{
    public class MainModuleViewModel : DiagramDocumentViewModelBase, IDiagramXtremeViewModel
    {
        #region Fields

        private ResearchForm researchForm;

        #endregion

        #region Constructors

        public MainModuleViewModel()
        {
        }

        public MainModuleViewModel(IModuleViewModelObject viewModelObject)
            : base(viewModelObject)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The as-cast yields null when the parent is not an IMainViewModel. ShowMergeDocuments
        /// reads it without a check.
        /// </summary>
        public IMainViewModel MainViewModel => ((ISupportParentViewModel)this).ParentViewModel as IMainViewModel;

        #endregion

        #region Public Methods

        public override void Edit()
        {
            var editDialog = new NameEditDialog { Entity = ViewModelObject };
            // The dialog's result is not checked here.
            ShowDialog(editDialog);
        }

        /// <summary>
        /// This is the same type that SaveAsProject casts DiagramData to.
        /// </summary>
        protected override Type GetObjectType()
        {
            return typeof(MainDiagramObject);
        }

        public override void SaveAsProject()
        {
            // The copy goes into the default connection's session, not into the session of the
            // open document.
            var copy = ((MainDiagramObject)DiagramData).Clone(DefaultConnectionManager.Instance.GetSession(), false) as MainDiagramObject;
            if (copy != null)
            {
                var editDialog = new NameEditDialog { Entity = copy };
                // The copy is saved and committed whatever the dialog returns.
                ShowDialog(editDialog);
                CloseDialog();
                copy.Save();
                // The commit goes through the copy's own session, the one from
                // DefaultConnectionManager.
                copy.Session.CommitTransaction();             
            }
        }

        public void ShowMergeDocuments()
        {
            // With no open diagram documents, nothing is shown.
            if (DocumentService.DocumentCount(ContentTypeEnum.Diagram) > 0)
            {
                // Showing the loaded module prevents a second merge module instance.
                if (MainViewModel.IsModuleLoaded(typeof(DocumentMergeModule)))
                {
                    MainViewModel.ShowModule(MainViewModel.GetModule(typeof(DocumentMergeModule)));                    
                }
                else
                {
                    var documentModule = new DocumentMergeModule();
                    // The new module gets this view model's parent and this view model as
                    // parameters before it is shown.
                    ViewModelHelper.SetModuleParameters(documentModule, ((ISupportParentViewModel)this).ParentViewModel, this);
                    MainViewModel.ShowModule(documentModule);
                }
            }
        }

        #endregion

        #region Protected Methods

        protected override void OnParentViewModelChanged(object parentViewModel)
        {
            base.OnParentViewModelChanged(parentViewModel);
        }

        #endregion
    }
}

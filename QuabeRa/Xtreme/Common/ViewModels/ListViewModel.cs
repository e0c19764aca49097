using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.Xpo;
using QuabeRa.Core.Services;
using QuabeRa.Data;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Utils;
using QuabeRa.Xtreme.Common.Interfaces;

namespace QuabeRa.Xtreme.Common.ViewModels
{
    /// <summary>
    /// The list of the open database's main objects of type <typeparamref name="T"/> and the
    /// commands on the selected one.
    /// </summary>
    public abstract class ListViewModel<T> : IModuleListViewModel, ISupportParentViewModel
        where T : XPCustomObject
    {
        #region Fields

        protected UnitOfWork uow = DefaultConnectionManager.Instance.GetSession();
        private readonly DialogService dialogService = new DialogService();

        #endregion

        #region Properties

        /// <summary>
        /// The stored objects that are not marked deleted.
        /// </summary>
        public IEnumerable Items => new XPCollection<T>(uow).Where(o => !(o is IMainObject m && m.IsDeleted)).ToList();

        public object SelectedItem { get; set; }

        public object ParentViewModel { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Stores a new object and opens it.
        /// </summary>
        public void New()
        {
            var item = (T)Activator.CreateInstance(typeof(T), uow);
            AddObject(item);
            Save();
            SelectedItem = item;
            Open();
        }

        /// <summary>
        /// Shows the selected object in the default module; the module that already shows it (with the
        /// documents opened from it) is shown again.
        /// </summary>
        public void Open()
        {
            if (SelectedItem != null)
            {
                var mainViewModel = (IMainViewModel)ParentViewModel;
                var module = mainViewModel.GetLoadedModule(SelectedItem);
                if (module == null)
                {
                    module = TypeRepository.GetItem<IDefaultModule>();
                    ((IModuleDetailViewModel)module.ViewModel).ReadOnly = mainViewModel.IsViewer;
                    ViewModelHelper.SetModuleParameters(module, mainViewModel, SelectedItem);
                }
                mainViewModel.ShowModule(module);
            }
        }

        public abstract void SaveAs();

        public abstract void Print();

        /// <summary>
        /// Deletes the selected object and commits.
        /// </summary>
        public void Delete()
        {
            if (SelectedItem != null)
            {
                ((T)SelectedItem).Delete();
                Save();
                SelectedItem = null;
            }
        }

        #endregion

        #region Protected Methods

        protected DialogResult ShowDialog(Form form)
        {
            return dialogService.ShowDialog(form);
        }

        protected void CloseDialog()
        {
            dialogService.CloseDialog();
        }

        protected void AddObject(T item)
        {
            item.Save();
        }

        protected void Save()
        {
            uow.CommitChanges();
        }

        #endregion
    }
}

using System.ComponentModel;
using DevExpress.Mvvm;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.Modules
{
    /// <summary>
    /// A module showing one document through its view model. The view model counts as attached once it
    /// has its parent: the shell sets ReadOnly and the parameter before that, after creating the module.
    /// </summary>
    public class DocumentModuleBase : XtraUserControl, IModule
    {
        #region Fields

        private bool attached;

        #endregion

        #region Constructors

        public DocumentModuleBase(IModuleDetailViewModel viewModel)
        {
            ViewModel = viewModel;
            ((INotifyPropertyChanged)viewModel).PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(ISupportParentViewModel.ParentViewModel))
                {
                    if (attached)
                    {
                        OnParentViewModelAttached();
                    }
                    else
                    {
                        attached = true;
                        OnViewModelAttached();
                    }
                }
            };
        }

        #endregion

        #region Properties

        public object ViewModel { get; }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The attached view model already has its parent.
        /// </summary>
        protected virtual void OnViewModelAttached() => OnParentViewModelAttached();

        protected virtual void OnParentViewModelAttached()
        {
        }

        protected T GetService<T>() where T : class => ViewModel as T;

        #endregion
    }
}

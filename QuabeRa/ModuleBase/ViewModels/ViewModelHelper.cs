using DevExpress.Mvvm;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.ViewModels
{
    public static class ViewModelHelper
    {
        /// <summary>
        /// Hands a module's view model its parameter (the object it shows) and its parent view
        /// model, in that order.
        /// </summary>
        public static void SetModuleParameters(IModule module, object parentViewModel, object parameter)
        {
            var parameterSupport = module.ViewModel as ISupportParameter;
            if (parameterSupport != null)
            {
                parameterSupport.Parameter = parameter;
            }
            var parentSupport = module.ViewModel as ISupportParentViewModel;
            if (parentSupport != null)
            {
                parentSupport.ParentViewModel = parentViewModel;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common.Interfaces;

namespace QuabeRa.Xtreme.Common.ViewModels
{
    /// <summary>
    /// The main window's view model: it hosts the shown module and merges its ribbon into the
    /// window's.
    /// </summary>
    public class MainViewModel : IMainViewModel
    {
        #region Fields

        private readonly List<IModule> modules = new List<IModule>();
        private readonly Control host;
        private readonly RibbonControl ribbon;
        private IModule shownModule;

        #endregion

        #region Constructors

        public MainViewModel(Control host, RibbonControl ribbon, bool isViewer)
        {
            this.host = host;
            this.ribbon = ribbon;
            IsViewer = isViewer;
        }

        #endregion

        #region Properties

        public bool IsViewer { get; }

        #endregion

        #region Public Methods

        public bool IsModuleLoaded(Type moduleType)
        {
            return GetModule(moduleType) != null;
        }

        public IModule GetModule(Type moduleType)
        {
            return modules.FirstOrDefault(moduleType.IsInstanceOfType);
        }

        /// <summary>
        /// The loaded module whose view model shows <paramref name="parameter"/> (a stored object), or null.
        /// </summary>
        public IModule GetLoadedModule(object parameter)
        {
            return modules.FirstOrDefault(m => m.ViewModel is ISupportParameter support && support.Parameter == parameter);
        }

        /// <summary>
        /// Swaps <paramref name="module"/> in; a window that supports transitions is told before
        /// and after the swap.
        /// </summary>
        public void ShowModule(IModule module)
        {
            var transitions = host.FindForm() as ISupportTransitions;
            transitions?.StartTransition();
            if (shownModule != null)
            {
                ribbon.UnMergeRibbon();
                ((Control)shownModule).Visible = false;
            }
            var control = (Control)module;
            if (!modules.Contains(module))
            {
                modules.Add(module);
                control.Dock = DockStyle.Fill;
                host.Controls.Add(control);
            }
            control.Visible = true;
            var ribbonControl = module as IRibbonControl;
            if (ribbonControl != null)
            {
                ribbon.MergeRibbon(ribbonControl.Ribbon);
            }
            shownModule = module;
            transitions?.EndTransition();
        }

        /// <summary>
        /// Removes every loaded module, as when another database is opened.
        /// </summary>
        public void CloseModules()
        {
            ribbon.UnMergeRibbon();
            foreach (Control control in modules)
            {
                control.Dispose();
            }
            modules.Clear();
            shownModule = null;
        }

        #endregion
    }
}

using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Xtreme.Common.Interfaces
{
    /// <summary>
    /// The program's main window.
    /// </summary>
    public interface IMainForm
    {
    }

    /// <summary>
    /// The view model of the main window: it hosts the shown module.
    /// </summary>
    public interface IMainViewModel
    {
        bool IsViewer { get; }
        bool IsModuleLoaded(Type moduleType);
        IModule GetModule(Type moduleType);
        IModule GetLoadedModule(object parameter);
        void ShowModule(IModule module);
    }

    /// <summary>
    /// A module whose ribbon is merged into the main window's.
    /// </summary>
    public interface IRibbonControl
    {
        RibbonControl Ribbon { get; }
    }

    /// <summary>
    /// A view model that offers a website pane.
    /// </summary>
    public interface IWebsiteControl
    {
        Control WebsiteControl { get; }
    }
}

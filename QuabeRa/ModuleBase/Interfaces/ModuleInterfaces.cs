using System;
using System.Collections;
using DevExpress.Xpo;

namespace QuabeRa.ModuleBase.Interfaces
{
    /// <summary>
    /// A module the main window shows; its view model is what the shell hands parameters to.
    /// </summary>
    public interface IModule
    {
        object ViewModel { get; }
    }

    /// <summary>
    /// The module that opens a main object (the diagram editor).
    /// </summary>
    public interface IDefaultModule : IModule
    {
    }

    /// <summary>
    /// The view model of the default module.
    /// </summary>
    public interface IDefaultModuleViewModel
    {
    }

    /// <summary>
    /// The module that lists the main objects of the open database.
    /// </summary>
    public interface IModuleList : IModule
    {
    }

    public interface IModuleDetailViewModel
    {
        bool ReadOnly { get; set; }
    }

    /// <summary>
    /// A stored object a module shows or edits.
    /// </summary>
    public interface IModuleViewModelObject
    {
        string Name { get; set; }
    }

    /// <summary>
    /// The program's main stored object (a diagram).
    /// </summary>
    public interface IMainObject
    {
        string Category { get; set; }
        bool IsDeleted { get; }
    }

    public interface IModuleCloneable
    {
        object Clone(Session session, bool keepOid);
    }

    /// <summary>
    /// A window that animates the swap of the shown module.
    /// </summary>
    public interface ISupportTransitions
    {
        void StartTransition();
        void EndTransition();
    }

    /// <summary>
    /// The view model of the list module: the main objects and the commands on the selected one.
    /// </summary>
    public interface IModuleListViewModel
    {
        IEnumerable Items { get; }
        object SelectedItem { get; set; }
        void New();
        void Open();
        void SaveAs();
        void Print();
        void Delete();
    }
}

using System;

namespace QuabeRa.Commands.Interfaces
{
    /// <summary>
    /// A view model that tells the bound ribbon items to refresh their state.
    /// </summary>
    public interface IUpdateUI
    {
        event EventHandler UIUpdated;
        void UpdateUI();
    }

    /// <summary>
    /// A ribbon command: run by a click, a changed value or a clicked gallery item (the parameter);
    /// its state enables (or shows) the bound item and gives an edit item its value.
    /// </summary>
    public interface IUICommand
    {
        bool CanExecute();
        object Value { get; }
        void Execute(object parameter);
    }
}

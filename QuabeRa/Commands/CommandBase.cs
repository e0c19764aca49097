using QuabeRa.Commands.Interfaces;

namespace QuabeRa.Commands
{
    /// <summary>
    /// A command on a view model; enabled and valueless unless a subclass says otherwise.
    /// </summary>
    public abstract class CommandBase<T> : IUICommand
    {
        protected CommandBase(T viewModel)
        {
            ViewModel = viewModel;
        }

        protected T ViewModel { get; }

        public virtual object Value => null;

        public virtual bool CanExecute() => true;

        public abstract void Execute(object parameter);
    }
}

/*
 * An ICommand that wraps a required execute action and an optional predicate. CanExecuteChanged is
 * kept in the inherited EventSet and fires only when the owner calls OnCanExecuteChanged.
 */
using System;
using System.Windows.Input;
using PRIBENIA.HeromaSe.ViewModel.Helper;

namespace PRIBENIA.HeromaSe.ViewModel
{
    public sealed class ViewModelCommand : ViewModelBase, ICommand
    {
        private static readonly EventKey CanExecuteChangedEventKey = new EventKey();

        private readonly Predicate<object> _canExecute;
        private readonly Action<object> _executeAction;

        public ViewModelCommand(Action<object> executeAction, Predicate<object> canExecute)
        {
            if (executeAction == null)
                throw new ArgumentNullException("executeAction");

            _executeAction = executeAction;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            // With no predicate, the command can always run.
            return _canExecute == null || _canExecute(parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add { EventSet.Add(CanExecuteChangedEventKey, value); }
            remove { EventSet.Remove(CanExecuteChangedEventKey, value); }
        }

        public void OnCanExecuteChanged()
        {
            // This array becomes the params array itself, giving EventHandler its sender and empty
            // args.
            EventSet.Raise(CanExecuteChangedEventKey, new object[] {this, EventArgs.Empty});
        }

        public void Execute(object parameter)
        {
            _executeAction(parameter);
        }
    }
}

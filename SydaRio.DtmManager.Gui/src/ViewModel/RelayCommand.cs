/*
 * Wraps a view model delegate as an ICommand that a view can bind. Execute passes the binding's
 * parameter to the action, and CanExecute asks the optional predicate. The view model calls
 * OnCanExecuteChanged when the predicate's answer may have changed, so bound controls ask
 * CanExecute again.
 */
using System;
using System.Windows.Input;

namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// Command that runs a view model method; CanExecute asks the optional predicate.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Func<object, bool> _canExecute;

        public RelayCommand(Action<object> execute)
            : this(execute, null)
        {
        }

        public RelayCommand(Action<object> execute, Func<object, bool> canExecute)
        {
            // A null action is refused here, so Execute never calls a null delegate.
            if (execute == null)
            {
                throw new ArgumentNullException(nameof(execute));
            }

            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            // With no predicate, the command can always execute.
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }

        /// <summary>
        /// Tells the bound controls to ask CanExecute again.
        /// </summary>
        public void OnCanExecuteChanged()
        {
            // The handler is copied first, so a handler removed after the null check is not
            // invoked as null.
            var handler = CanExecuteChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}

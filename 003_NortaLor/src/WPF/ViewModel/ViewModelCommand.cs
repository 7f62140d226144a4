using System;
using System.Windows.Input;

namespace NortaLor.WPF.ViewModel
{
    //RULE: Command objects implement the built in framework interface ICommand,
    // enabling them to be options for Control objects (e.g. Button control Command property).
    public class ViewModelCommand : ICommand
    {
        private Action<object> _execAction;
        private Func<bool> _canExecute;

        /// <summary>
        /// execAction is required. canExec may be null, which means always enabled.
        /// </summary>
        public ViewModelCommand(Action<object> execAction, Func<bool> canExec)
        {
            if(execAction == null) { throw new ArgumentNullException("execAction"); }
            _execAction = execAction;
            _canExecute = canExec;
        }

        public bool CanExecute(object parameter)
        {
            if (_canExecute == null) { return true; }
            return _canExecute();
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Does not check CanExecute itself.
        /// </summary>
        public void Execute(object parameter)
        {
            _execAction(parameter); 
        }

        /// <summary>
        /// This is the only place CanExecuteChanged is raised. Call it whenever canExec's result
        /// changes, or bound controls keep their old enabled state.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
                CanExecuteChanged(this, EventArgs.Empty);
        }
    }
}

/*
 * Wraps a parameterless delegate as an ICommand that can always execute and ignores its parameter;
 * CanExecuteChanged keeps no handlers.
 */
using System;
using System.Windows.Input;

namespace CalvaLix
{
    public class ActionCommand : ICommand
    {
        private readonly Action action;

        public ActionCommand(Action action)
        {
            this.action = action;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            action();
        }
    }
}

/*
 * Wraps an action as an ICommand that is always enabled. CanExecute returns true and
 * CanExecuteChanged discards its handlers, so bound buttons are never disabled.
 */
using System;
using System.Windows.Input;

namespace PellaNo.Base
{
    /// <summary>
    /// 把一个委托包装成命令，供界面按钮绑定
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommand(Action<object> execute)
        {
            this._execute = execute;
        }

        /// <summary>
        /// 命令总是可执行，此事件不会触发
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // A null action given to the constructor throws NullReferenceException here, not at
            // construction.
            this._execute(parameter);
        }
    }
}

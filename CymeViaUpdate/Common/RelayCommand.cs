using System;
using System.Windows.Input;

namespace CymeVia.Update.Common
{
    /// <summary>
    /// 中继命令
    /// </summary>
    public class RelayCommand : ICommand
    {
        /// <summary>
        /// 执行操作
        /// </summary>
        private readonly Action _execute;

        /// <summary>
        /// 检测是否可执行操作
        /// </summary>
        private readonly Func<bool> _canExecute;

        /// <summary>
        /// 初始化 <see cref="RelayCommand"/> 类的一个新实例
        /// </summary>
        /// <param name="execute">执行操作</param>
        /// <param name="canExecute">检测是否可执行操作</param>
        public RelayCommand(Action execute, Func<bool> canExecute)
        {
            // A null action is rejected here, so Execute can call it without a check.
            if (execute == null)
            {
                throw new ArgumentNullException();
            }

            _execute = execute;
            _canExecute = canExecute;
        }

        /// <summary>
        /// 初始化 <see cref="RelayCommand"/> 类的一个新实例
        /// </summary>
        /// <param name="execute">执行操作</param>
        public RelayCommand(Action execute)
            : this(execute, null)
        {
        }

        /// <summary>
        /// 命令状态修改事件
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                // Without a predicate, CanExecute is always true, so handlers are never attached
                // to RequerySuggested.
                if (_canExecute != null)
                {
                    CommandManager.RequerySuggested += value;
                }
            }

            remove
            {
                if (_canExecute != null)
                {
                    CommandManager.RequerySuggested -= value;
                }
            }
        }

        /// <summary>
        /// 检测命令是否可执行
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <returns>是否可执行</returns>
        public bool CanExecute(object parameter)
        {
            // A missing predicate means the command is always enabled.
            return _canExecute == null || _canExecute();
        }

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="parameter">参数</param>
        public void Execute(object parameter)
        {
            // The command parameter is ignored because the action takes no arguments.
            _execute();
        }
    }
}

// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.
using System;
using System.Windows.Input;

namespace torneTec.SystemDesk.GuiFoundation.Helper
{
    /// <summary>A command that runs a delegate, enabled as its predicate says.</summary>
    public class RelayCommand : ICommand, IDisposable
    {
        private readonly Action<object> execute;
        private readonly Predicate<object> canExecute;
        private readonly System.Collections.Generic.List<EventHandler> handlers = new System.Collections.Generic.List<EventHandler>();

        public RelayCommand(Action<object> execute, Predicate<object> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public RelayCommand(Action execute, Func<bool> canExecute = null)
            : this(_ => execute(), canExecute == null ? (Predicate<object>)null : _ => canExecute())
        {
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; handlers.Add(value); }
            remove { CommandManager.RequerySuggested -= value; handlers.Remove(value); }
        }

        /// <summary>Stops telling the views when the command may have become enabled or disabled.</summary>
        public void Dispose()
        {
            foreach (EventHandler handler in handlers)
            {
                CommandManager.RequerySuggested -= handler;
            }
            handlers.Clear();
        }

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            execute(parameter);
        }
    }

    /// <summary>A lazily computed value that can be reset to be computed again on its next read.</summary>
    public class ResettableLazy<T> : torneTec.SystemDesk.Core.Helper.IValueProvider<T>
    {
        private readonly Func<T> factory;
        private Lazy<T> lazy;

        public ResettableLazy(Func<T> factory)
        {
            this.factory = factory;
            Reset();
        }

        public T Value => lazy.Value;

        public bool IsValueCreated => lazy.IsValueCreated;

        public void Reset()
        {
            lazy = new Lazy<T>(factory);
        }
    }
}

// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.GuiFoundation.Helper
{
    /// <summary>A command that runs a delegate, enabled as its predicate says.</summary>
    public class RelayCommand : System.Windows.Input.ICommand
    {
        private readonly Action<object> execute;
        private readonly Predicate<object> canExecute;
    
        public RelayCommand(Action<object> execute, Predicate<object> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }
    
        public event EventHandler CanExecuteChanged
        {
            add { System.Windows.Input.CommandManager.RequerySuggested += value; }
            remove { System.Windows.Input.CommandManager.RequerySuggested -= value; }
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

    /// <summary>A lazily computed value that can be reset to be computed again on next read.</summary>
    public class ResettableLazy<T>
    {
        private readonly Func<T> factory;
        private Lazy<T> lazy;
    
        public ResettableLazy(Func<T> factory)
        {
            this.factory = factory;
            Reset();
        }
    
        public T Value { get { return lazy.Value; } }
    
        public bool IsValueCreated { get { return lazy.IsValueCreated; } }
    
        public void Reset()
        {
            lazy = new Lazy<T>(factory);
        }
    }
}

namespace torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged
{
    /// <summary>Base of an object that notifies property changes.</summary>
    public abstract class BasePropertyChanged : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>An object that notifies property changes (settable values with change notice).</summary>
    public abstract class NotifyPropertyChanged : BasePropertyChanged
    {
    }
}

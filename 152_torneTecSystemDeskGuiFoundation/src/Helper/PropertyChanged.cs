// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged
{
    /// <summary>
    /// Base of a bindable object: notifies property changes and keeps the input errors of its properties
    /// (shown by the view through <see cref="IDataErrorInfo"/>).
    /// </summary>
    public abstract class BasePropertyChanged : INotifyPropertyChanged, IDataErrorInfo
    {
        private readonly Dictionary<string, KeyValuePair<string, Severity>> errors = new Dictionary<string, KeyValuePair<string, Severity>>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The number of properties with an error (warnings not counted).</summary>
        public int ErrorCount => errors.Values.Count(e => e.Value != Severity.Warning && e.Value != Severity.Information);

        public bool HasErrors => ErrorCount > 0;

        string IDataErrorInfo.Error => string.Join(Environment.NewLine, errors.Values.Select(e => e.Key));

        string IDataErrorInfo.this[string columnName] => errors.TryGetValue(columnName, out var error) ? error.Key : null;

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            OnPropertyChanged(((MemberExpression)property.Body).Member.Name);
        }

        /// <summary>Sets the field and notifies the change; false when the value was already set.</summary>
        protected bool SetValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>Sets the field and notifies the change of the property the expression names.</summary>
        protected bool SetValue<T>(ref T field, T value, Expression<Func<T>> property)
        {
            return SetValue(ref field, value, ((MemberExpression)property.Body).Member.Name);
        }

        /// <summary>The error of the named property, null when it has none.</summary>
        public string this[string propertyName] => GetError(propertyName);

        /// <summary>Records the error of a property (one per property).</summary>
        protected void AddError(string propertyName, string message, Severity severity = Severity.Error)
        {
            errors[propertyName] = new KeyValuePair<string, Severity>(message, severity);
            OnPropertyChanged(nameof(ErrorCount));
        }

        /// <summary>Removes the error of a property, or all errors when no property is named.</summary>
        protected void DeleteError(string propertyName = null)
        {
            if (propertyName == null)
            {
                errors.Clear();
            }
            else
            {
                errors.Remove(propertyName);
            }
            OnPropertyChanged(nameof(ErrorCount));
        }

        /// <summary>The error message of a property, null when it has none.</summary>
        public string GetError(string propertyName)
        {
            return errors.TryGetValue(propertyName, out var error) ? error.Key : null;
        }
    }

    /// <summary>A bindable object (property change notice and input errors).</summary>
    public abstract class NotifyPropertyChanged : BasePropertyChanged
    {
    }
}

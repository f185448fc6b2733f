using System;
using System.ComponentModel;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor
{
    /// <summary>
    /// Base of the logical expression model classes: raises <see cref="PropertyChanged"/> for a
    /// named property and makes each class give a copy of itself.
    /// </summary>
    [Serializable]
    public abstract class BaseClass : INotifyPropertyChanged, ICloneable
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public abstract object Clone();
    }
}

using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel
{
    /// <summary>
    /// Base class for all view models here. Raises PropertyChanged with the given name, or with the
    /// caller's member name when no name is passed.
    /// </summary>
    internal class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raises the <c>PropertyChanged</c> event.
        /// </summary>
        /// <param name="propertyName">The name of the changed property.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Checks in debug builds whether the view model has a property with the passed name.
        /// </summary>
        /// <param name="propertyName">The name of the property to check.</param>
        [Conditional("DEBUG")]
        private void VerifyPropertyName(string propertyName)
        {
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string? msg = "Invalid property name: " + propertyName;
            }
        }
    }
}

using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl
{
    /// <summary>
    /// Picks the tree item container style so group conditions get the group style and everything
    /// else the plain one.
    /// </summary>
    internal class LogicalConditionStyleSelector : StyleSelector 
    {
        /// <summary>
        /// Gets or sets the logical condition group style.
        /// </summary>
        /// <value>
        /// The logical condition group style.
        /// </value>
        public Style LogicalConditionGroupStyle
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the logical condition style.
        /// </summary>
        /// <value>
        /// The logical condition style.
        /// </value>
        public Style LogicalConditionStyle
        {
            get;
            set;
        }

        #region Overrides

        /// <summary>
        /// When overridden in a derived class, returns 
        /// a <see cref="T:System.Windows.Style"/> based on custom logic.
        /// </summary>
        /// <param name="item">The data object for which to select the template.</param>
        /// <param name="container">The data-bound object.</param>
        /// <returns>Returns a <see cref="T:System.Windows.Style"/> or null. The default value is null.</returns>
        public override Style SelectStyle(object item, DependencyObject container)
        {
            // Items that are not LogicalConditionViewModel instances fall back to the plain style.
            Style result = LogicalConditionStyle;

            LogicalConditionViewModel logicalConditionViewModel = item as LogicalConditionViewModel;
            if (logicalConditionViewModel != null)
            {
                if (logicalConditionViewModel.IsGroup)
                {
                    result = LogicalConditionGroupStyle;
                }
            }
            return result;
        }
        #endregion
    }
}

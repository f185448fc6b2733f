using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl
{
    /// <summary>
    /// Picks the tree item template: the hierarchical one for group conditions so their children
    /// show, the plain one otherwise.
    /// </summary>
    internal class LogicalConditionDataTemplateSelector : DataTemplateSelector 
    {
        /// <summary>
        ///   Gets or sets the logical condition group template.
        /// </summary>
        /// <value>
        ///   The logical condition group template.
        /// </value>
        public HierarchicalDataTemplate LogicalConditionGroupTemplate
        {
            get;
            set;
        }

        /// <summary>
        ///   Gets or sets the logical condition template.
        /// </summary>
        /// <value>
        ///   The logical condition template.
        /// </value>
        public DataTemplate LogicalConditionTemplate
        {
            get;
            set;
        }

        #region Overrides

        /// <summary>
        /// When overridden in a derived class, returns a <see cref="T:System.Windows.DataTemplate"/> based on custom logic.
        /// </summary>
        /// <param name="item">The data object for which to select the template.</param>
        /// <param name="container">The data-bound object.</param>
        /// <returns>
        /// Returns a <see cref="T:System.Windows.DataTemplate"/> or null. The default value is null.
        /// </returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Anything that is not a LogicalConditionViewModel gets the plain template.
            DataTemplate result = LogicalConditionTemplate;

            LogicalConditionViewModel logicalConditionViewModel = item as LogicalConditionViewModel;
            if (logicalConditionViewModel != null)
            {
                if (logicalConditionViewModel.IsGroup)
                {
                    result = LogicalConditionGroupTemplate;
                }
            }
            return result;
        }

        #endregion
    }
}

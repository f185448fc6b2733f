using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel
{
    /// <summary>
    /// Wraps one condition type for the type list, exposing its name and icon for binding.
    /// </summary>
    internal class LogicalConditionTypeViewModel : ViewModelBase
    {
        #region Fields

        private readonly Interfaces.ILogicalConditionType logicalConditionType;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalConditionTypeViewModel"/> class.
        /// </summary>
        /// <param name="logicalConditionType">The logical condition type.</param>
        public LogicalConditionTypeViewModel(Interfaces.ILogicalConditionType logicalConditionType)
        {
            this.logicalConditionType = logicalConditionType;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>
        /// The display name.
        /// </value>
        public string DisplayName
        {
            get
            {
                return LogicalConditionType.DisplayName;
            }
        }

        /// <summary>
        /// Gets the icon.
        /// </summary>
        /// <value>
        /// The icon.
        /// </value>
        public Icon Icon
        {
            get
            {
                return LogicalConditionType.Icon;
            }
        }

        /// <summary>
        /// Gets the logical condition type.
        /// </summary>
        /// <value>
        /// The logical condition type.
        /// </value>
        internal Interfaces.ILogicalConditionType LogicalConditionType
        {
            get
            {
                return logicalConditionType;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates a condition for the type.
        /// </summary>
        /// <returns>The new create condition.</returns>
        public LogicalConditionViewModel CreateCondition()
        {
            // Each call makes a new model condition and wrap; nothing is shared between calls.
            return new LogicalConditionViewModel(LogicalConditionType.CreateLogicalCondition());
        }
        #endregion
    }
}

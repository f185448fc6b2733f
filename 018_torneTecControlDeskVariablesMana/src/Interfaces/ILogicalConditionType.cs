using System.Drawing;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces
{
    /// <summary>
    /// Represents a logical condtion type.
    /// <br/>Always returns the same instance.
    /// </summary>
    public interface ILogicalConditionType
    {
        /// <summary>
        /// Gets an <c>Icon</c> that represents the condition's type
        /// </summary>
        Icon? Icon { get; }

        /// <summary>
        /// An informative string that describes this condition.
        /// This mostly is the condition's name
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// A unique name for this component
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Creates a new implementing INonVariableConditionInstance and returns it.
        /// </summary>
        /// <returns>A <c>ILogicalCondition</c> object that implements this condition type.</returns>
        ILogicalCondition CreateLogicalCondition();
    }
}

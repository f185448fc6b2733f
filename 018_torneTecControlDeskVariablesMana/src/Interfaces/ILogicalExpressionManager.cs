namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces
{
    /// <summary>
    /// Manages the logical expressions and the available condition types.
    /// <br/>Each BA has its own instance
    /// </summary>
    public interface ILogicalExpressionManager
    {
        /// <summary>
        /// Gets or sets an <c>ILogicalConditionType</c> that is used to
        /// create a new condition for single variables
        /// </summary>
        ILogicalConditionType SimpleConditionType { get; set; }

        /// <summary>
        /// Gets or sets an <c>ILogicalExpression</c> object that represents
        /// the currently edited expression.
        /// </summary>
        /// <see cref="ILogicalExpression"/>
        ILogicalExpression? CurrentLogicalExpression { get; set; }

        /// <summary>
        /// Gets a reference to a of available logical conditions type objects.
        /// </summary>
        /// <see cref="ILogicalConditionTypes"/>
        ILogicalConditionTypes LogicalConditionTypes { get; }

        /// <summary>
        /// Gets a collection of logical expressions that are available in the current
        /// ControlDesk instance
        /// </summary>
        /// <see cref="ILogicalExpressions"/>
        ILogicalExpressions LogicalExpressions { get; }

        /// <summary>
        /// Creates a new Logical Expression with the passed name
        /// </summary>
        /// <param name="name">The name of the new expression</param>
        /// <returns>The new <c>ILogicalExpression</c> object</returns>
        ILogicalExpression CreateNewExpression(string name);
    }
}

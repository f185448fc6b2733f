namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces
{
    /// <summary>
    /// Represents possible logical operators types
    /// </summary>
    public enum LogicalOperator
    {
        /// <summary>
        /// Joins a condition's result with the result of the condition that follows it.
        /// </summary>
        And,
        Or
    }
}

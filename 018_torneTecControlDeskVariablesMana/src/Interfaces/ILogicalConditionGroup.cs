namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces
{
    /// <summary>
    /// Represents an <c>ILogicalCondition</c> that embeds sub conditions.
    /// It will be used to organize conditions in a logical order.
    /// </summary>
    public interface ILogicalConditionGroup : ILogicalCondition
    {
        /// <summary>
        /// A collection of conditions whose results will be evaluated.
        /// </summary>
        ILogicalConditions LogicalConditions { get; }
    }
}

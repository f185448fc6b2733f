using System.Collections.Generic;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces
{
    /// <summary>
    /// Encapsulates operations to handle a collection of logical conditions objects
    /// </summary>
    public interface ILogicalConditions : IList<ILogicalCondition>
    {
        /// <summary>
        /// Moves the condition in the collection one position up
        /// This operation modifies the <c>ILogicalCondition</c>
        /// </summary>
        /// <param name="logicalCondition">The <c>ILogicalCondition</c> to be moved in the collection</param>
        void MoveUp(ILogicalCondition logicalCondition);

        /// <summary>
        /// Moves the condition in the collection one position down
        /// This operation modifies the <c>ILogicalCondition</c>
        /// </summary>
        /// <param name="logicalCondition">The <c>ILogicalCondition</c> to be moved in the collection</param>
        void MoveDown(ILogicalCondition logicalCondition);
    }
}

using System.Collections.Generic;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces
{
    /// <summary>
    /// Similar to an <c>IStringList</c> except that it supports a simple node structure.
    /// </summary>
    /// <see cref="IStringList"/>
    public interface IHierarchicalStringList
    {
        /// <summary>
        /// A string that contains the name of the item
        /// </summary>
        string Name { get; }

        /// <summary>
        /// A collection of child nodes that makes a hierarchical structure.
        /// <br/>Every child is of type <c>IHierarchicalStringList</c>.
        /// </summary>
        List<IHierarchicalStringList> Nodes { get; }

        /// <summary>
        /// An object that is used to store some information that is related to the item.
        /// <br/>Could be for example for simple variables the name of the variable or the alias of the variable.
        /// </summary>
        object Value { get; }
    }
}

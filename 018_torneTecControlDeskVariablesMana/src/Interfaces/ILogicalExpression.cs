using System;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces
{
    /// <summary>
    /// Manages a collection of non variable conditions that can be evaluated
    /// to a result
    /// </summary>
    public interface ILogicalExpression : ICloneable
    {
        /// <summary>
        /// Gets or sets a <c>bool</c> that defines a implementation specific custom
        /// mode.
        /// </summary>
        bool Custom { get; set; }

        /// <summary>
        /// Gets or sets a <c>bool</c> value that indicates whether the conditions content have been modified.
        /// </summary>
        bool Modified { get; set; }

        /// <summary>
        /// Gets or sets a <c>bool</c> value that determines if a condition is configurable.
        /// </summary>
        bool Readonly { get; set; }

        /// <summary>
        /// A string that represents the name of the configuration
        /// </summary>
        string? Name { get; set; }

        /// <summary>
        /// The collection of non variable conditions
        /// </summary>
        ILogicalConditions LogicalConditions { get; }

        /// <summary>
        /// Renames the current instance
        /// </summary>
        /// <param name="newName">The new name</param>
        /// <returns><c>true</c> if the instance was renamed</returns>
        bool Rename(string newName);

        /// <summary>
        /// Removes the current instance from the parent collection.
        /// </summary>
        void Remove();
    }
}

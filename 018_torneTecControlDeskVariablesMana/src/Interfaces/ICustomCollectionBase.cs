namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces
{
    /// <summary>
    /// Provides untyped operations to fill and clear a collection.
    /// </summary>
    public interface ICustomCollectionBase
    {
        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="newItem">The item to add</param>
        void Add(object newItem);

        /// <summary>
        /// Clears the collection.
        /// </summary>
        void Clear();
    }
}

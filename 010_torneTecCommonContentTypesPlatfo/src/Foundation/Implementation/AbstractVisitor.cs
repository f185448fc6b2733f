namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// MaxLevel and CurrentLevel are only stored here. Any depth limit has to be enforced by the
    /// code that walks the tree.
    /// </summary>
    public abstract class AbstractVisitor : IVisitor
    {
        #region IVisitor Members

        /// <summary>
        /// Visits the specified element in the given role.
        /// </summary>
        public abstract void Visit<TT>(TT item, string role = null) where TT : IPlatformDescriptionObjectBase;

        #endregion

        /// <summary>
        /// Enables application to specify the limitation for the visitor to restrict the object tree navigation depth.
        /// </summary>
        public int MaxLevel { get; set; } = int.MaxValue;
        
        /// <summary>
        /// Stores the value of the current navigation depth.
        /// </summary>
        public int CurrentLevel { get; set; }
    }
}

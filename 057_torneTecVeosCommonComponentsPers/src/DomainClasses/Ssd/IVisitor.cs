namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd
{
    /// <summary>
    /// Abstract interface for all Ssd visitors.
    /// </summary>
    public interface IVisitor
    {
        /// <summary>
        /// Gets or sets the maximum level.
        /// </summary>
        /// <value>
        /// The maximum level.
        /// </value>
        int MaxLevel { get; set; }

        /// <summary>
        /// Gets or sets the level of the current.
        /// </summary>
        /// <value>
        /// The level of the current.
        /// </value>
        int CurrentLevel { get; set; }

        /// <summary>
        /// Visits the specified item.
        /// </summary>
        /// <typeparam name="TT">The type of the T.</typeparam>
        /// <param name="item">The item.</param>
        void Visit<TT>(TT item);
    }
}

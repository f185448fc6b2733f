namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd
{
    /// <summary>
    /// Interface for all SSD domain classes.
    /// </summary>
    public interface ISsdObjectBase
    {
        /// <summary>
        /// Gets or sets the parent element.
        /// </summary>
        /// <value>
        /// The parent element.
        /// </value>
        ISsdObjectBase ParentElement { get; set; }

        /// <summary>
        /// Gets the root element.
        /// </summary>
        /// <value>
        /// The root element.
        /// </value>
        ISsdRootElement RootElement { get; }

        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        void AcceptVisitor(IVisitor visitor);
    }
}

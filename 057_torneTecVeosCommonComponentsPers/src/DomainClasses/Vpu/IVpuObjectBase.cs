namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu
{
    /// <summary>
    /// Interface for all Vpu domain classes.
    /// </summary>
    public interface IVpuObjectBase
    {
        /// <summary>
        /// Gets or sets the parent element.
        /// </summary>
        /// <value>
        /// The parent element.
        /// </value>
        IVpuObjectBase ParentElement { get; set; }

        /// <summary>
        /// Gets the root element.
        /// </summary>
        /// <value>
        /// The root element.
        /// </value>
        IVpuRootElement RootElement { get; }

        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        void AcceptVisitor(IVisitor visitor);
    }
}

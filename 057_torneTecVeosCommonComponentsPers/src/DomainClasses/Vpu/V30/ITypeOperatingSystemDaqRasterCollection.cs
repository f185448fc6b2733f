namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// Interface for all TypeOperatingSystemDaqRaster collections.
    /// </summary>
    public interface ITypeOperatingSystemDaqRasterCollection : IVpuObjectCollection<TypeOperatingSystemDaqRaster>, IVpuObjectBase
    {
        /// <summary>
        /// Adds TypeOperatingSystemDaqRaster.
        /// </summary>
        /// <param name="item">The item.</param>
        void Add(TypeOperatingSystemDaqRaster item);

        /// <summary>
        /// Creates a new instance of TypeOperatingSystemDaqRaster (and adds it to the collection).
        /// </summary>
        /// <returns>New TypeOperatingSystemDaqRaster object.</returns>
        TypeOperatingSystemDaqRaster AddNew();

        /// <summary>
        /// Inserts a TypeOperatingSystemDaqRaster at a given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        void Insert(int index, TypeOperatingSystemDaqRaster item);
    }
}

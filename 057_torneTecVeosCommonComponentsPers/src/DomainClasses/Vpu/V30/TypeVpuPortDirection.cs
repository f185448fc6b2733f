namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// TypeName: TypeVpuPortDirection
    /// Value range for the direction.
    /// </summary>
    public enum TypeVpuPortDirection
    {
        /// <summary>In</summary>
        In,
        
        /// <summary>InOut</summary>
        InOut,
        
        /// <summary>Out</summary>
        Out,
    }
}

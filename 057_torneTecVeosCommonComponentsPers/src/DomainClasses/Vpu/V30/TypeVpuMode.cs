namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// TypeVpuMode Enum
    ///   Defines the mode of the VPU to be used for VEOS transactions.
    /// </summary>
    public enum TypeVpuMode
    {
        /// <summary>Use the plugin in PIL mode.</summary>
        PIL,
        
        /// <summary>Use the plugin in SIL mode.</summary>
        SIL,
    }
}

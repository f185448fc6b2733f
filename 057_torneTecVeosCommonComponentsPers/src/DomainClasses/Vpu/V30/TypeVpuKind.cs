namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// TypeVpuKind
    ///   Defines the kind of a VPU (different VPU implementations may be provided by different vendors).
    /// </summary>
    public enum TypeVpuKind
    {
        /// <summary>Use the &quot;AutosarVpu&quot; to evaluate and simulate an Autosar VEcu.</summary>
        AutosarVecuVpu,
        
        /// <summary>A VPU implementation recommended to be used within ASM simulations.</summary>
        DsOffSimVpu,
        
        /// <summary>Use the &quot;TargetLinkVpu&quot; if your intention is to simulate a TargetLink generated VPU.</summary>
        TargetLinkVpu,
    }
}

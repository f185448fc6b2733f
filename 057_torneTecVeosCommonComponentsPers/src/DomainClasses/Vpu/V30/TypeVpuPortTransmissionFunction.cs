namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// TypeVpuPortTransmissionFunction Enum
    ///   Defines the semantic role of the VPU port during a VEOS simulation.
    /// </summary>
    public enum TypeVpuPortTransmissionFunction
    {
        /// <summary>
        ///Used to model regular input or output signals of System functions. 
        /// </summary>
        IO,
        
        /// <summary>
        ///Used to model a memory area that is not transfered via the bus.
        /// </summary>
        Raw,
        
        /// <summary>
        ///Used to validate the transmission between a VEOS executable and a HIL-Controller.
        /// </summary>
        Testing,
    }
}

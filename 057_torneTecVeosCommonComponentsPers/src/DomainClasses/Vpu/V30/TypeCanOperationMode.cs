namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// TypeCanOperationMode Enum
    /// Defines the OperationMode for CAN.
    /// </summary>
    public enum TypeCanOperationMode
    {
        /// <summary>CAN Version 2.0A (default) </summary>
        Basic,
        
        /// <summary>CAN Version 2.0B</summary>
        Full,
    }
}

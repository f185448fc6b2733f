namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// TypeBusType Enum
    ///   Defines bus type of the TypeBus object.
    /// </summary>
    public enum TypeBusTypeEnum
    {
        /// <summary>CAN</summary>
        CAN,
        
        /// <summary>FlexRay</summary>
        FlexRay,
        
        /// <summary>Lin</summary>
        Lin,
    }
}

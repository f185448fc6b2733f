namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// TypeBlockManagementType Enum
    ///   Defines the data management type to be used for VEOS simulation I/O.
    /// </summary>
    public enum TypeBlockManagementType
    {
        /// <summary>Dataset</summary>
        DataSet,
        
        /// <summary>Native</summary>
        Native,
        
        /// <summary>Redundant</summary>
        Redundant,
    }
}

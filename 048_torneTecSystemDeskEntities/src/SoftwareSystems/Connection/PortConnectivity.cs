namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    /// <summary>
    /// Result of comparing two ports for connection; only some values mean the ports can be
    /// connected.
    /// </summary>
    public enum PortConnectivity
    {
        /// <summary>
        /// connectivity undefined, e.g. in case a port was deleted
        /// </summary>
        Undefined,

        /// <summary>
        /// one port has the wrong parent
        /// </summary>
        PortHasWrongParent,

        /// <summary>
        /// ports have different numbers of interfaces
        /// </summary>
        PortsHaveDifferentNumbersOfInterfaces,

        /// <summary>
        /// 'port is external defined' is no valid connectivity state
        /// Apply a port external defined the outer port since the outer port
        /// contains the detailed port information
        /// >>> deprecated <<<
        /// </summary>
        [System.Obsolete] PortIsExternalDefined,

        /// <summary>
        /// ports have incompatible interfaces(may be)
        /// </summary>
        PortsHaveIncompatibleInterfaces,

        /// <summary>
        /// one of the interfaces a service interface
        /// </summary>
        PortsContainIsServiceInterfaces,

        /// <summary>
        /// not used/obsolete leave this for documentation reasons - since it will be refactored in upcoming versions anway
        /// </summary>
        PortsHaveTypeEqualInterfaces,

        /// <summary>
        /// ports have compatible interfaces
        /// </summary>
        PortsHaveCompatibleInterfaces,

        /// <summary>
        /// only one port is not NULL
        /// </summary>
        OnlyOnePortIsNotNull,

        /// <summary>
        /// ports contain no interfaces
        /// </summary>
        PortsContainNoInterfaces,

        /// <summary>
        /// Ports are compatible but need an additional selector
        /// </summary>
        PortsAreCompatibleWithAdditionalSelector,

        /// <summary>
        /// Ports have Interfaces that are different but belong to the same selector
        /// </summary>
        PortsBelongToSameSelector,

        /// <summary>The two ports are already connected.</summary>
        ConnectionExists,
        // results of the older generation's connection checks
        NoError,
        UnconnectedPortsCanConnectOutsideDeicedApplication,
        InPortVariationPoint,
        OutPortVariationPoint,
        DelegationProvidedUnconnected,
        DelegationRequiredUnconnected,
    }
}

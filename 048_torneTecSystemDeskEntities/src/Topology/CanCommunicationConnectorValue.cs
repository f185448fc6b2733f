using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using FoundationAttributes = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.Topology
{
    /// <summary>
    /// Class for a CAN Communication Connector
    /// </summary>
    [FoundationAttributes.StandardIcon(typeof(TopologyResources), "_033606_16")]
    [FoundationAttributes.ContextID(101, 920, 81)]
    [FoundationAttributes.DomainClassInfo]
    [Telerik.OpenAccess.Persistent]
    [FoundationAttributes.IsSearchable]
    [FoundationAttributes.ElementTypeName("CAN Connector")]
    [System.Serializable]
    public sealed class CanCommunicationConnectorValue : CommunicationConnectorValue
    {
        private static DomainClassInfo staticClassInfo;

        #region Constructors

        /// <summary>
        /// Constructor only used by the OR mapper
        /// </summary>
        [System.Obsolete("Only for ORM purposes", true)]
        private CanCommunicationConnectorValue()
        {
        }

        /// <summary>
        /// Creates a new CAN PhysicalChannelConnector with the given name
        /// </summary>
        /// <param name="name">Name of the connector</param>
        /// <param name="owner">DeviceECU</param>
        public CanCommunicationConnectorValue(string name, EcuInstanceValue owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Creates a new CAN PhysicalChannelConnector with a default name
        /// </summary>
        /// <param name="owner">DeviceECU</param>
        public CanCommunicationConnectorValue(EcuInstanceValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="source">Connector to copy</param>
        /// <param name="copyProtocol">Copy protocol</param>
        private CanCommunicationConnectorValue(CanCommunicationConnectorValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// This function is evaluated by the check function of the port properties.
        /// </summary>
        /// <param name="value">Channel to be assigned to this PhysicalChannelConnector.</param>
        /// <returns>Check result</returns>
        protected override ElementCheckResult IsChannelValid(PhysicalChannelValue value)
        {
            // A null channel is left to the base check alone; only a non null channel is required
            // to be a CAN physical channel.
            ElementCheckResult result = base.IsChannelValid(value);
            if (value != null)
            {
                result = result && CheckGetSubsettedProperty<CanPhysicalChannelValue>(value, "Channel");
            }
            return result;
        }

        /// <summary>
        /// This function is evaluated by the check function of the port properties.
        /// </summary>
        /// <param name="value">Communication Controller to be assigned to the Connector</param>
        /// <returns>Check result</returns>
        protected override ElementCheckResult IsCommunicationControllerValid(CommunicationControllerValue value)
        {
            // As with channels, a null controller skips the CAN type check, so clearing the
            // assignment depends only on the base rule.
            ElementCheckResult result = base.IsCommunicationControllerValid(value);
            if (value != null)
            {
                result = result && CheckGetSubsettedProperty<CanCommunicationControllerValue>(value, "Controller");
            }
            return result;
        }

        /// <summary>
        /// Create a new CAN PhysicalChannelConnector
        /// </summary>
        /// <param name="owner">DeviceECU</param>
        /// <returns>new control unit</returns>
        public static CanCommunicationConnectorValue CreateNew(EcuInstanceValue owner)
        {
            CanCommunicationConnectorValue result = new CanCommunicationConnectorValue(owner);
            // The name is generated again from the CAN connector prefix within the owning ECU's
            // namespace, replacing the one set by the constructor.
            result.Name = Namespace.CreateNewDefaultName(owner, Properties.TopologyProperties.TopologyResources.CanCommunicationConnectorValuePrefix, null);

            return result;
        }

        /// <summary>
        /// Creates a default name for a new CAN PhysicalChannelConnector
        /// </summary>
        /// <param name="owner">DeviceECU</param>
        /// <param name="proposalName">Proposed name</param>
        /// <returns>Default name</returns>
        private static string DefaultName(EcuInstanceValue owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, Properties.TopologyProperties.TopologyResources.CanCommunicationConnectorValuePrefix, proposalName);
        }

        /// <summary>
        /// Creates a deep copy of this connector
        /// </summary>
        /// <param name="copyProtocol">Copy protocol</param>
        /// <returns>The copy</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps originals to copies, so a connector reached twice during one
            // deep copy yields a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            CanCommunicationConnectorValue copy = new CanCommunicationConnectorValue(this, copyProtocol);
            // The private copy constructor bypasses ORM loading, so the ORM initialisation is
            // triggered by hand before the copy is returned.
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// Creates the domain class info of this class
        /// </summary>
        /// <returns>Domain class info</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo classInfo = base.CreateDomainClassInfo();
            return classInfo;
        }

        /// <summary>
        /// Returns the domain class info of this class
        /// </summary>
        /// <returns>Domain class info</returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // Lazily built and cached per class; concurrent first calls may each build it, with
            // the last assignment kept.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        #endregion
    }
}

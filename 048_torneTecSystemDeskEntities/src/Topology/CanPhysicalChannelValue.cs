using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.Topology.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using FoundationAttributes = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.Topology
{
    /// <summary>
    /// Class representing a CAN PhysicalChannel in a CAN Cluster
    /// </summary>
    [FoundationAttributes.ContextID(101, 920, 101)]
    [FoundationAttributes.StandardIcon(typeof(TopologyResources), "_033600_16")]
    [FoundationAttributes.IsSearchable]
    [FoundationAttributes.ElementTypeName("CAN Physical Channel")]
    [FoundationAttributes.DomainClassInfo]
    [Telerik.OpenAccess.Persistent]
    [System.Serializable]
    public sealed class CanPhysicalChannelValue : PhysicalChannelValue
    {
        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Constructor only used by the OR mapper
        /// </summary>
        [System.Obsolete("Only for ORM purposes", true)]
        private CanPhysicalChannelValue()
        {
        }

        /// <summary>
        /// Creates a new CAN PhysicalChannel with the given name
        /// </summary>
        /// <param name="name">Name of the PhysicalChannel</param>
        /// <param name="owner">The CAN cluster that contains the PhysicalChannel</param>
        public CanPhysicalChannelValue(string name, CanClusterValue owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Creates a new CAN PhysicalChannel with a default name
        /// </summary>
        /// <param name="owner">The CAN cluster that contains the PhysicalChannel</param>
        public CanPhysicalChannelValue(CanClusterValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="source">PhysicalChannel to copy</param>
        /// <param name="copyProtocol">Copy protocol</param>
        private CanPhysicalChannelValue(CanPhysicalChannelValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        /// <summary>
        /// Creates a CanFrameTriggering that is valid for the PhysicalChannel instance
        /// </summary>
        /// <param name="frame">Frame</param>
        /// <returns>Created CanFrameTriggering</returns>
        public override FrameTriggeringValue CreateNewFrameTriggering(Communication.FrameValue frame)
        {
            DoAssert.IfArgumentNull(frame, "Frame");

            // The triggering is built with this channel as its owner before the frame is set, so
            // the frame is assigned to an already attached triggering.
            FrameTriggeringValue newFrameTriggering = new CanFrameTriggeringValue(this);
            newFrameTriggering.Frame = frame;

            return newFrameTriggering;
        }

        /// <summary>
        /// Checks if the element value is a valid FrameTriggering type for Communication Cluster Content
        /// </summary>
        /// <param name="value">Element value</param>
        /// <returns>Check Result</returns>
        protected override ElementCheckResult IsTriggeringTypeValid(Communication.FrameTriggeringValue value)
        {
            // The base check runs first and the CAN type check is combined with it, so a value
            // must pass both; the name string labels the expected type in the resulting message.
            ElementCheckResult result = base.IsTriggeringTypeValid(value);
            result = result && CheckGetSubsettedProperty<CanFrameTriggeringValue>(value, "Can Frame Triggering");

            return result;
        }

        /// <summary>
        /// This function is evaluated by the check function of the port properties.
        /// </summary>
        /// <param name="value">Controller to be assigned to this channel.</param>
        /// <returns>Check result</returns>
        protected internal override ElementCheckResult IsControllerValidForChannel(CommunicationControllerValue value)
        {
            // A controller must pass the general channel check and also be a CAN communication
            // controller to be assigned to a CAN channel.
            ElementCheckResult result = base.IsControllerValidForChannel(value);
            result = result && CheckGetSubsettedProperty<CanCommunicationControllerValue>(value, "Can Communication Controller");
            return result;
        }

        /// <summary>
        /// Checks that FrameTriggering are exclusive on physical channel
        /// </summary>
        /// <param name="value">Element value</param>
        /// <returns>Check result</returns>
        private ElementCheckResult IsTriggeringUnique(CanFrameTriggeringValue value)
        {
            DoAssert.IfArgumentNull(value, "Can Frame Triggering");
            // Any existing triggering that already refers to the same frame makes the new one a
            // duplicate; the first match stops the scan.
            foreach (FrameTriggeringValue triggering in FrameTriggerings)
            {
                if (triggering.Frame == value.Frame)
                {
                    // The message and exception are created lazily through delegates, so nothing
                    // is built unless the result is reported or thrown.
                    return new ElementCheckResult(() =>
                                                  new LCUniqueFrameTriggeringOnChannelMessage(),
                                                  () => new LCUniqueFrameTriggeringOnChannelException(
                                                            new LCUniqueFrameTriggeringOnChannelMessage()));
                }
            }

            // An empty result means no triggering on this channel uses the frame.
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Create a new CAN PhysicalChannel
        /// </summary>
        /// <param name="owner">The CAN cluster that will contain the PhysicalChannel</param>
        /// <returns>A new CAN PhysicalChannel instance</returns>
        public static CanPhysicalChannelValue CreateNew(CanClusterValue owner)
        {
            CanPhysicalChannelValue result = new CanPhysicalChannelValue(owner);
            // The name is computed again here although the constructor already set a default name
            // from the same prefix.
            result.Name = Namespace.CreateNewDefaultName(owner, Properties.TopologyProperties.TopologyResources.CanPhysicalChannelValuePrefix, null);
            return result;
        }

        /// <summary>
        /// Creates a default name for a new CAN PhysicalChannel
        /// </summary>
        /// <param name="owner">The CAN cluster that will contain the PhysicalChannel</param>
        /// <param name="proposalName">Proposed name</param>
        /// <returns>Default name</returns>
        private static string DefaultName(CanClusterValue owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, Properties.TopologyProperties.TopologyResources.CanPhysicalChannelValuePrefix, proposalName);
        }

        /// <summary>
        /// Creates a deep copy of this PhysicalChannel
        /// </summary>
        /// <param name="copyProtocol">Copy protocol</param>
        /// <returns>The copy</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the copy already recorded in the protocol keeps shared or cyclic
            // references pointing to one copy instead of duplicating this channel.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            CanPhysicalChannelValue copy = new CanPhysicalChannelValue(this, copyProtocol);
            // The copy is created through a private constructor, so the initialisation the ORM
            // would normally perform is run explicitly.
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
            // The class info is built once and cached in a static field shared by all instances of
            // this class.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
    }
}

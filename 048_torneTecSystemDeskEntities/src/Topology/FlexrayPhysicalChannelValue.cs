/*
 * Models one FlexRay physical channel in a FlexRay cluster and tracks which of the two FlexRay
 * channel names it carries. A name change first checks that this element, and any sibling channel
 * already holding the requested name, is writeable. It then stores the name and flips each such
 * sibling to the other name, so changing one channel's name keeps the FlexRay channels in the
 * cluster on different names. The class also limits frame triggerings and controllers to their
 * FlexRay kinds and builds FlexRay frame triggerings. It carries the channel name through deep and
 * shallow copies and registers the field with the domain class info for generic field access.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.Topology.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Topology
{
    /// <summary>
    /// The description object for a FlexRay physical channel.
    /// </summary>
    [Serializable]
    [DomainClassInfo()]
    [StandardIcon(typeof(TopologyResources), "_033600_16")]
    [IsSearchable()]
    [Persistent]
    [ElementTypeName("FlexRay Channel")]
    [ContextID(101, 920, 102)]
    public sealed class FlexrayPhysicalChannelValue : PhysicalChannelValue
    {
        #region primitive fields

        [FieldAlias("channelName")]
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent()]
        public FlexrayChannelName ChannelName
        {
            // Returns the stored field directly, with no writeability or owner check.
            get { return this.channelName; }
            set
            {
                // Unlike calling TrySetChannelName directly, the property setter does not return
                // the check result; it hands it to BaseElement.EvaluateResultForException.
                ElementCheckResult result = this.TrySetChannelName(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        /// <summary>
        /// Set to ChannelA by the public constructors; the ORM constructor leaves it for the mapper
        /// to fill.
        /// </summary>
        private FlexrayChannelName channelName;

        /// <summary>
        /// The field is stored before siblings are adjusted, because ModifySiblingsAfterSettingName
        /// compares siblings against this.ChannelName and must see the new value. Setting the
        /// current value again does nothing, so no sibling is toggled.
        /// </summary>
        private void SetChannelName(FlexrayChannelName value)
        {
            if (this.channelName != value)
            {
                this.channelName = value;
                this.UpdateAfterPrimitiveChange("ChannelName", SynchronizationRelevanceKind.DontUpdateCounter);
                this.ModifySiblingsAfterSettingName();
            }
        }

        /// <summary>
        /// Used when a sibling is toggled; going through SetChannelName here would make the sibling
        /// toggle its siblings in turn, including the channel that started the change.
        /// </summary>
        private void SetChannelNameWithoutModifyingSiblings(FlexrayChannelName value)
        {
            if (this.channelName != value)
            {
                this.channelName = value;
                this.UpdateAfterPrimitiveChange("ChannelName", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Example: a cluster has X on ChannelA and Y on ChannelB; setting X to ChannelB leaves
        /// both on ChannelB for a moment, and this loop then flips Y to ChannelA. The owner must be
        /// a FlexrayClusterValue, which is asserted.
        /// </summary>
        private void ModifySiblingsAfterSettingName()
        {
            DoAssert.IfArgumentNull<FlexrayClusterValue>(this.Owner as FlexrayClusterValue, "Owner");

            // This method may be called during a copy operation
            // In this case the owning cluster may not have been copied and therefore may not contain this channel
            if (!(this.Owner as FlexrayClusterValue).PhysicalChannels.Contains(this))
                return;

            foreach (PhysicalChannelValue channel in (this.Owner as CommunicationClusterValue).PhysicalChannels)
            {
                FlexrayPhysicalChannelValue fr_channel = channel as FlexrayPhysicalChannelValue;
                if (fr_channel != null && channel != this)
                {
                    // this.ChannelName already holds the newly set value at this point.
                    if (fr_channel.ChannelName == this.ChannelName)
                    {
                        fr_channel.ToggleFlexrayChannelName();
                    }
                }
            }
        }

        /// <summary>
        /// Any value other than ChannelA, not only ChannelB, is turned into ChannelA.
        /// </summary>
        internal void ToggleFlexrayChannelName()
        {
            if (this.channelName == FlexrayChannelName.ChannelA)
            {
                this.SetChannelNameWithoutModifyingSiblings(FlexrayChannelName.ChannelB);
            }
            else
            {
                this.SetChannelNameWithoutModifyingSiblings(FlexrayChannelName.ChannelA);
            }
        }

        /// <summary>
        /// The name is written only when the check passes, but the result is returned in both cases
        /// so the caller can inspect a failure.
        /// </summary>
        public ElementCheckResult TrySetChannelName(FlexrayChannelName value)
        {
            ElementCheckResult result = this.CheckSetChannelName(value);
            if ((bool)result)
            {
                this.SetChannelName(value);
            }

            return result;
        }

        /// <summary>
        /// Combines this element's own writeability with the sibling check below.
        /// </summary>
        public ElementCheckResult CheckSetChannelName(FlexrayChannelName value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            result = result && this.IsChannelNameValid(value);

            return result;
        }

        /// <summary>
        /// Starts from ElementCheckResult.Empty, the same value IsTriggeringUnique returns when it
        /// finds no conflict. Each sibling already carrying the requested name must be writeable,
        /// because SetChannelName will toggle that sibling. This check asserts the owner only as
        /// CommunicationClusterValue, while the setter path asserts FlexrayClusterValue.
        /// </summary>
        private ElementCheckResult IsChannelNameValid(FlexrayChannelName value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            CommunicationClusterValue cluster = this.Owner as CommunicationClusterValue;
            DoAssert.IfArgumentNull(cluster, "Owner");

            foreach (PhysicalChannelValue channel in cluster.PhysicalChannels)
            {
                FlexrayPhysicalChannelValue fr_channel = channel as FlexrayPhysicalChannelValue;
                if ((fr_channel != this) && (fr_channel != null) && (fr_channel.ChannelName == value))
                {
                    result = result && fr_channel.CheckIsWriteable();
                }
            }

            return result;
        }

        #endregion

        /// <summary>
        /// The triggering is created bound to this channel before its frame is assigned; a null
        /// frame fails the assertion first.
        /// </summary>
        public override FrameTriggeringValue CreateNewFrameTriggering(FrameValue frame)
        {
            DoAssert.IfArgumentNull(frame, "Frame");
            FrameTriggeringValue result = new FlexrayFrameTriggeringValue(this);
            result.Frame = frame;

            return result;
        }

        /// <summary>
        /// Adds to the base check a requirement that the triggering is a
        /// FlexrayFrameTriggeringValue.
        /// </summary>
        protected override ElementCheckResult IsTriggeringTypeValid(FrameTriggeringValue value)
        {
            ElementCheckResult result = base.IsTriggeringTypeValid(value);

            result = result && CheckGetSubsettedProperty<FlexrayFrameTriggeringValue>(value, "Flexray Frame Triggering");

            return result;
        }

        /// <summary>
        /// Adds to the base check a requirement that the controller is a
        /// FlexrayCommunicationControllerValue.
        /// </summary>
        protected internal override ElementCheckResult IsControllerValidForChannel(CommunicationControllerValue value)
        {
            ElementCheckResult result = base.IsControllerValidForChannel(value);

            result = result && CheckGetSubsettedProperty<FlexrayCommunicationControllerValue>(value, "Flexray Communication Controller");

            return result;
        }

        /// <summary>
        /// Reports a conflict when any ECU reached through value's frame ports is already reached
        /// by some triggering on this channel, and value's frame is already referenced by some
        /// triggering on this channel. The two conditions are tested against whole-channel lists,
        /// so the ECU match and the frame match may come from different triggerings.
        /// </summary>
        private ElementCheckResult IsTriggeringUnique(FlexrayFrameTriggeringValue value)
        {
            DoAssert.IfArgumentNull<FlexrayFrameTriggeringValue>(value, "Flexray Frame Triggering");
            IList<EcuInstanceValue> allTriggeredEcus = this.GetAllTriggeredEcus();
            IList<EcuInstanceValue> triggeredEcus = this.GetAllTriggeredEcus(value);
            IList<FrameValue> referencedFrames = this.GetAllReferencedFrames();

            foreach (EcuInstanceValue ecu in triggeredEcus)
            {
                if (allTriggeredEcus.Contains(ecu) && referencedFrames.Contains(value.Frame))
                {
                    // Both the message and the exception are supplied as factories rather than
                    // built immediately.
                    return new ElementCheckResult(() => { return new FRUniqueFrameTriggeringOnChannelMessage(); }, () => { return new FRUniqueFrameTriggeringOnChannelException(new FRUniqueFrameTriggeringOnChannelMessage()); });
                }
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Collects the distinct frames of this channel's triggerings in order of first appearance.
        /// </summary>
        private IList<FrameValue> GetAllReferencedFrames()
        {
            IList<FrameValue> frames = new List<FrameValue>();

            foreach (FrameTriggeringValue frameTriggering in this.FrameTriggerings)
            {
                if (!frames.Contains(frameTriggering.Frame))
                {
                    frames.Add(frameTriggering.Frame);
                }
            }

            return frames;
        }

        /// <summary>
        /// Forms the union of the ECUs reached by every triggering on this channel, each ECU listed
        /// once.
        /// </summary>
        private IList<EcuInstanceValue> GetAllTriggeredEcus()
        {
            IList<EcuInstanceValue> ecus = new List<EcuInstanceValue>();

            foreach (FrameTriggeringValue frameTriggering in this.FrameTriggerings)
            {
                IList<EcuInstanceValue> triggeredEcus = GetAllTriggeredEcus(frameTriggering);
                foreach (EcuInstanceValue triggeredEcu in triggeredEcus)
                {
                    if (!ecus.Contains(triggeredEcu))
                    {
                        ecus.Add(triggeredEcu);
                    }
                }
            }

            return ecus;
        }

        /// <summary>
        /// References whose target cannot be resolved, or is not a FramePortValue, are skipped.
        /// </summary>
        private IList<EcuInstanceValue> GetAllTriggeredEcus(FrameTriggeringValue value)
        {
            IList<EcuInstanceValue> ecus = new List<EcuInstanceValue>();

            foreach (ObjectReference framePortRef in value.FramePorts)
            {
                if (framePortRef.CheckGetTarget() && framePortRef.CheckTargetAs<FramePortValue>())
                {
                    FramePortValue framePort = framePortRef.Target as FramePortValue;
                    if (framePort != null)
                    {
                        // The ECU is taken as the owner of the port's owner; ports whose
                        // grandparent is not an EcuInstanceValue add nothing.
                        EcuInstanceValue ecu = framePort.Owner.Owner as EcuInstanceValue;
                        if (ecu != null && !ecus.Contains(ecu))
                        {
                            ecus.Add(ecu);
                        }
                    }
                }
            }

            return ecus;
        }

        #region Creator

        /// <summary>
        /// After construction, Name is replaced by a default name built from the owner and the
        /// FlexRay channel prefix, with no proposal.
        /// </summary>
        public static FlexrayPhysicalChannelValue CreateNew(FlexrayClusterValue owner)
        {
            return new FlexrayPhysicalChannelValue(owner)
            {
                Name = Namespace.CreateNewDefaultName(owner, TopologyResources.FlexrayPhysicalChannelValuePrefix, null)
            };
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Reserved for the ORM; it skips Initialize, so channelName keeps the enum default until
        /// the mapper loads it.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private FlexrayPhysicalChannelValue()
        {
        }

        /// <summary>
        /// Sets ChannelA without consulting siblings, so two newly constructed channels can both
        /// carry ChannelA.
        /// </summary>
        public FlexrayPhysicalChannelValue(string name, FlexrayClusterValue owner)
            : base(name, owner)
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        /// The name comes from the cluster's namespace and the FlexRay channel prefix.
        /// </summary>
        public FlexrayPhysicalChannelValue(FlexrayClusterValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        private FlexrayPhysicalChannelValue(FlexrayPhysicalChannelValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The name is copied straight into the field, bypassing the writeability check and
            // sibling toggling.
            this.InitializePrimitivesForCopy(source);
        }

        private static string DefaultName(FlexrayClusterValue owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, TopologyResources.FlexrayPhysicalChannelValuePrefix, proposalName);
        }
        #endregion

        #region Init Methods

        private void Initialize()
        {
            this.channelName = FlexrayChannelName.ChannelA;
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
        }
        #endregion

        #region Copy methods

        /// <summary>
        /// The copy protocol maps already copied elements to their copies, so an element reached
        /// twice during one deep copy yields a single copy.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            FlexrayPhysicalChannelValue result = new FlexrayPhysicalChannelValue(this, copyProtocol);
            result.InitializeByORMapper();

            return result;
        }

        private void InitializePrimitivesForCopy(FlexrayPhysicalChannelValue source)
        {
            // Plain field assignment with no change notification; shared by the copy constructor
            // and ShallowEntityUpdate.
            this.channelName = source.channelName;
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The channel name is taken over before the base class updates its own state; the cast
            // requires the source to be a FlexrayPhysicalChannelValue.
            this.InitializePrimitivesForCopy((FlexrayPhysicalChannelValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        #region Entity Information

        /// <summary>
        /// Registers channelName with delegates that read and write the field directly, so generic
        /// access through the class info skips the checks and sibling toggling of the property.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo classInfo = base.CreateDomainClassInfo();
            classInfo.AddPrimitiveScalarFieldInfo<FlexrayChannelName>(
                   "channelName",
                   new PrimitiveScalarFieldGetter<FlexrayChannelName>(PrimitiveScalarFieldGetter_channelName),
                   new PrimitiveScalarFieldSetter<FlexrayChannelName>(PrimitiveScalarFieldSetter_channelName));
            return classInfo;
        }

        private static FlexrayChannelName PrimitiveScalarFieldGetter_channelName(IBaseElement item)
        {
            return ((FlexrayPhysicalChannelValue)item).channelName;
        }

        private static void PrimitiveScalarFieldSetter_channelName(IBaseElement item, FlexrayChannelName value)
        {
            ((FlexrayPhysicalChannelValue)item).channelName = value;
        }

        /// <summary>
        /// The first call builds the class info and stores it in a static field; every later call,
        /// from any instance, reuses it.
        /// </summary>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            if (staticClassInfo == null)
            {
                staticClassInfo = this.CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        private static DomainClassInfo staticClassInfo;
        #endregion
    }
}

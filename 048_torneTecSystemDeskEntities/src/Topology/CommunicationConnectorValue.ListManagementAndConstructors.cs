/*
 * Routes generic list operations on a communication connector to typed handlers for its six port
 * lists, and builds, copies and updates connector instances. Each list-management override finds
 * its target by reference comparison against the incoming and outgoing signal, IPdu and frame port
 * lists, and hands any other list to the base element. Constructors and the factory name the
 * connector within its ECU owner and give it empty port lists that it owns. The deep-copy path
 * copies the channel and controller references and all six lists through one shared copy protocol,
 * then repoints their owners to the new instance. Deep updates unregister the connector from its
 * channel and controller before the update, re-register it afterwards, and then detach its ports
 * from triggerings owned by any other channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;

namespace torneTec.SystemDesk.Entities.Topology
{
    /// <summary>
    /// Connects communication ports of ECUs to a channel.
    /// </summary>
    public partial class CommunicationConnectorValue : ValueElement, IAffectsTopology, IAffectsSignalMapping, IStorePlainImportData, IChildSortableEntity
    {
        #region List management
        /// <summary>
        /// Dispatch is by list identity, not by list content. Each branch casts newObject to the
        /// element type of the matched list, so a non-null object of the wrong type throws
        /// InvalidCastException. A list that matches none of the six branches falls through to the
        /// base implementation.
        /// </summary>
        internal override int Add(System.Collections.IList list, object newObject)
        {
            // Each accessor call fetches the list instance currently held by this connector.
            // Because the operands are typed as IList, the == operator compares references.
            if (list == OpenAccessEnhancedGetincomingSignalPorts(this))
                return AddIncomingSignalPort((SignalPortValue)newObject);
            if (list == OpenAccessEnhancedGetoutgoingSignalPorts(this))
                return AddOutgoingSignalPort((SignalPortValue)newObject);
            if (list == OpenAccessEnhancedGetincomingIPduPorts(this))
                return AddIncomingIPduPort((IPduPortValue)newObject);
            if (list == OpenAccessEnhancedGetoutgoingIPduPorts(this))
                return AddOutgoingIPduPort((IPduPortValue)newObject);
            if (list == OpenAccessEnhancedGetincomingFramePorts(this))
                return AddIncomingFramePort((FramePortValue)newObject);
            if (list == OpenAccessEnhancedGetoutgoingFramePorts(this))
                return AddOutgoingFramePort((FramePortValue)newObject);
            return base.Add(list, newObject);
        }

        /// <summary>
        /// Each branch returns right after its typed insert. Without that return, control would
        /// also reach base.Insert for a list that this class has already handled.
        /// </summary>
        internal override void Insert(System.Collections.IList list, int index, object newObject)
        {
            if (list == OpenAccessEnhancedGetincomingSignalPorts(this))
            {
                InsertIncomingSignalPort(index, (SignalPortValue)newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetoutgoingSignalPorts(this))
            {
                InsertOutgoingSignalPort(index, (SignalPortValue)newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetincomingIPduPorts(this))
            {
                InsertIncomingIPduPort(index, (IPduPortValue)newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetoutgoingIPduPorts(this))
            {
                InsertOutgoingIPduPort(index, (IPduPortValue)newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetincomingFramePorts(this))
            {
                InsertIncomingFramePort(index, (FramePortValue)newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetoutgoingFramePorts(this))
            {
                InsertOutgoingFramePort(index, (FramePortValue)newObject);
                return;
            }
            base.Insert(list, index, newObject);
        }

        /// <summary>
        /// This is the validation counterpart of Add: it returns the ElementCheckResult from the
        /// typed check for the matched list. It uses the same branch order and the same casts.
        /// </summary>
        internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetincomingSignalPorts(this))
                return CheckAddIncomingSignalPort((SignalPortValue)newObject);
            if (list == OpenAccessEnhancedGetoutgoingSignalPorts(this))
                return CheckAddOutgoingSignalPort((SignalPortValue)newObject);
            if (list == OpenAccessEnhancedGetincomingIPduPorts(this))
                return CheckAddIncomingIPduPort((IPduPortValue)newObject);
            if (list == OpenAccessEnhancedGetoutgoingIPduPorts(this))
                return CheckAddOutgoingIPduPort((IPduPortValue)newObject);
            if (list == OpenAccessEnhancedGetincomingFramePorts(this))
                return CheckAddIncomingFramePort((FramePortValue)newObject);
            if (list == OpenAccessEnhancedGetoutgoingFramePorts(this))
                return CheckAddOutgoingFramePort((FramePortValue)newObject);
            return base.CheckAdd(list, newObject);
        }

        /// <summary>
        /// Removal is dispatched the same way, and the bool comes straight from the typed remove
        /// method. An object of the wrong type for the matched list throws during the cast rather
        /// than returning false.
        /// </summary>
        internal override bool Remove(System.Collections.IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetincomingSignalPorts(this)) return RemoveIncomingSignalPort((SignalPortValue)oldObject);
            if (list == OpenAccessEnhancedGetoutgoingSignalPorts(this)) return RemoveOutgoingSignalPort((SignalPortValue)oldObject);
            if (list == OpenAccessEnhancedGetincomingIPduPorts(this)) return RemoveIncomingIPduPort((IPduPortValue)oldObject);
            if (list == OpenAccessEnhancedGetoutgoingIPduPorts(this)) return RemoveOutgoingIPduPort((IPduPortValue)oldObject);
            if (list == OpenAccessEnhancedGetincomingFramePorts(this)) return RemoveIncomingFramePort((FramePortValue)oldObject);
            if (list == OpenAccessEnhancedGetoutgoingFramePorts(this)) return RemoveOutgoingFramePort((FramePortValue)oldObject);
            return base.Remove(list, oldObject);
        }

        /// <summary>
        /// This mirrors Remove but only asks the typed check method for a result. The selection of
        /// the list is identical.
        /// </summary>
        internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetincomingSignalPorts(this))
                return CheckRemoveIncomingSignalPort((SignalPortValue)oldObject);
            if (list == OpenAccessEnhancedGetoutgoingSignalPorts(this))
                return CheckRemoveOutgoingSignalPort((SignalPortValue)oldObject);
            if (list == OpenAccessEnhancedGetincomingIPduPorts(this))
                return CheckRemoveIncomingIPduPort((IPduPortValue)oldObject);
            if (list == OpenAccessEnhancedGetoutgoingIPduPorts(this))
                return CheckRemoveOutgoingIPduPort((IPduPortValue)oldObject);
            if (list == OpenAccessEnhancedGetincomingFramePorts(this))
                return CheckRemoveIncomingFramePort((FramePortValue)oldObject);
            if (list == OpenAccessEnhancedGetoutgoingFramePorts(this))
                return CheckRemoveOutgoingFramePort((FramePortValue)oldObject);
            return base.CheckRemove(list, oldObject);
        }

        /// <summary>
        /// A move within one list passes only the two indices, so no cast is needed. The @ prefix
        /// only escapes the contextual keyword "from".
        /// </summary>
        internal override bool Move(System.Collections.IList list, int from, int to)
        {
            if (list == OpenAccessEnhancedGetincomingSignalPorts(this)) return MoveIncomingSignalPort(@from, to);
            if (list == OpenAccessEnhancedGetoutgoingSignalPorts(this)) return MoveOutgoingSignalPort(@from, to);
            if (list == OpenAccessEnhancedGetincomingIPduPorts(this)) return MoveIncomingIPduPort(@from, to);
            if (list == OpenAccessEnhancedGetoutgoingIPduPorts(this)) return MoveOutgoingIPduPort(@from, to);
            if (list == OpenAccessEnhancedGetincomingFramePorts(this)) return MoveIncomingFramePort(@from, to);
            if (list == OpenAccessEnhancedGetoutgoingFramePorts(this)) return MoveOutgoingFramePort(@from, to);
            return base.Move(list, @from, to);
        }

        /// <summary>
        /// The handler is chosen by the source list alone. The destination list and the new index
        /// are passed on unchanged, so the typed method decides whether that destination is
        /// acceptable.
        /// </summary>
        internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetincomingSignalPorts(this)) return MoveIncomingSignalPortTo((SignalPortValue)entity, destinationList, newIndex);
            if (sourceList == OpenAccessEnhancedGetoutgoingSignalPorts(this)) return MoveOutgoingSignalPortTo((SignalPortValue)entity, destinationList, newIndex);
            if (sourceList == OpenAccessEnhancedGetincomingIPduPorts(this)) return MoveIncomingIPduPortTo((IPduPortValue)entity, destinationList, newIndex);
            if (sourceList == OpenAccessEnhancedGetoutgoingIPduPorts(this)) return MoveOutgoingIPduPortTo((IPduPortValue)entity, destinationList, newIndex);
            if (sourceList == OpenAccessEnhancedGetincomingFramePorts(this)) return MoveIncomingFramePortTo((FramePortValue)entity, destinationList, newIndex);
            if (sourceList == OpenAccessEnhancedGetoutgoingFramePorts(this)) return MoveOutgoingFramePortTo((FramePortValue)entity, destinationList, newIndex);
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// This uses the same source-list dispatch as MoveTo, but returns the typed check result
        /// instead of performing the move.
        /// </summary>
        internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetincomingSignalPorts(this)) return CheckMoveIncomingSignalPortTo((SignalPortValue)entity, destinationList, newIndex);
            if (sourceList == OpenAccessEnhancedGetoutgoingSignalPorts(this)) return CheckMoveOutgoingSignalPortTo((SignalPortValue)entity, destinationList, newIndex);
            if (sourceList == OpenAccessEnhancedGetincomingIPduPorts(this)) return CheckMoveIncomingIPduPortTo((IPduPortValue)entity, destinationList, newIndex);
            if (sourceList == OpenAccessEnhancedGetoutgoingIPduPorts(this)) return CheckMoveOutgoingIPduPortTo((IPduPortValue)entity, destinationList, newIndex);
            if (sourceList == OpenAccessEnhancedGetincomingFramePorts(this)) return CheckMoveIncomingFramePortTo((FramePortValue)entity, destinationList, newIndex);
            if (sourceList == OpenAccessEnhancedGetoutgoingFramePorts(this)) return CheckMoveOutgoingFramePortTo((FramePortValue)entity, destinationList, newIndex);
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// For a port list, the list is sorted in place and listeners are then told it was
        /// reorganized. Sorting happens first so that the event arguments and the update describe
        /// the already sorted list.
        /// </summary>
        internal override void Sort(System.Collections.IList list)
        {
            if (list == OpenAccessEnhancedGetincomingSignalPorts(this))
            {
                // InternalSort reorders the existing list instance. The reference comparisons used
                // by the other list operations therefore still match afterwards.
                OpenAccessEnhancedGetincomingSignalPorts(this).InternalSort();
                var e = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetincomingSignalPorts(this));
                // The change runs through the same update path as other list edits, using the
                // Reorganized arguments built for the whole list.
                UpdateAfterListChange<SignalPortValue>(null, null,
                    OpenAccessEnhancedGetincomingSignalPorts(this), e);
                return;
            }
            if (list == OpenAccessEnhancedGetoutgoingSignalPorts(this))
            {
                OpenAccessEnhancedGetoutgoingSignalPorts(this).InternalSort();
                var e = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetoutgoingSignalPorts(this));
                UpdateAfterListChange<SignalPortValue>(null, null,
                    OpenAccessEnhancedGetoutgoingSignalPorts(this), e);
                return;
            }
            if (list == OpenAccessEnhancedGetincomingIPduPorts(this))
            {
                OpenAccessEnhancedGetincomingIPduPorts(this).InternalSort();
                var e = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetincomingIPduPorts(this));
                UpdateAfterListChange<IPduPortValue>(null, null,
                    OpenAccessEnhancedGetincomingIPduPorts(this), e);
                return;
            }
            if (list == OpenAccessEnhancedGetoutgoingIPduPorts(this))
            {
                OpenAccessEnhancedGetoutgoingIPduPorts(this).InternalSort();
                var e = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetoutgoingIPduPorts(this));
                UpdateAfterListChange<IPduPortValue>(null, null,
                    OpenAccessEnhancedGetoutgoingIPduPorts(this), e);
                return;
            }
            if (list == OpenAccessEnhancedGetincomingFramePorts(this))
            {
                OpenAccessEnhancedGetincomingFramePorts(this).InternalSort();
                var e = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetincomingFramePorts(this));
                UpdateAfterListChange<FramePortValue>(null, null,
                    OpenAccessEnhancedGetincomingFramePorts(this), e);
                return;
            }
            if (list == OpenAccessEnhancedGetoutgoingFramePorts(this))
            {
                OpenAccessEnhancedGetoutgoingFramePorts(this).InternalSort();
                var e = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetoutgoingFramePorts(this));
                UpdateAfterListChange<FramePortValue>(null, null,
                    OpenAccessEnhancedGetoutgoingFramePorts(this), e);
                return;
            }
            base.Sort(list);
        }

        /// <summary>
        /// Each branch delegates to the typed clear method for the matched list, then returns so
        /// that base.Clear is not also called.
        /// </summary>
        internal override void Clear(System.Collections.IList list)
        {
            if (list == OpenAccessEnhancedGetincomingSignalPorts(this))
            {
                ClearIncomingSignalPorts();
                return;
            }
            if (list == OpenAccessEnhancedGetoutgoingSignalPorts(this))
            {
                ClearOutgoingSignalPorts();
                return;
            }
            if (list == OpenAccessEnhancedGetincomingIPduPorts(this))
            {
                ClearIncomingIPduPorts();
                return;
            }
            if (list == OpenAccessEnhancedGetoutgoingIPduPorts(this))
            {
                ClearOutgoingIPduPorts();
                return;
            }
            if (list == OpenAccessEnhancedGetincomingFramePorts(this))
            {
                ClearIncomingFramePorts();
                return;
            }
            if (list == OpenAccessEnhancedGetoutgoingFramePorts(this))
            {
                ClearOutgoingFramePorts();
                return;
            }
            base.Clear(list);
        }
        #endregion


        /// <summary>
        /// factory method to create already initialized instances.
        /// </summary>
        public static CommunicationConnectorValue CreateNew(EcuInstanceValue owner)
        {
            // The owner constructor already assigns a default name through DefaultName(owner,
            // null). The initializer then sets Name again through CreateNewDefaultName, with the
            // connector prefix and no proposal.
            CommunicationConnectorValue returnValue = new CommunicationConnectorValue(owner)
            {
                Name = EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, TopologyResources.CommunicationConnectorValuePrefix, null)
            };
            return returnValue;
        }

        /// <summary>
        /// Constructor for ORM purposes only
        /// </summary>
        [Obsolete("Only for ORM purposes", false)]
        protected CommunicationConnectorValue()
        {
        }

        /// <summary>
        /// general constructor
        /// </summary>
        public CommunicationConnectorValue(string name, EcuInstanceValue owner)
            : base(name, owner)
        {
            // Initialize is only reached from this constructor, so a connector created this way
            // starts with six new, empty port lists that it owns.
            InitializeByConstructor();
        }

        /// <summary>
        /// simple constructor for reading adopters
        /// </summary>
        public CommunicationConnectorValue(EcuInstanceValue owner)
            :       this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Protected Deep copy constructor - Called by DeepCopy
        /// </summary>
        protected CommunicationConnectorValue(CommunicationConnectorValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The channel reference is copied through the shared protocol, so an element that was
            // already copied elsewhere in the graph resolves to that same copy. The "as" cast
            // yields null if the copy is not an ObjectReference.
            if (source.Channel != null)
            {
                OpenAccessEnhancedSetchannel(this, OpenAccessEnhancedGetchannel(source).DeepCopy(copyProtocol) as ObjectReference);
            }
            else
            {
                OpenAccessEnhancedSetchannel(this, null);
            }
            // The controller reference follows the same pattern as the channel. A missing source
            // reference leaves the copy's reference null rather than shared with the source.
            if (OpenAccessEnhancedGetcommunicationController(source) != null)
            {
                OpenAccessEnhancedSetcommunicationController(this, OpenAccessEnhancedGetcommunicationController(source).DeepCopy(copyProtocol) as ObjectReference);
            }
            else
            {
                OpenAccessEnhancedSetcommunicationController(this, null);
            }
            // All six port lists are deep-copied through the same protocol. A port that was
            // already copied earlier in this copy operation is reused rather than duplicated.
            OpenAccessEnhancedSetincomingFramePorts(this, OpenAccessEnhancedGetincomingFramePorts(source).DeepCopy(copyProtocol) as OrderedEntityList<FramePortValue>);
            OpenAccessEnhancedSetincomingIPduPorts(this, OpenAccessEnhancedGetincomingIPduPorts(source).DeepCopy(copyProtocol) as OrderedEntityList<IPduPortValue>);
            OpenAccessEnhancedSetincomingSignalPorts(this, OpenAccessEnhancedGetincomingSignalPorts(source).DeepCopy(copyProtocol) as OrderedEntityList<SignalPortValue>);
            OpenAccessEnhancedSetoutgoingFramePorts(this, OpenAccessEnhancedGetoutgoingFramePorts(source).DeepCopy(copyProtocol) as OrderedEntityList<FramePortValue>);
            OpenAccessEnhancedSetoutgoingIPduPorts(this, OpenAccessEnhancedGetoutgoingIPduPorts(source).DeepCopy(copyProtocol) as OrderedEntityList<IPduPortValue>);
            OpenAccessEnhancedSetoutgoingSignalPorts(this, OpenAccessEnhancedGetoutgoingSignalPorts(source).DeepCopy(copyProtocol) as OrderedEntityList<SignalPortValue>);
            // Imported name and plain import data are taken from the source as values, without a
            // deep copy.
            InitializePrimitivesForCopy(source);
            // The owner fix-up runs only after every member has been assigned, so it works on the
            // copied references and lists rather than on those of the source.
            UpdateOwnerAfterCopy(OpenAccessEnhancedGetchannel(this));
            UpdateOwnerAfterCopy(OpenAccessEnhancedGetcommunicationController(this));
            // Each copied list is given this connector as its new owner, passing this explicitly.
            OpenAccessEnhancedGetincomingFramePorts(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetincomingIPduPorts(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetincomingSignalPorts(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetoutgoingFramePorts(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetoutgoingIPduPorts(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetoutgoingSignalPorts(this).UpdateEntityListOwnerAfterCopy(this);
        }

        /// <summary>
        /// The proposal name is forwarded unchanged. The owner-only constructor passes null here.
        /// </summary>
        private static string DefaultName(EcuInstanceValue owner, string proposalName)
        {
            // The ECU owner and the connector resource prefix are the inputs from which the
            // namespace builds the default name.
            return EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, TopologyResources.CommunicationConnectorValuePrefix, proposalName);
        }

        /// <summary>
        /// This creates fresh port lists with this connector as owner and resets the imported name.
        /// The copy constructor skips it because it assigns all these fields from the source.
        /// </summary>
        private void Initialize()
        {
            OpenAccessEnhancedSetincomingFramePorts(this, new OrderedEntityList<FramePortValue>(this));
            OpenAccessEnhancedSetincomingIPduPorts(this, new OrderedEntityList<IPduPortValue>(this));
            OpenAccessEnhancedSetincomingSignalPorts(this, new OrderedEntityList<SignalPortValue>(this));
            OpenAccessEnhancedSetoutgoingFramePorts(this, new OrderedEntityList<FramePortValue>(this));
            OpenAccessEnhancedSetoutgoingIPduPorts(this, new OrderedEntityList<IPduPortValue>(this));
            OpenAccessEnhancedSetoutgoingSignalPorts(this, new OrderedEntityList<SignalPortValue>(this));
            // The imported name starts out set here, independent of any import.
            OpenAccessEnhancedSetimportedName(this, "");
        }

        private void InitializeByConstructor()
        {
            // This is the only initialization step that runs for newly constructed connectors. The
            // ORM constructor runs none of it.
            Initialize();
        }

        /// <summary>
        /// Removes the given childEntity from this EntityList.
        /// Here comes your implementation, if this Entity has complex child Properties.
        /// </summary>
        /// <param name="child">Provides the Property (aka. Child Element) to delete.</param>
        /// <returns>True, if Deletion was successful, otherwise false.</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Only the channel and controller references are handled here, matched by reference.
            // Clearing the field and returning true tells the caller that the child was removed.
            if (child == OpenAccessEnhancedGetchannel(this))
            {
                OpenAccessEnhancedSetchannel(this, null);
                return true;
            }
            // The channel is checked first. If the same reference object were held in both fields,
            // only the channel would be cleared.
            if (child == OpenAccessEnhancedGetcommunicationController(this))
            {
                OpenAccessEnhancedSetcommunicationController(this, null);
                return true;
            }
            // Any other child, such as a port, is left to the base implementation.
            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// The protocol lookup comes first, so an element reached twice, or through a cycle, yields
        /// a single copy instead of recursing again.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
                return copyProtocol[this];
            // The copy constructor deep-copies all members. InitializeByORMapper is then run on
            // the finished copy.
            CommunicationConnectorValue returnValue = new CommunicationConnectorValue(this, copyProtocol);
            returnValue.InitializeByORMapper();
            return returnValue;
        }
        
        // Initializes the properties for the shallow copy
        private void InitializePrimitivesForCopy(CommunicationConnectorValue source)
        {
            // These are the two scalar values shared by deep copy and shallow update. Both take
            // them directly from the source.
            OpenAccessEnhancedSetimportedName(this, OpenAccessEnhancedGetimportedName(source));
            OpenAccessEnhancedSetplainImportData(this, OpenAccessEnhancedGetplainImportData(source));
        }

        /// <summary>
        /// Overriden to handle the scalar properties
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The cast throws if sourceEntity is not a CommunicationConnectorValue. This
            // connector's own scalars are copied before the base update runs.
            InitializePrimitivesForCopy((CommunicationConnectorValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <inheritdoc/>
        protected internal override void DeepUpdatedPreProcessing()
        {
            // After the base step, the connector is detached from its current channel and
            // controller without being deleted. This lets post-processing attach it to whatever
            // they are after the update.
            base.DeepUpdatedPreProcessing();

            // Either reference may be unset, so each detach call is guarded separately.
            if (Channel != null)
                Channel.RemoveConnectorWithoutDeletion(this);

            // The controller is detached independently of the channel. A connector with only a
            // controller is still unregistered from it.
            if (CommunicationController != null)
                CommunicationController.RemoveConnectorWithoutDeletion(this);
        }

        /// <inheritdoc/>
        protected internal override void DeepUpdatedPostProcessing()
        {
            // The base step runs first, and then the connector is re-registered with the channel
            // and controller as they stand after the update. These may be different objects from
            // those detached in pre-processing.
            base.DeepUpdatedPostProcessing();

            // Without this call, the channel would no longer list this connector, because
            // pre-processing removed it.
            if (Channel != null)
                Channel.AddConnector(this);

            if (CommunicationController != null)
                CommunicationController.AddConnector(this);

            // Detach the frame, IPdu and signal ports from triggerings that do not belong to the current channel.
            foreach (FramePortValue framePort in FramePorts)
                foreach (FrameTriggeringValue frameTriggering in framePort.FrameTriggerings.AliveTargets.ToArray())
                    if (frameTriggering.Owner != Channel)
                        frameTriggering.RemoveFramePort(framePort);
            // ToArray takes a snapshot, so the loop does not enumerate a collection that the
            // removal may change. If Channel is null, every triggering whose Owner is non-null is
            // removed.
            foreach (IPduPortValue pduPort in IPduPorts)
                foreach (IPduTriggeringValue ipduTriggering in pduPort.IPduTriggerings.AliveTargets.ToArray())
                    if (ipduTriggering.Owner != Channel)
                        ipduTriggering.RemoveIPduPort(pduPort);
            // Signal ports are reached through their ISignalTriggerings. A triggering stays
            // attached only if its Owner is the same object as Channel.
            foreach (SignalPortValue signalPort in SignalPorts)
                foreach (ISignalTriggeringValue signalTriggering in signalPort.ISignalTriggerings.AliveTargets.ToArray())
                    if (signalTriggering.Owner != Channel)
                        signalTriggering.RemoveSignalPort(signalPort);
        }
    }
}

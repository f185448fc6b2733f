/*
 * Models a physical channel of a communication cluster. It owns ordered lists of signal, PDU and
 * frame triggerings, a list of references to communication connectors, and a plain import string,
 * all persisted through Telerik OpenAccess. Changes arrive either through the typed public methods
 * or through the generic IList overrides, which match the caller's list by reference and forward
 * to those methods. Each change runs a Check… method that yields an ElementCheckResult, then
 * alters the list through an Internal… member, and reports it with EntityListChangedEventArgs via
 * UpdateAfterListChange or UpdateAfterORListChange. Connector changes also keep each connector's
 * Channel value in step with this channel's Connectors list.
 */
namespace torneTec.SystemDesk.Entities.Topology
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.Communication;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// PersistenceCapable is implemented by the OpenAccessEnhanced members further down. Each of
    /// the five own fields has a fixed slot: connectors 0, frameTriggerings 1, iPduTriggerings 2,
    /// iSignalTriggerings 3, plainImportData 4. The accessors, OpenAccessEnhancedProvideField,
    /// OpenAccessEnhancedReplaceField and the FieldInfo array in the static constructor must all
    /// agree on these slots. Reordering in one place without the others would make the state
    /// manager read or write the wrong member.
    /// </summary>
    [Serializable, Persistent, DomainClassInfo, ElementTypeName("Channel"), IsSearchable, ContextID(0x65, 920, 100), StandardIcon(typeof(TopologyResources), "_033600_16")]
    public class PhysicalChannelValue : ValueElement, IAffectsTopology, IAffectsSignalMapping, IStorePlainImportData, IChildSortableEntity, PersistenceCapable
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        /// <summary>
        /// This class stores no sorting flag of its own. The query and SetChildsSorted both pass
        /// this element and the child type to ChildSorting and return or apply whatever it decides.
        /// </summary>
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        /// <summary>
        /// Owned list of signal triggerings, persistent slot 3. Initialize creates it for elements
        /// built through the public constructors. The parameterless constructor leaves it unset, so
        /// for loaded instances the value comes from the state manager via
        /// OpenAccessEnhancedReplaceField or the lazy getter.
        /// </summary>
        [Namespace.OwnedMembers]
        private OrderedEntityList<ISignalTriggeringValue> iSignalTriggerings;
        /// <summary>
        /// Owned list of PDU triggerings, persistent slot 2. It is created and loaded the same way
        /// as iSignalTriggerings.
        /// </summary>
        [Namespace.OwnedMembers]
        private OrderedEntityList<IPduTriggeringValue> iPduTriggerings;
        /// <summary>
        /// Owned list of frame triggerings, persistent slot 1. Adding to it also runs
        /// IsTriggeringTypeValid, which overriding types can change to restrict the accepted
        /// triggerings.
        /// </summary>
        [Namespace.OwnedMembers]
        private OrderedEntityList<FrameTriggeringValue> frameTriggerings;
        /// <summary>
        /// Persistent slot 0. It holds ObjectReference entries that point at communication
        /// connectors, not the connectors themselves. InternalAdd and InternalRemove hand back the
        /// reference they create or drop. AliveTargets is a second view that every list dispatch
        /// method here accepts as this same list.
        /// </summary>
        [BaseElement.OwnedEntities, NoAutosarImport]
        private ObjectReferenceList<ObjectReference> connectors;
        /// <summary>
        /// Persistent slot 4. It is copied on deep copy and shallow update through
        /// InitializePrimitivesForCopy.
        /// </summary>
        private string plainImportData;
        private static DomainClassInfo staticClassInfo;
        /// <summary>
        /// Number of managed fields ValueElement reports, read once in the static constructor.
        /// Every local slot number 0–4 is offset by it to form the absolute index the state manager
        /// uses. Example: if the base reports 12, connectors is index 12 and plainImportData is
        /// index 16.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 5 in the static constructor, matching the five own persistent fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Reads through OpenAccessEnhancedGetiSignalTriggerings, so a list that is not yet loaded
        /// is fetched from the state manager. The IList overrides below compare a caller's list by
        /// reference against this property to choose the signal triggering path.
        /// </summary>
        [UncheckedGetter, Category("Debug")]
        public IEntityList<ISignalTriggeringValue> ISignalTriggerings
        {
            get
            {
                return OpenAccessEnhancedGetiSignalTriggerings(this);
            }
        }

        /// <summary>
        /// Same as ISignalTriggerings, for the PDU triggering list in slot 2.
        /// </summary>
        [UncheckedGetter, Category("Debug")]
        public IEntityList<IPduTriggeringValue> IPduTriggerings
        {
            get
            {
                return OpenAccessEnhancedGetiPduTriggerings(this);
            }
        }

        /// <summary>
        /// Same as ISignalTriggerings, for the frame triggering list in slot 1.
        /// </summary>
        [Category("Debug"), UncheckedGetter]
        public IEntityList<FrameTriggeringValue> FrameTriggerings
        {
            get
            {
                return OpenAccessEnhancedGetframeTriggerings(this);
            }
        }

        /// <summary>
        /// Exposes the reference list itself. Callers that need the connector entities use its
        /// AliveTargets view, which the dispatch methods treat as this same list.
        /// </summary>
        [Category("Debug"), UncheckedGetter]
        public ObjectReferenceList<ObjectReference> Connectors
        {
            get
            {
                return OpenAccessEnhancedGetconnectors(this);
            }
        }

        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Builds the path from three cases. With a name and a namespace, it appends the channel
        /// folder segment and then the name to the owner's visible path. Example: an owner path [A,
        /// B] and the name Ch1 give [A, B, TopologyResources.ChannelFolderName, Ch1]. With a name
        /// but no namespace, the path is just the name. When CheckGetName fails, the path is empty.
        /// </summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                if (this.CheckGetName())
                {
                    if ((bool) this.CheckGetNamespace() && (this.Namespace != null))
                    {
                        return (this.Owner as Namespace).VisibleQualifiedName.AppendPathSegment(TopologyResources.ChannelFolderName).AppendPathSegment(this.Name);
                    }
                    return new Pathname(this.Name);
                }
                return new Pathname();
            }
        }

        [UncheckedSetter, UncheckedGetter]
        public string PlainImportData
        {
            get
            {
                return OpenAccessEnhancedGetplainImportData(this);
            }
            set
            {
                // On a non-writable element, the failing writability result is handed to
                // EvaluateResultForException before anything is stored. The assignment below
                // follows only when that call returns.
                if (!this.IsWriteable)
                {
                    BaseElement.EvaluateResultForException(this.CheckIsWriteable());
                }
                OpenAccessEnhancedSetplainImportData(this, value);
            }
        }

        /// <summary>
        /// Lazy-load accessor for slot 0. Without a state manager the element is transient, and the
        /// field is the only source. With one, a field that is not yet loaded is fetched through
        /// getObjectField, which receives the current field value; once loaded, the field is read
        /// directly. The other list getters follow this shape, differing only in slot number and
        /// type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetconnectors(PhysicalChannelValue pO_this)
        {
            StateManager hO_stateManager = pO_this.OpenAccessEnhancedStateManager;
            if (hO_stateManager != null)
            {
                int hO_fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!hO_stateManager.isLoaded(pO_this, hO_fieldIndex))
                {
                    return (ObjectReferenceList<ObjectReference>) hO_stateManager.getObjectField(pO_this, hO_fieldIndex, pO_this.connectors);
                }
            }
            return pO_this.connectors;
        }

        /// <summary>
        /// Write accessor for slot 0. When a state manager is attached, the assignment goes through
        /// setObjectField with both the old and new value, so the manager sees the change. Only a
        /// transient element writes the field directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetconnectors(PhysicalChannelValue pO_this, ObjectReferenceList<ObjectReference> value)
        {
            StateManager hO_stateManager = pO_this.OpenAccessEnhancedStateManager;
            if (hO_stateManager != null)
            {
                hO_stateManager.setObjectField(pO_this, 0 + OpenAccessEnhancedInheritedFieldCount, pO_this.connectors, value);
            }
            else
            {
                pO_this.connectors = value;
            }
        }

        /// <summary>
        /// Lazy-load accessor for slot 1, with the same shape as OpenAccessEnhancedGetconnectors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static OrderedEntityList<FrameTriggeringValue> OpenAccessEnhancedGetframeTriggerings(PhysicalChannelValue pO_this)
        {
            StateManager hO_stateManager = pO_this.OpenAccessEnhancedStateManager;
            if (hO_stateManager != null)
            {
                int hO_fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!hO_stateManager.isLoaded(pO_this, hO_fieldIndex))
                {
                    return (OrderedEntityList<FrameTriggeringValue>) hO_stateManager.getObjectField(pO_this, hO_fieldIndex, pO_this.frameTriggerings);
                }
            }
            return pO_this.frameTriggerings;
        }

        /// <summary>
        /// Write accessor for slot 1, with the same shape as OpenAccessEnhancedSetconnectors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetframeTriggerings(PhysicalChannelValue pO_this, OrderedEntityList<FrameTriggeringValue> value)
        {
            StateManager hO_stateManager = pO_this.OpenAccessEnhancedStateManager;
            if (hO_stateManager != null)
            {
                hO_stateManager.setObjectField(pO_this, 1 + OpenAccessEnhancedInheritedFieldCount, pO_this.frameTriggerings, value);
            }
            else
            {
                pO_this.frameTriggerings = value;
            }
        }

        /// <summary>
        /// Lazy-load accessor for slot 2, with the same shape as OpenAccessEnhancedGetconnectors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static OrderedEntityList<IPduTriggeringValue> OpenAccessEnhancedGetiPduTriggerings(PhysicalChannelValue pO_this)
        {
            StateManager hO_stateManager = pO_this.OpenAccessEnhancedStateManager;
            if (hO_stateManager != null)
            {
                int hO_fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!hO_stateManager.isLoaded(pO_this, hO_fieldIndex))
                {
                    return (OrderedEntityList<IPduTriggeringValue>) hO_stateManager.getObjectField(pO_this, hO_fieldIndex, pO_this.iPduTriggerings);
                }
            }
            return pO_this.iPduTriggerings;
        }

        /// <summary>
        /// Write accessor for slot 2, with the same shape as OpenAccessEnhancedSetconnectors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiPduTriggerings(PhysicalChannelValue pO_this, OrderedEntityList<IPduTriggeringValue> value)
        {
            StateManager hO_stateManager = pO_this.OpenAccessEnhancedStateManager;
            if (hO_stateManager != null)
            {
                hO_stateManager.setObjectField(pO_this, 2 + OpenAccessEnhancedInheritedFieldCount, pO_this.iPduTriggerings, value);
            }
            else
            {
                pO_this.iPduTriggerings = value;
            }
        }

        /// <summary>
        /// Lazy-load accessor for slot 3, with the same shape as OpenAccessEnhancedGetconnectors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static OrderedEntityList<ISignalTriggeringValue> OpenAccessEnhancedGetiSignalTriggerings(PhysicalChannelValue pO_this)
        {
            StateManager hO_stateManager = pO_this.OpenAccessEnhancedStateManager;
            if (hO_stateManager != null)
            {
                int hO_fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!hO_stateManager.isLoaded(pO_this, hO_fieldIndex))
                {
                    return (OrderedEntityList<ISignalTriggeringValue>) hO_stateManager.getObjectField(pO_this, hO_fieldIndex, pO_this.iSignalTriggerings);
                }
            }
            return pO_this.iSignalTriggerings;
        }

        /// <summary>
        /// Write accessor for slot 3, with the same shape as OpenAccessEnhancedSetconnectors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiSignalTriggerings(PhysicalChannelValue pO_this, OrderedEntityList<ISignalTriggeringValue> value)
        {
            StateManager hO_stateManager = pO_this.OpenAccessEnhancedStateManager;
            if (hO_stateManager != null)
            {
                hO_stateManager.setObjectField(pO_this, 3 + OpenAccessEnhancedInheritedFieldCount, pO_this.iSignalTriggerings, value);
            }
            else
            {
                pO_this.iSignalTriggerings = value;
            }
        }

        /// <summary>
        /// Differs from the list getters by one extra gate: the state manager is consulted only
        /// when OpenAccessEnhancedFlags is positive. A zero or negative flag value returns the
        /// field as stored, loaded or not. String fields use getStringField instead of
        /// getObjectField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetplainImportData(PhysicalChannelValue pO_this)
        {
            if (pO_this.OpenAccessEnhancedFlags > 0)
            {
                StateManager hO_stateManager = pO_this.OpenAccessEnhancedStateManager;
                if (hO_stateManager != null)
                {
                    int hO_fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!hO_stateManager.isLoaded(pO_this, hO_fieldIndex))
                    {
                        return hO_stateManager.getStringField(pO_this, hO_fieldIndex, pO_this.plainImportData);
                    }
                }
            }
            return pO_this.plainImportData;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetplainImportData(PhysicalChannelValue pO_this, string value)
        {
            // Goes through setStringField when OpenAccessEnhancedFlags is non-zero and a state
            // manager is attached; the return then skips the direct assignment. Otherwise the
            // field is written directly.
            if (pO_this.OpenAccessEnhancedFlags != 0)
            {
                StateManager hO_stateManager = pO_this.OpenAccessEnhancedStateManager;
                if (hO_stateManager != null)
                {
                    hO_stateManager.setStringField(pO_this, 4 + OpenAccessEnhancedInheritedFieldCount, pO_this.plainImportData, value);
                    return;
                }
            }
            pO_this.plainImportData = value;
        }

        /// <summary>
        /// Three checks are chained with &amp;&amp;, and each runs only if those before it pass.
        /// This element must be writable, the base CheckNamespaceItem must accept the item, and
        /// IsTriggeringTypeValid must approve it. A null item fails the DoAssert before any of them
        /// runs.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddFrameTriggering(FrameTriggeringValue item)
        {
            DoAssert.IfArgumentNull<FrameTriggeringValue>(item, "item");
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckIsWriteable() && base.CheckNamespaceItem(item);
            return (result && this.IsTriggeringTypeValid(item));
        }

        /// <summary>
        /// Same as CheckAddFrameTriggering without the type check: writability first, then the base
        /// namespace check.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddISignalTriggering(ISignalTriggeringValue item)
        {
            DoAssert.IfArgumentNull<ISignalTriggeringValue>(item, "item");
            return (this.CheckIsWriteable() && base.CheckNamespaceItem(item));
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddIPduTriggering(IPduTriggeringValue item)
        {
            DoAssert.IfArgumentNull<IPduTriggeringValue>(item, "item");
            return (this.CheckIsWriteable() && base.CheckNamespaceItem(item));
        }

        /// <summary>
        /// Builds a frame triggering only to run the add checks on it. This happens inside a
        /// BaseElement.TempElementCreation scope that the using block ends even if a check throws.
        /// The frame is tested first with IsPropertyNull under the name Frame; creation and the add
        /// check run only when that passes.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewFrameTriggering(torneTec.SystemDesk.Entities.Communication.FrameValue frame)
        {
            using (BaseElement.TempElementCreation())
            {
                return (ElementCheckResultHelper.IsPropertyNull(frame, "Frame") && this.CheckAddFrameTriggering(this.CreateNewFrameTriggering(frame)));
            }
        }

        /// <summary>
        /// Creates a throwaway PDU triggering in a TempElementCreation scope and runs
        /// CheckAddIPduTriggering on it. A null ipdu trips the assertion in CreateNewIPduTriggering
        /// rather than yielding a result.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewIPduTriggering(torneTec.SystemDesk.Entities.Communication.IPduValue ipdu)
        {
            using (BaseElement.TempElementCreation())
            {
                return this.CheckAddIPduTriggering(this.CreateNewIPduTriggering(ipdu));
            }
        }

        /// <summary>
        /// Same pattern for signals: a temporary signal triggering is created and checked, and it
        /// is never added.
        /// </summary>
        public ElementCheckResult CheckAddNewISignalTriggering(ISignalValue isignal)
        {
            using (BaseElement.TempElementCreation())
            {
                return this.CheckAddISignalTriggering(this.CreateNewISignalTriggering(isignal));
            }
        }

        /// <summary>
        /// Checks run in order: writability, then that the connector is not yet referenced in
        /// Connectors (IsElementAlreadyInORList), then the connector's own CheckSetChannel for this
        /// channel. Both ends must therefore accept the link before AddConnector or InsertConnector
        /// changes anything.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddConnector(CommunicationConnectorValue item)
        {
            DoAssert.IfArgumentNull<CommunicationConnectorValue>(item, "item");
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckIsWriteable();
            result = result && ElementCheckResultHelper.IsElementAlreadyInORList(this.Connectors, item);
            return (result && item.CheckSetChannel(this));
        }

        /// <summary>
        /// Only the destination is asked. An IEntityList destination delegates to its owner's
        /// CheckAdd with the connector, so the move is allowed exactly when adding there would be.
        /// No remove check is run on this channel first, and newIndex is not consulted.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveConnectorTo(CommunicationConnectorValue item, IList destinationList, int newIndex)
        {
            if (destinationList is IEntityList)
            {
                return ((IEntityList) destinationList).EntityListOwner.CheckAdd(destinationList, item);
            }
            // Any other IList yields a failing result. The message and exception are built by the
            // two delegates only when they are requested.
            return new ElementCheckResult(delegate {
                return new CannotMoveElementToDestinationlistMessage();
            }, delegate {
                return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
            });
        }

        /// <summary>
        /// Checks leaving this list first with CheckRemoveFrameTriggering, which needs a non-null
        /// item and writability. Then the same destination rule as for connectors applies: the
        /// owner of an IEntityList destination decides via CheckAdd, and anything else fails. A
        /// failing remove check is returned as is.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveFrameTriggeringTo(FrameTriggeringValue item, IList destinationList, int newIndex)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckRemoveFrameTriggering(item);
            if (result)
            {
                if (destinationList is IEntityList)
                {
                    return ((IEntityList) destinationList).EntityListOwner.CheckAdd(destinationList, item);
                }
                return new ElementCheckResult(delegate {
                    return new CannotMoveElementToDestinationlistMessage();
                }, delegate {
                    return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
                });
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveIPduTriggeringTo(IPduTriggeringValue item, IList destinationList, int newIndex)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckRemoveIPduTriggering(item);
            if (result)
            {
                if (destinationList is IEntityList)
                {
                    return ((IEntityList) destinationList).EntityListOwner.CheckAdd(destinationList, item);
                }
                return new ElementCheckResult(delegate {
                    return new CannotMoveElementToDestinationlistMessage();
                }, delegate {
                    return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
                });
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveISignalTriggeringTo(ISignalTriggeringValue item, IList destinationList, int newIndex)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckRemoveISignalTriggering(item);
            if (result)
            {
                if (destinationList is IEntityList)
                {
                    return ((IEntityList) destinationList).EntityListOwner.CheckAdd(destinationList, item);
                }
                return new ElementCheckResult(delegate {
                    return new CannotMoveElementToDestinationlistMessage();
                }, delegate {
                    return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
                });
            }
            return result;
        }

        /// <summary>
        /// Only writability is checked; there is no null assertion here, unlike the triggering
        /// variants.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveConnector(CommunicationConnectorValue item)
        {
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Removal needs a non-null item and a writable channel. Whether the item is in the list is
        /// not checked here; TryRemoveFrameTriggering learns that from InternalRemove.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveFrameTriggering(FrameTriggeringValue item)
        {
            DoAssert.IfArgumentNull<FrameTriggeringValue>(item, "item");
            return this.CheckIsWriteable();
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveIPduTriggering(IPduTriggeringValue item)
        {
            DoAssert.IfArgumentNull<IPduTriggeringValue>(item, "item");
            return this.CheckIsWriteable();
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveISignalTriggering(ISignalTriggeringValue item)
        {
            DoAssert.IfArgumentNull<ISignalTriggeringValue>(item, "item");
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Returns the new position, or -1 when CheckAddConnector fails, without any exception
        /// path. The event carries the ObjectReference that InternalAdd created, not the connector.
        /// </summary>
        public int AddConnector(CommunicationConnectorValue item)
        {
            if (this.CheckAddConnector(item))
            {
                ObjectReference connectorReference;
                int index = this.Connectors.InternalAdd(item, out connectorReference);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.Connectors, index, connectorReference);
                base.UpdateAfterORListChange(null, connectorReference, this.Connectors, eventArgs);
                // Runs after the reference is stored, so ConnectChannelToEcuConnector finds it via
                // GetReferenceForTarget and does not call AddConnector again. Example: a connector
                // C with no channel gets Channel set to this channel, and because C is already
                // referenced, no second add happens.
                this.ConnectChannelToEcuConnector(item);
                return index;
            }
            return -1;
        }

        /// <summary>
        /// Throwing wrapper over TryAddFrameTriggering. A failed check is handed to
        /// EvaluateResultForException, and num (set to -1 by TryAdd on failure) is returned only if
        /// that call returns. The PDU and signal variants below follow the same shape.
        /// </summary>
        public int AddFrameTriggering(FrameTriggeringValue item)
        {
            int num;
            ElementCheckResult result = this.TryAddFrameTriggering(item, out num);
            if (!result)
            {
                BaseElement.EvaluateResultForException(result);
            }
            return num;
        }

        public int AddIPduTriggering(IPduTriggeringValue item)
        {
            int num;
            ElementCheckResult result = this.TryAddIPduTriggering(item, out num);
            if (!result)
            {
                BaseElement.EvaluateResultForException(result);
            }
            return num;
        }

        public int AddISignalTriggering(ISignalTriggeringValue item)
        {
            int num;
            ElementCheckResult result = this.TryAddISignalTriggering(item, out num);
            if (!result)
            {
                BaseElement.EvaluateResultForException(result);
            }
            return num;
        }

        /// <summary>
        /// Creates the triggering through the virtual CreateNewFrameTriggering and adds it with the
        /// full checks. Any failure is raised by AddFrameTriggering before the item is returned.
        /// </summary>
        public FrameTriggeringValue AddNewFrameTriggering(torneTec.SystemDesk.Entities.Communication.FrameValue frame)
        {
            FrameTriggeringValue item = this.CreateNewFrameTriggering(frame);
            this.AddFrameTriggering(item);
            return item;
        }

        /// <summary>
        /// Same create-then-add sequence for PDU triggerings. The item is returned only after
        /// AddIPduTriggering has accepted it.
        /// </summary>
        public IPduTriggeringValue AddNewIPduTriggering(torneTec.SystemDesk.Entities.Communication.IPduValue ipdu)
        {
            IPduTriggeringValue triggeringValue = this.CreateNewIPduTriggering(ipdu);
            this.AddIPduTriggering(triggeringValue);
            return triggeringValue;
        }

        public ISignalTriggeringValue AddNewISignalTriggering(ISignalValue isignal)
        {
            ISignalTriggeringValue triggeringValue = this.CreateNewISignalTriggering(isignal);
            this.AddISignalTriggering(triggeringValue);
            return triggeringValue;
        }

        /// <summary>
        /// Drops every connector reference without raising a list event, deleting the references or
        /// touching the connectors' Channel values. It is called after deep copy and paste. Nothing
        /// happens when no target is alive.
        /// </summary>
        private void ClearAllConnectors()
        {
            if (this.Connectors.AliveTargets.Count > 0)
            {
                this.Connectors.InternalClear();
            }
        }

        /// <summary>
        /// Unlike ClearAllConnectors, this raises a Cleared event carrying the removed references
        /// and then deletes them as children. The connectors' Channel values are not reset here.
        /// </summary>
        public void ClearConnectors()
        {
            // The references are copied before InternalClear empties the list, because the event
            // and DeleteChildren both need them afterwards.
            List<ObjectReference> deleteList = new List<ObjectReference>(this.Connectors);
            this.Connectors.InternalClear();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(this.Connectors, deleteList);
            base.UpdateAfterORListChange(null, null, this.Connectors, eventArgs);
            base.DeleteChildren(deleteList);
        }

        /// <summary>
        /// Follows the same snapshot, clear, notify and delete order as ClearConnectors, so
        /// deletion happens only after the event has been raised. With an empty list, the event
        /// still fires with an empty snapshot and nothing is deleted. The PDU and signal clears
        /// below match.
        /// </summary>
        public void ClearFrameTriggerings()
        {
            List<FrameTriggeringValue> list = new List<FrameTriggeringValue>(OpenAccessEnhancedGetframeTriggerings(this));
            OpenAccessEnhancedGetframeTriggerings(this).InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetframeTriggerings(this), list);
            base.UpdateAfterListChange<FrameTriggeringValue>(null, null, OpenAccessEnhancedGetframeTriggerings(this), args);
            base.DeleteChildren(list);
        }

        public void ClearIPduTriggerings()
        {
            List<IPduTriggeringValue> list = new List<IPduTriggeringValue>(OpenAccessEnhancedGetiPduTriggerings(this));
            OpenAccessEnhancedGetiPduTriggerings(this).InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetiPduTriggerings(this), list);
            base.UpdateAfterListChange<IPduTriggeringValue>(null, null, OpenAccessEnhancedGetiPduTriggerings(this), args);
            base.DeleteChildren(list);
        }

        public void ClearISignalTriggerings()
        {
            List<ISignalTriggeringValue> list = new List<ISignalTriggeringValue>(OpenAccessEnhancedGetiSignalTriggerings(this));
            OpenAccessEnhancedGetiSignalTriggerings(this).InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetiSignalTriggerings(this), list);
            base.UpdateAfterListChange<ISignalTriggeringValue>(null, null, OpenAccessEnhancedGetiSignalTriggerings(this), args);
            base.DeleteChildren(list);
        }

        /// <summary>
        /// Adds one condition to the base comparison. If both this element and the source sit under
        /// a CommunicationClusterValue, the two cluster names must match exactly under
        /// InvariantCulture, so CAN_A and can_a are not identical. If either owner is not a
        /// cluster, the base answer stands.
        /// </summary>
        internal override bool AreDeepUpdateIdentically(BaseElement sourceEntity)
        {
            bool flag = base.AreDeepUpdateIdentically(sourceEntity);
            if (flag)
            {
                CommunicationClusterValue owner = this.Owner as CommunicationClusterValue;
                CommunicationClusterValue current = sourceEntity.Owner as CommunicationClusterValue;
                if ((owner != null) && (current != null))
                {
                    flag = string.Equals(owner.Name, current.Name, StringComparison.InvariantCulture);
                }
            }
            return flag;
        }

        /// <summary>
        /// After the base checks, every connector reference of the copy is dropped, so a copied
        /// channel starts with no connectors.
        /// </summary>
        internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
        {
            base.CheckAfterDeepCopy(protocol);
            this.ClearAllConnectors();
        }

        /// <summary>
        /// Pasted connector references are kept only when the first alive connector and this
        /// channel share the same first TopologyValue owner; otherwise all are dropped. Only that
        /// first target is tested, and an empty list skips the test.
        /// </summary>
        public override void CheckAfterPaste()
        {
            base.CheckAfterPaste();
            if ((this.Connectors.AliveTargets.Count > 0) && !ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<TopologyValue>(this, this.Connectors.AliveTargets[0]))
            {
                this.ClearAllConnectors();
            }
        }

        /// <summary>
        /// Brings the connector's Channel and this channel's Connectors list into agreement. For a
        /// connector with no channel, Channel is set to this channel and the reference is added if
        /// missing. For a connector on another channel X, X disconnects it first and this method
        /// runs again on the no-channel path. For a connector already on this channel, only a
        /// missing reference is added. A null connector is ignored.
        /// </summary>
        private void ConnectChannelToEcuConnector(CommunicationConnectorValue ecuConnector)
        {
            if (ecuConnector != null)
            {
                if (ecuConnector.Channel == null)
                {
                    ecuConnector.Channel = this;
                    // AddConnector calls back into this method. The GetReferenceForTarget test
                    // keeps that round trip from adding the connector twice.
                    if (this.Connectors.GetReferenceForTarget(ecuConnector) == null)
                    {
                        this.AddConnector(ecuConnector);
                    }
                }
                else if (!object.ReferenceEquals(ecuConnector.Channel, this))
                {
                    ecuConnector.Channel.DisconnectChannelFromEcuConnector(ecuConnector);
                    this.ConnectChannelToEcuConnector(ecuConnector);
                }
                else if (this.Connectors.GetReferenceForTarget(ecuConnector) == null)
                {
                    this.AddConnector(ecuConnector);
                }
            }
        }

        /// <summary>
        /// Names the channel with Namespace.CreateNewDefaultName, using the PhysicalChannelPrefix
        /// and no proposal.
        /// </summary>
        public static PhysicalChannelValue CreateNew(CommunicationClusterValue owner)
        {
            return new PhysicalChannelValue(owner) { Name = Namespace.CreateNewDefaultName(owner, TopologyResources.PhysicalChannelPrefix, null) };
        }

        /// <summary>
        /// Creates a signal triggering owned by this channel with its Signal set, but does not add
        /// it to ISignalTriggerings. AddNewISignalTriggering and AddISignalTriggering do the
        /// adding.
        /// </summary>
        public ISignalTriggeringValue CreateNewISignalTriggering(ISignalValue isignal)
        {
            DoAssert.IfArgumentNull<ISignalValue>(isignal, "ISignal");
            return new ISignalTriggeringValue(this) { Signal = isignal };
        }

        /// <summary>
        /// Same for PDU triggerings: it is constructed with this channel as owner and IPdu
        /// assigned, but not listed.
        /// </summary>
        public IPduTriggeringValue CreateNewIPduTriggering(torneTec.SystemDesk.Entities.Communication.IPduValue ipdu)
        {
            DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.Communication.IPduValue>(ipdu, "IPdu");
            return new IPduTriggeringValue(this) { IPdu = ipdu };
        }

        /// <summary>
        /// Returns null in this class. AddNewFrameTriggering and CheckAddNewFrameTriggering both
        /// reach frame creation through this virtual, so overriding types supply the concrete
        /// triggering.
        /// </summary>
        public virtual FrameTriggeringValue CreateNewFrameTriggering(torneTec.SystemDesk.Entities.Communication.FrameValue frame)
        {
            return null;
        }

        /// <summary>
        /// Acts only when the connector currently points at this channel. It clears the connector
        /// side with InternalSetChannelReferenceToNull, then removes the reference if it is still
        /// listed. RemoveConnector calls back into this method; the ReferenceEquals guard ends that
        /// exchange once the connector no longer points here.
        /// </summary>
        private void DisconnectChannelFromEcuConnector(CommunicationConnectorValue ecuConnector)
        {
            if ((ecuConnector != null) && object.ReferenceEquals(ecuConnector.Channel, this))
            {
                ecuConnector.InternalSetChannelReferenceToNull();
                if (this.Connectors.GetReferenceForTarget(ecuConnector) != null)
                {
                    this.RemoveConnector(ecuConnector);
                }
            }
        }

        /// <summary>
        /// The copy protocol acts as a memo: an element already copied in this operation returns
        /// its existing copy, so shared or cyclic references map to a single copy.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            PhysicalChannelValue value = new PhysicalChannelValue(this, copyProtocol);
            value.InitializeByORMapper();
            return value;
        }

        /// <summary>
        /// Like AddConnector but at a given index. A failed CheckAddConnector leaves everything
        /// unchanged, with neither a return value nor an exception.
        /// </summary>
        public void InsertConnector(int index, CommunicationConnectorValue item)
        {
            if (this.CheckAddConnector(item))
            {
                ObjectReference connectorReference = null;
                this.Connectors.InternalInsert(index, item, out connectorReference);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(this.Connectors, index, connectorReference);
                base.UpdateAfterORListChange(null, connectorReference, this.Connectors, eventArgs);
                this.ConnectChannelToEcuConnector(item);
            }
        }

        /// <summary>
        /// Inserts at the index once CheckAddFrameTriggering passes; a failed check goes to
        /// EvaluateResultForException instead. The PDU and signal insert methods below are the same
        /// apart from the list.
        /// </summary>
        public void InsertFrameTriggering(int index, FrameTriggeringValue item)
        {
            ElementCheckResult result = this.CheckAddFrameTriggering(item);
            if (result)
            {
                OpenAccessEnhancedGetframeTriggerings(this).InternalInsert(index, item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetframeTriggerings(this), index, item);
                base.UpdateAfterListChange<FrameTriggeringValue>(null, item, OpenAccessEnhancedGetframeTriggerings(this), args);
            }
            else
            {
                BaseElement.EvaluateResultForException(result);
            }
        }

        public void InsertIPduTriggering(int index, IPduTriggeringValue item)
        {
            ElementCheckResult result = this.CheckAddIPduTriggering(item);
            if (result)
            {
                OpenAccessEnhancedGetiPduTriggerings(this).InternalInsert(index, item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetiPduTriggerings(this), index, item);
                base.UpdateAfterListChange<IPduTriggeringValue>(null, item, OpenAccessEnhancedGetiPduTriggerings(this), args);
            }
            else
            {
                BaseElement.EvaluateResultForException(result);
            }
        }

        public void InsertISignalTriggering(int index, ISignalTriggeringValue item)
        {
            ElementCheckResult result = this.CheckAddISignalTriggering(item);
            if (result)
            {
                OpenAccessEnhancedGetiSignalTriggerings(this).InternalInsert(index, item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetiSignalTriggerings(this), index, item);
                base.UpdateAfterListChange<ISignalTriggeringValue>(null, item, OpenAccessEnhancedGetiSignalTriggerings(this), args);
            }
            else
            {
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Generic add entry point. The list argument is matched by reference against each owned
        /// list, and the call is forwarded to the typed method, which runs the checks. A list that
        /// is none of them goes to the base class. newObject is cast without a type test, so a
        /// wrong type raises InvalidCastException.
        /// </summary>
        internal override int Add(IList list, object newObject)
        {
            if (object.ReferenceEquals(list, this.FrameTriggerings))
            {
                return this.AddFrameTriggering((FrameTriggeringValue) newObject);
            }
            if (object.ReferenceEquals(list, this.IPduTriggerings))
            {
                return this.AddIPduTriggering((IPduTriggeringValue) newObject);
            }
            if (object.ReferenceEquals(list, this.ISignalTriggerings))
            {
                return this.AddISignalTriggering((ISignalTriggeringValue) newObject);
            }
            // Both the reference list and its AliveTargets view count as the connector list, so
            // callers using either reach AddConnector with a connector entity.
            if (object.ReferenceEquals(list, this.Connectors) || object.ReferenceEquals(list, this.Connectors.AliveTargets))
            {
                return this.AddConnector((CommunicationConnectorValue) newObject);
            }
            return base.Add(list, newObject);
        }

        /// <summary>
        /// Insert counterpart of Add, using the same reference matching and forwarding but
        /// returning nothing.
        /// </summary>
        internal override void Insert(IList list, int index, object newObject)
        {
            if (object.ReferenceEquals(list, this.FrameTriggerings))
            {
                this.InsertFrameTriggering(index, (FrameTriggeringValue) newObject);
            }
            else if (object.ReferenceEquals(list, this.IPduTriggerings))
            {
                this.InsertIPduTriggering(index, (IPduTriggeringValue) newObject);
            }
            else if (object.ReferenceEquals(list, this.ISignalTriggerings))
            {
                this.InsertISignalTriggering(index, (ISignalTriggeringValue) newObject);
            }
            else if (object.ReferenceEquals(list, this.Connectors) || object.ReferenceEquals(list, this.Connectors.AliveTargets))
            {
                this.InsertConnector(index, (CommunicationConnectorValue) newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }

        /// <summary>
        /// Adds without any Check… call and raises only the add event. Triggering items are stored
        /// as given.
        /// </summary>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            if (object.ReferenceEquals(list, this.FrameTriggerings))
            {
                int num = OpenAccessEnhancedGetframeTriggerings(this).InternalAdd((FrameTriggeringValue) newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetframeTriggerings(this), num, newObject);
                base.UpdateAfterListChange<FrameTriggeringValue>(null, (FrameTriggeringValue) newObject, OpenAccessEnhancedGetframeTriggerings(this), args);
            }
            else if (object.ReferenceEquals(list, this.IPduTriggerings))
            {
                int num2 = OpenAccessEnhancedGetiPduTriggerings(this).InternalAdd((IPduTriggeringValue) newObject);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiPduTriggerings(this), num2, newObject);
                base.UpdateAfterListChange<IPduTriggeringValue>(null, (IPduTriggeringValue) newObject, OpenAccessEnhancedGetiPduTriggerings(this), eventArgs);
            }
            else if (object.ReferenceEquals(list, this.ISignalTriggerings))
            {
                int num3 = OpenAccessEnhancedGetiSignalTriggerings(this).InternalAdd((ISignalTriggeringValue) newObject);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiSignalTriggerings(this), num3, newObject);
                base.UpdateAfterListChange<ISignalTriggeringValue>(null, (ISignalTriggeringValue) newObject, OpenAccessEnhancedGetiSignalTriggerings(this), e);
            }
            else if (object.ReferenceEquals(list, this.Connectors) || object.ReferenceEquals(list, this.Connectors.AliveTargets))
            {
                // Here newObject must already be an ObjectReference rather than a connector. No
                // connector's Channel is updated, unlike in AddConnector.
                int num4 = this.Connectors.InternalAdd((ObjectReference) newObject);
                EntityListChangedEventArgs args3 = EntityListChangedEventArgs.AddItem(this.Connectors, num4, newObject);
                base.UpdateAfterListChange<ObjectReference>(null, (ObjectReference) newObject, this.Connectors, args3);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }

        /// <summary>
        /// Copies plainImportData from the source before the base update runs. The cast requires
        /// the source to be a PhysicalChannelValue.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            this.InitializePrimitivesForCopy((PhysicalChannelValue) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Check-only counterpart of Add with the same list matching; nothing is changed.
        /// </summary>
        internal override torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (object.ReferenceEquals(list, this.FrameTriggerings))
            {
                return this.CheckAddFrameTriggering((FrameTriggeringValue) newObject);
            }
            if (object.ReferenceEquals(list, this.IPduTriggerings))
            {
                return this.CheckAddIPduTriggering((IPduTriggeringValue) newObject);
            }
            if (object.ReferenceEquals(list, this.ISignalTriggerings))
            {
                return this.CheckAddISignalTriggering((ISignalTriggeringValue) newObject);
            }
            if (object.ReferenceEquals(list, this.Connectors) || object.ReferenceEquals(list, this.Connectors.AliveTargets))
            {
                return this.CheckAddConnector((CommunicationConnectorValue) newObject);
            }
            return base.CheckAdd(list, newObject);
        }

        /// <summary>
        /// The source list decides which typed move check runs. Each of those checks then asks the
        /// destination's owner.
        /// </summary>
        internal override torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (object.ReferenceEquals(sourceList, this.FrameTriggerings))
            {
                return this.CheckMoveFrameTriggeringTo((FrameTriggeringValue) entity, destinationList, newIndex);
            }
            if (object.ReferenceEquals(sourceList, this.IPduTriggerings))
            {
                return this.CheckMoveIPduTriggeringTo((IPduTriggeringValue) entity, destinationList, newIndex);
            }
            if (object.ReferenceEquals(sourceList, this.ISignalTriggerings))
            {
                return this.CheckMoveISignalTriggeringTo((ISignalTriggeringValue) entity, destinationList, newIndex);
            }
            if (object.ReferenceEquals(sourceList, this.Connectors) || object.ReferenceEquals(sourceList, this.Connectors.AliveTargets))
            {
                return this.CheckMoveConnectorTo((CommunicationConnectorValue) entity, destinationList, newIndex);
            }
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// Dispatches to the typed remove checks, which test writability and, for triggerings, a
        /// non-null item.
        /// </summary>
        internal override torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (object.ReferenceEquals(list, this.FrameTriggerings))
            {
                return this.CheckRemoveFrameTriggering((FrameTriggeringValue) oldObject);
            }
            if (object.ReferenceEquals(list, this.IPduTriggerings))
            {
                return this.CheckRemoveIPduTriggering((IPduTriggeringValue) oldObject);
            }
            if (object.ReferenceEquals(list, this.ISignalTriggerings))
            {
                return this.CheckRemoveISignalTriggering((ISignalTriggeringValue) oldObject);
            }
            if (object.ReferenceEquals(list, this.Connectors) || object.ReferenceEquals(list, this.Connectors.AliveTargets))
            {
                return this.CheckRemoveConnector((CommunicationConnectorValue) oldObject);
            }
            return base.CheckRemove(list, oldObject);
        }

        /// <summary>
        /// Only the three triggering lists are handled here; any other list, Connectors included,
        /// goes to base.Clear.
        /// </summary>
        internal override void Clear(IList list)
        {
            if (object.ReferenceEquals(list, this.FrameTriggerings))
            {
                this.ClearFrameTriggerings();
            }
            else if (object.ReferenceEquals(list, this.IPduTriggerings))
            {
                this.ClearIPduTriggerings();
            }
            else if (object.ReferenceEquals(list, this.ISignalTriggerings))
            {
                this.ClearISignalTriggerings();
            }
            else
            {
                base.Clear(list);
            }
        }

        /// <summary>
        /// Creates the four owned lists with this element as owner; plainImportData stays null.
        /// </summary>
        private void Initialize()
        {
            this.iSignalTriggerings = new OrderedEntityList<ISignalTriggeringValue>(this);
            this.iPduTriggerings = new OrderedEntityList<IPduTriggeringValue>(this);
            this.frameTriggerings = new OrderedEntityList<FrameTriggeringValue>(this);
            this.connectors = new ObjectReferenceList<ObjectReference>(this);
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
        }

        /// <summary>
        /// Reads and writes through the persistence accessors, so a source value that is not yet
        /// loaded is fetched and a managed target records the change.
        /// </summary>
        private void InitializePrimitivesForCopy(PhysicalChannelValue source)
        {
            OpenAccessEnhancedSetplainImportData(this, OpenAccessEnhancedGetplainImportData(source));
        }

        /// <summary>
        /// Dispatch for moves within one list; it returns whatever the typed move returns.
        /// </summary>
        internal override bool Move(IList list, int from, int to)
        {
            if (object.ReferenceEquals(list, this.FrameTriggerings))
            {
                return this.MoveFrameTriggering(from, to);
            }
            if (object.ReferenceEquals(list, this.IPduTriggerings))
            {
                return this.MoveIPduTriggering(from, to);
            }
            if (object.ReferenceEquals(list, this.ISignalTriggerings))
            {
                return this.MoveISignalTriggering(from, to);
            }
            if (object.ReferenceEquals(list, this.Connectors) || object.ReferenceEquals(list, this.Connectors.AliveTargets))
            {
                return this.MoveConnector(from, to);
            }
            return base.Move(list, from, to);
        }

        /// <summary>
        /// Returns false without touching the list when from equals to or when InternalMove
        /// refuses. Otherwise it reports an ItemMovedInside event with the reference now at index
        /// to.
        /// </summary>
        public bool MoveConnector(int from, int to)
        {
            if ((from != to) && this.Connectors.InternalMove(from, to))
            {
                ObjectReference newReference = this.Connectors[to];
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(this.Connectors, from, to, newReference);
                this.UpdateAfterORListChange(null, null, this.Connectors, eventArgs);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the connector from this channel and inserts it through the destination owner's
        /// Insert, so the destination runs its own insert path. The cast to IEntityList relies on
        /// the check having rejected any other list. Returns false when the check fails or the
        /// connector is not referenced here.
        /// </summary>
        public bool MoveConnectorTo(CommunicationConnectorValue item, IList destinationList, int newIndex)
        {
            if (this.CheckMoveConnectorTo(item, destinationList, newIndex))
            {
                ObjectReference connectorReference;
                bool flag = this.Connectors.InternalRemove(item, out connectorReference);
                if (flag)
                {
                    ((IEntityList) destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
                    // The source index is reported as -1 because InternalRemove does not give back
                    // the old position.
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(this.Connectors, -1, (IReadOnlyBaseEntityList) destinationList, newIndex, connectorReference);
                    this.UpdateAfterORListChange(null, null, this.Connectors, eventArgs);
                    // The removed reference is deleted first. DisconnectChannelFromEcuConnector
                    // then clears the connector's channel only if it still points here, leaving it
                    // alone when a destination channel has already taken it over.
                    connectorReference.Delete();
                    this.DisconnectChannelFromEcuConnector(item);
                }
                return flag;
            }
            return false;
        }

        /// <summary>
        /// Reorders inside the frame list. When from equals to, or InternalMove refuses, it returns
        /// false with no event. The PDU and signal versions below match this one.
        /// </summary>
        public bool MoveFrameTriggering(int from, int to)
        {
            if ((from != to) && OpenAccessEnhancedGetframeTriggerings(this).InternalMove(from, to))
            {
                FrameTriggeringValue newValue = OpenAccessEnhancedGetframeTriggerings(this)[to];
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetframeTriggerings(this), from, to, (FrameTriggeringValue) newValue);
                base.UpdateAfterListChange<FrameTriggeringValue>(null, null, OpenAccessEnhancedGetframeTriggerings(this), args);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves a frame triggering to another list after CheckMoveFrameTriggeringTo passes,
        /// removing it here before inserting it there. A failed check goes to
        /// EvaluateResultForException. The PDU and signal versions below match.
        /// </summary>
        public bool MoveFrameTriggeringTo(FrameTriggeringValue item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveFrameTriggeringTo(item, destinationList, newIndex);
            if (result && OpenAccessEnhancedGetframeTriggerings(this).InternalRemove(item))
            {
                // Calls IList.Insert on the destination directly, whereas the connector move calls
                // the destination owner's Insert.
                destinationList.Insert(newIndex, item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetframeTriggerings(this), -1, (IReadOnlyBaseEntityList) destinationList, newIndex, item);
                base.UpdateAfterListChange<FrameTriggeringValue>(null, null, OpenAccessEnhancedGetframeTriggerings(this), args);
                return result;
            }
            BaseElement.EvaluateResultForException(result);
            return result;
        }

        public bool MoveIPduTriggering(int from, int to)
        {
            if ((from != to) && OpenAccessEnhancedGetiPduTriggerings(this).InternalMove(from, to))
            {
                IPduTriggeringValue newValue = OpenAccessEnhancedGetiPduTriggerings(this)[to];
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetiPduTriggerings(this), from, to, (IPduTriggeringValue) newValue);
                base.UpdateAfterListChange<IPduTriggeringValue>(null, null, OpenAccessEnhancedGetiPduTriggerings(this), args);
                return true;
            }
            return false;
        }

        public bool MoveIPduTriggeringTo(IPduTriggeringValue item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveIPduTriggeringTo(item, destinationList, newIndex);
            if (result && OpenAccessEnhancedGetiPduTriggerings(this).InternalRemove(item))
            {
                destinationList.Insert(newIndex, item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetiPduTriggerings(this), -1, (IReadOnlyBaseEntityList) destinationList, newIndex, item);
                base.UpdateAfterListChange<IPduTriggeringValue>(null, null, OpenAccessEnhancedGetiPduTriggerings(this), args);
                return result;
            }
            BaseElement.EvaluateResultForException(result);
            return result;
        }

        public bool MoveISignalTriggering(int from, int to)
        {
            if ((from != to) && OpenAccessEnhancedGetiSignalTriggerings(this).InternalMove(from, to))
            {
                ISignalTriggeringValue newValue = OpenAccessEnhancedGetiSignalTriggerings(this)[to];
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetiSignalTriggerings(this), from, to, (ISignalTriggeringValue) newValue);
                base.UpdateAfterListChange<ISignalTriggeringValue>(null, null, OpenAccessEnhancedGetiSignalTriggerings(this), args);
                return true;
            }
            return false;
        }

        public bool MoveISignalTriggeringTo(ISignalTriggeringValue item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveISignalTriggeringTo(item, destinationList, newIndex);
            if (result && OpenAccessEnhancedGetiSignalTriggerings(this).InternalRemove(item))
            {
                destinationList.Insert(newIndex, item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetiSignalTriggerings(this), -1, (IReadOnlyBaseEntityList) destinationList, newIndex, item);
                base.UpdateAfterListChange<ISignalTriggeringValue>(null, null, OpenAccessEnhancedGetiSignalTriggerings(this), args);
                return result;
            }
            BaseElement.EvaluateResultForException(result);
            return result;
        }

        /// <summary>
        /// Same dispatch as CheckMoveTo, forwarding to the typed Move…To methods.
        /// </summary>
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (object.ReferenceEquals(sourceList, this.FrameTriggerings))
            {
                return this.MoveFrameTriggeringTo((FrameTriggeringValue) entity, destinationList, newIndex);
            }
            if (object.ReferenceEquals(sourceList, this.ISignalTriggerings))
            {
                return this.MoveISignalTriggeringTo((ISignalTriggeringValue) entity, destinationList, newIndex);
            }
            if (object.ReferenceEquals(sourceList, this.IPduTriggerings))
            {
                return this.MoveIPduTriggeringTo((IPduTriggeringValue) entity, destinationList, newIndex);
            }
            if (object.ReferenceEquals(sourceList, this.Connectors) || object.ReferenceEquals(sourceList, this.Connectors.AliveTargets))
            {
                return this.MoveConnectorTo((CommunicationConnectorValue) entity, destinationList, newIndex);
            }
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// Base rule for the controllers a channel accepts. After the null assertion, it returns
        /// ElementCheckResult.Empty whatever the controller is. Overriding types can narrow it.
        /// </summary>
        protected internal virtual torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsControllerValidForChannel(CommunicationControllerValue value)
        {
            DoAssert.IfArgumentNull<CommunicationControllerValue>(value, "Communication Controller");
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Default frame-triggering rule: only IsPropertyNull under the name FrameTriggering.
        /// CheckAddFrameTriggering applies this rule last, after writability and the namespace
        /// check.
        /// </summary>
        protected virtual torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsTriggeringTypeValid(FrameTriggeringValue value)
        {
            return ElementCheckResultHelper.IsPropertyNull(value, "FrameTriggering");
        }

        /// <summary>
        /// Sorts the matched list in place with InternalSort and reports a Reorganized event. For
        /// connectors, the references themselves are sorted.
        /// </summary>
        internal override void Sort(IList list)
        {
            if (object.ReferenceEquals(list, this.FrameTriggerings))
            {
                OpenAccessEnhancedGetframeTriggerings(this).InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetframeTriggerings(this));
                base.UpdateAfterListChange<FrameTriggeringValue>(null, null, OpenAccessEnhancedGetframeTriggerings(this), args);
            }
            else if (object.ReferenceEquals(list, this.IPduTriggerings))
            {
                OpenAccessEnhancedGetiPduTriggerings(this).InternalSort();
                EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetiPduTriggerings(this));
                base.UpdateAfterListChange<IPduTriggeringValue>(null, null, OpenAccessEnhancedGetiPduTriggerings(this), e);
            }
            else if (object.ReferenceEquals(list, this.ISignalTriggerings))
            {
                OpenAccessEnhancedGetiSignalTriggerings(this).InternalSort();
                EntityListChangedEventArgs args3 = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetiSignalTriggerings(this));
                base.UpdateAfterListChange<ISignalTriggeringValue>(null, null, OpenAccessEnhancedGetiSignalTriggerings(this), args3);
            }
            else if (object.ReferenceEquals(list, this.Connectors) || object.ReferenceEquals(list, this.Connectors.AliveTargets))
            {
                this.Connectors.InternalSort();
                EntityListChangedEventArgs args4 = EntityListChangedEventArgs.Reorganized(this.Connectors);
                base.UpdateAfterListChange<ObjectReference>(null, null, this.Connectors, args4);
            }
            else
            {
                base.Sort(list);
            }
        }

        /// <summary>
        /// Extends the base class info with the four lists and the string field. Each entry pairs
        /// the field name with a static getter (plus a setter for the string) that goes through the
        /// persistence accessors. The lists carry the attribute IDs of their field attributes:
        /// OwnedMembers for triggerings and OwnedEntities for connectors.
        /// </summary>
        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            info.AddListFieldInfo<ISignalTriggeringValue>("iSignalTriggerings", ElementListFieldGetter_iSignalTriggerings, Namespace.OwnedMembersAttribute.ID);
            info.AddListFieldInfo<IPduTriggeringValue>("iPduTriggerings", ElementListFieldGetter_iPduTriggerings, Namespace.OwnedMembersAttribute.ID);
            info.AddListFieldInfo<FrameTriggeringValue>("frameTriggerings", ElementListFieldGetter_frameTriggerings, Namespace.OwnedMembersAttribute.ID);
            info.AddListFieldInfo<ObjectReference>("connectors", ElementListFieldGetter_connectors, BaseElement.OwnedEntitiesAttribute.ID);
            info.AddPrimitiveScalarFieldInfo<string>("plainImportData", PrimitiveScalarFieldGetter_plainImportData, PrimitiveScalarFieldSetter_plainImportData);
            return info;
        }

        /// <summary>
        /// Overload for callers that do not need the index.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddFrameTriggering(FrameTriggeringValue item)
        {
            int index;
            return this.TryAddFrameTriggering(item, out index);
        }

        /// <summary>
        /// When CheckAddFrameTriggering passes, the item is appended and an AddItem event is
        /// reported. Otherwise index is -1 and the failing result is returned without an exception.
        /// The PDU and signal TryAdd methods below match.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddFrameTriggering(FrameTriggeringValue item, out int index)
        {
            ElementCheckResult result = this.CheckAddFrameTriggering(item);
            if (result)
            {
                index = OpenAccessEnhancedGetframeTriggerings(this).InternalAdd(item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetframeTriggerings(this), index, item);
                base.UpdateAfterListChange<FrameTriggeringValue>(null, item, OpenAccessEnhancedGetframeTriggerings(this), args);
            }
            else
            {
                index = -1;
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddIPduTriggering(IPduTriggeringValue item)
        {
            int index;
            return this.TryAddIPduTriggering(item, out index);
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddIPduTriggering(IPduTriggeringValue item, out int index)
        {
            ElementCheckResult result = this.CheckAddIPduTriggering(item);
            if (result)
            {
                index = OpenAccessEnhancedGetiPduTriggerings(this).InternalAdd(item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiPduTriggerings(this), index, item);
                base.UpdateAfterListChange<IPduTriggeringValue>(null, item, OpenAccessEnhancedGetiPduTriggerings(this), args);
            }
            else
            {
                index = -1;
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddISignalTriggering(ISignalTriggeringValue item)
        {
            int index;
            return this.TryAddISignalTriggering(item, out index);
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddISignalTriggering(ISignalTriggeringValue item, out int index)
        {
            ElementCheckResult result = this.CheckAddISignalTriggering(item);
            if (result)
            {
                index = OpenAccessEnhancedGetiSignalTriggerings(this).InternalAdd(item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiSignalTriggerings(this), index, item);
                base.UpdateAfterListChange<ISignalTriggeringValue>(null, item, OpenAccessEnhancedGetiSignalTriggerings(this), args);
            }
            else
            {
                index = -1;
            }
            return result;
        }

        /// <summary>
        /// Runs the remove check, then InternalRemove. The removal event is raised only when
        /// InternalRemove finds the item. The PDU and signal versions below match.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryRemoveFrameTriggering(FrameTriggeringValue item)
        {
            ElementCheckResult result = this.CheckRemoveFrameTriggering(item);
            if (result && OpenAccessEnhancedGetframeTriggerings(this).InternalRemove(item))
            {
                // Index -1 because the removed position is not known here.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetframeTriggerings(this), -1, item);
                // The removed item is passed as the first, old-value argument, with null as the
                // new value.
                base.UpdateAfterListChange<FrameTriggeringValue>(item, null, OpenAccessEnhancedGetframeTriggerings(this), args);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryRemoveIPduTriggering(IPduTriggeringValue item)
        {
            ElementCheckResult result = this.CheckRemoveIPduTriggering(item);
            if (result && OpenAccessEnhancedGetiPduTriggerings(this).InternalRemove(item))
            {
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetiPduTriggerings(this), -1, item);
                base.UpdateAfterListChange<IPduTriggeringValue>(item, null, OpenAccessEnhancedGetiPduTriggerings(this), args);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryRemoveISignalTriggering(ISignalTriggeringValue item)
        {
            ElementCheckResult result = this.CheckRemoveISignalTriggering(item);
            if (result && OpenAccessEnhancedGetiSignalTriggerings(this).InternalRemove(item))
            {
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetiSignalTriggerings(this), -1, item);
                base.UpdateAfterListChange<ISignalTriggeringValue>(item, null, OpenAccessEnhancedGetiSignalTriggerings(this), args);
            }
            return result;
        }

        /// <summary>
        /// Dispatches removal by reference match, including the AliveTargets view for connectors.
        /// </summary>
        internal override bool Remove(IList list, object oldObject)
        {
            if (object.ReferenceEquals(list, this.FrameTriggerings))
            {
                return this.RemoveFrameTriggering((FrameTriggeringValue) oldObject);
            }
            if (object.ReferenceEquals(list, this.IPduTriggerings))
            {
                return this.RemoveIPduTriggering((IPduTriggeringValue) oldObject);
            }
            if (object.ReferenceEquals(list, this.ISignalTriggerings))
            {
                return this.RemoveISignalTriggering((ISignalTriggeringValue) oldObject);
            }
            if (object.ReferenceEquals(list, this.Connectors) || object.ReferenceEquals(list, this.Connectors.AliveTargets))
            {
                return this.RemoveConnector((CommunicationConnectorValue) oldObject);
            }
            return base.Remove(list, oldObject);
        }

        /// <summary>
        /// Removes the connector's reference, reports the removal, deletes the reference object,
        /// and then clears the connector's Channel via DisconnectChannelFromEcuConnector. Returns
        /// false if the check fails or no reference for the connector exists.
        /// </summary>
        public bool RemoveConnector(CommunicationConnectorValue item)
        {
            if (this.CheckRemoveConnector(item))
            {
                ObjectReference connectorReference;
                bool flag = this.Connectors.InternalRemove(item, out connectorReference);
                if (flag)
                {
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(this.Connectors, -1, connectorReference);
                    base.UpdateAfterORListChange(item, connectorReference, this.Connectors, eventArgs);
                    connectorReference.Delete();
                    this.DisconnectChannelFromEcuConnector(item);
                }
                return flag;
            }
            return false;
        }

        /// <summary>
        /// Same as RemoveConnector up to deleting the reference, but the connector's Channel is
        /// left pointing at this channel.
        /// </summary>
        public bool RemoveConnectorWithoutDeletion(CommunicationConnectorValue item)
        {
            if (this.CheckRemoveConnector(item))
            {
                ObjectReference connectorReference;
                bool flag = this.Connectors.InternalRemove(item, out connectorReference);
                if (flag)
                {
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(this.Connectors, -1, connectorReference);
                    base.UpdateAfterORListChange(item, connectorReference, this.Connectors, eventArgs);
                    connectorReference.Delete();
                }
                return flag;
            }
            return false;
        }

        /// <summary>
        /// Throwing wrapper over TryRemoveFrameTriggering; the result converts to the returned
        /// bool. The PDU and signal wrappers below match.
        /// </summary>
        public bool RemoveFrameTriggering(FrameTriggeringValue item)
        {
            ElementCheckResult result = this.TryRemoveFrameTriggering(item);
            if (!result)
            {
                BaseElement.EvaluateResultForException(result);
            }
            return result;
        }

        public bool RemoveIPduTriggering(IPduTriggeringValue item)
        {
            ElementCheckResult result = this.TryRemoveIPduTriggering(item);
            if (!result)
            {
                BaseElement.EvaluateResultForException(result);
            }
            return result;
        }

        public bool RemoveISignalTriggering(ISignalTriggeringValue item)
        {
            ElementCheckResult result = this.TryRemoveISignalTriggering(item);
            if (!result)
            {
                BaseElement.EvaluateResultForException(result);
            }
            return result;
        }

        /// <summary>
        /// Sorts all four owned lists through the Sort dispatch, each raising its own Reorganized
        /// event.
        /// </summary>
        public virtual void SortChilds()
        {
            this.Sort(OpenAccessEnhancedGetframeTriggerings(this));
            this.Sort(OpenAccessEnhancedGetiPduTriggerings(this));
            this.Sort(OpenAccessEnhancedGetiSignalTriggerings(this));
            this.Sort(this.Connectors);
        }

        /// <summary>
        /// Used by the owner-only constructor. proposalName goes to Namespace.CreateNewDefaultName
        /// together with the PhysicalChannelPrefix.
        /// </summary>
        private static string DefaultName(CommunicationClusterValue owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, TopologyResources.PhysicalChannelPrefix, proposalName);
        }

        /// <summary>
        /// Leaves all lists unset. The static registration and OpenAccessEnhancedNewInstance use
        /// this constructor, and the state manager then fills the fields.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected PhysicalChannelValue()
        {
        }

        /// <summary>
        /// The base constructor takes the name and owner, and then Initialize creates the empty
        /// lists.
        /// </summary>
        public PhysicalChannelValue(string name, CommunicationClusterValue owner) : base(name, owner)
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Derives a default name from the owner before delegating to the named constructor.
        /// </summary>
        public PhysicalChannelValue(CommunicationClusterValue owner) : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Deep-copies each list through the copy protocol and copies plainImportData, and only
        /// then hands each copied list this instance via UpdateEntityListOwnerAfterCopy. Source
        /// lists are read through the accessors, so lists that are not yet loaded are fetched
        /// first.
        /// </summary>
        protected PhysicalChannelValue(PhysicalChannelValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
            this.iPduTriggerings = OpenAccessEnhancedGetiPduTriggerings(source).DeepCopy(copyProtocol) as OrderedEntityList<IPduTriggeringValue>;
            this.frameTriggerings = OpenAccessEnhancedGetframeTriggerings(source).DeepCopy(copyProtocol) as OrderedEntityList<FrameTriggeringValue>;
            this.iSignalTriggerings = OpenAccessEnhancedGetiSignalTriggerings(source).DeepCopy(copyProtocol) as OrderedEntityList<ISignalTriggeringValue>;
            this.connectors = OpenAccessEnhancedGetconnectors(source).DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>;
            this.InitializePrimitivesForCopy(source);
            this.iPduTriggerings.UpdateEntityListOwnerAfterCopy(this);
            this.frameTriggerings.UpdateEntityListOwnerAfterCopy(this);
            this.iSignalTriggerings.UpdateEntityListOwnerAfterCopy(this);
            this.connectors.UpdateEntityListOwnerAfterCopy(this);
        }

        protected internal override void DeepUpdatedPostProcessing()
        {
            base.DeepUpdatedPostProcessing();
        }

        protected internal override void DeepUpdatedPreProcessing()
        {
            base.DeepUpdatedPreProcessing();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }

        /// <summary>
        /// Returns the own fields (5) plus the inherited ones, the same kind of count this class
        /// reads from ValueElement in its static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (5 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Both overloads build an empty instance through the parameterless constructor, then
        /// attach the state manager and flags. The oid argument is not used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, object oid)
        {
            PhysicalChannelValue value = new PhysicalChannelValue();
            value.OpenAccessEnhancedReplaceStateManager(stateManager);
            value.OpenAccessEnhancedReplaceFlags();
            return value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            PhysicalChannelValue value = new PhysicalChannelValue();
            value.OpenAccessEnhancedReplaceStateManager(stateManager);
            value.OpenAccessEnhancedReplaceFlags();
            return value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            return base.OpenAccessEnhancedMemberwiseClone();
        }

        /// <summary>
        /// Hands one of this class's five fields to the state manager. The relative index is the
        /// absolute index minus the inherited count. Example: with 12 inherited fields, index 15
        /// gives case 3, the signal triggerings. Indices outside 0–4 go to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    base.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.connectors);
                    break;

                case 1:
                    base.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.frameTriggerings);
                    break;

                case 2:
                    base.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iPduTriggerings);
                    break;

                case 3:
                    base.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.iSignalTriggerings);
                    break;

                case 4:
                    base.OpenAccessEnhancedStateManager.providedStringField(this, index, this.plainImportData);
                    break;

                default:
                    base.OpenAccessEnhancedProvideField(index);
                    break;
            }
        }

        /// <summary>
        /// Inverse of OpenAccessEnhancedProvideField: it takes the value for one slot from the
        /// state manager and stores it in the matching field, using the same case numbering.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.connectors = (ObjectReferenceList<ObjectReference>) this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;

                case 1:
                    this.frameTriggerings = (OrderedEntityList<FrameTriggeringValue>) this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;

                case 2:
                    this.iPduTriggerings = (OrderedEntityList<IPduTriggeringValue>) this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;

                case 3:
                    this.iSignalTriggerings = (OrderedEntityList<ISignalTriggeringValue>) this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    break;

                case 4:
                    this.plainImportData = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;

                default:
                    base.OpenAccessEnhancedReplaceField(index);
                    break;
            }
        }

        /// <summary>
        /// Delegate targets registered in CreateDomainClassInfo. Each casts the element and reads
        /// through the persistence accessor, so a list that is not yet loaded is fetched.
        /// </summary>
        private static OrderedEntityList<ISignalTriggeringValue> ElementListFieldGetter_iSignalTriggerings(IBaseElement item)
        {
            return OpenAccessEnhancedGetiSignalTriggerings((PhysicalChannelValue) item);
        }

        private static OrderedEntityList<IPduTriggeringValue> ElementListFieldGetter_iPduTriggerings(IBaseElement item)
        {
            return OpenAccessEnhancedGetiPduTriggerings((PhysicalChannelValue) item);
        }

        private static OrderedEntityList<FrameTriggeringValue> ElementListFieldGetter_frameTriggerings(IBaseElement item)
        {
            return OpenAccessEnhancedGetframeTriggerings((PhysicalChannelValue) item);
        }

        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_connectors(IBaseElement item)
        {
            return OpenAccessEnhancedGetconnectors((PhysicalChannelValue) item);
        }

        /// <summary>
        /// Getter and setter pair for plainImportData registered with the class info. The setter
        /// does not run the writability check that the PlainImportData property performs.
        /// </summary>
        private static string PrimitiveScalarFieldGetter_plainImportData(IBaseElement item)
        {
            return OpenAccessEnhancedGetplainImportData((PhysicalChannelValue) item);
        }

        private static void PrimitiveScalarFieldSetter_plainImportData(IBaseElement item, string value)
        {
            OpenAccessEnhancedSetplainImportData((PhysicalChannelValue) item, value);
        }

        /// <summary>
        /// Runs once for the type before first use. It sets the slot count, reads ValueElement's
        /// managed field count as the offset, and registers the type with
        /// PersistentClassesRegistry.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static PhysicalChannelValue()
        {
            OpenAccessEnhancedSlotCount = 5;
            OpenAccessEnhancedInheritedFieldCount = ValueElement.OpenAccessEnhancedGetManagedFieldCount();
            // The order of this array is the slot order: connectors, frameTriggerings,
            // iPduTriggerings, iSignalTriggerings, plainImportData. It matches indices 0–4 used
            // everywhere else. Renaming a field makes GetField return null for it here.
            FieldInfo[] enhancedFields = new FieldInfo[] { typeof(PhysicalChannelValue).GetField("connectors", BindingFlags.NonPublic | BindingFlags.Instance), typeof(PhysicalChannelValue).GetField("frameTriggerings", BindingFlags.NonPublic | BindingFlags.Instance), typeof(PhysicalChannelValue).GetField("iPduTriggerings", BindingFlags.NonPublic | BindingFlags.Instance), typeof(PhysicalChannelValue).GetField("iSignalTriggerings", BindingFlags.NonPublic | BindingFlags.Instance), typeof(PhysicalChannelValue).GetField("plainImportData", BindingFlags.NonPublic | BindingFlags.Instance) };
            Type baseType = typeof(ValueElement);
            // Registers a prototype built with the parameterless constructor, together with the
            // field array and ValueElement as the base type.
            PersistentClassesRegistry.RegisterType(typeof(PhysicalChannelValue), enhancedFields, baseType, new PhysicalChannelValue());
        }
    }
}

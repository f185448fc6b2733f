/*
 * Models a persistent network-management PDU entity holding a length, three optional integer
 * positions and lengths, and an owned, ordered list of signal-to-PDU mappings. Every public change
 * follows one pattern: a Check method only validates, a Try method validates and then applies, and
 * the plain setter or method throws through BaseElement.EvaluateResultForException when the check
 * fails. Generic list operations from the entity framework reach this class through internal
 * overrides that compare the list by reference with the mapping list. All field reads and writes
 * go through static accessors that defer to the Telerik OpenAccess state manager when one is
 * attached, and the static constructor registers the field layout with OpenAccess.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.Communication
{
    using torneTec.SystemDesk.Components.Pool;
    using torneTec.SystemDesk.Entities.Communication.Messages;
    using torneTec.SystemDesk.Entities.Communication.Exceptions;
    using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

    

    /// <summary>
    /// Entity class <see cref="NmPduValue"/>
    /// </summary>
    
    
    [PersistentAttribute()]
    [ContextID(101, 820, 43)]
    [DomainClassInfo()]
    [ElementTypeName("Nm PDU")]
    [IsSearchable()]
    [StandardIcon(typeof(CommunicationResources), "_031409_16")]
    [global::System.Serializable()]
    public sealed class NmPduValue : // NAMESPACE PARENT torneTec.SystemDesk.Entities.Communication.CommunicationFolderValue
                                                PduValue,
                                                ICIdentifier
                                            , IAffectsSignalMapping
                                            , IChildSortableEntity
                                            , Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        /// <summary>
        /// Sorting state is not stored in this class; both queries and the setter pass this
        /// instance to ChildSorting, which keeps the flag per child type.
        /// </summary>
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        #region Fields

        /// <summary>
        /// Read and written only through OpenAccessEnhancedGetlength and
        /// OpenAccessEnhancedSetlength. The public setter keeps it non-negative, but the
        /// domain-info setter does not check it.
        /// </summary>
        private int length;
        /// <summary>
        /// Null means the position is unset. A non-null value must pass the same non-negative check
        /// as Length.
        /// </summary>
        private Nullable<int> nmCbvPosition;
        /// <summary>
        /// Null means unset. A non-null value is range-checked by IsLengthValid, so any value of
        /// zero or more is accepted.
        /// </summary>
        private Nullable<int> nmNidPosition;
        /// <summary>
        /// Optional. Null skips validation, and a non-null value must not be negative.
        /// </summary>
        private Nullable<int> nmUserDataLength;
        /// <summary>
        /// The owned-members marker makes each mapping a namespace child of this PDU.
        /// CheckAddSignalToPduMapping calls CheckNamespaceItem for this reason, and
        /// CreateDomainClassInfo passes the same attribute ID for this list.
        /// </summary>
        [Namespace.OwnedMembersAttribute]
        private torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ISignalToIPduMappingValue> signalToPduMappings;
        /// <summary>
        /// Built once on the first GetDomainClassInfo call and then shared by every NmPduValue
        /// instance.
        /// </summary>
        private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;
        /// <summary>
        /// Number of persistent fields declared by the base classes. Adding 0 to 4 to it gives this
        /// class's absolute field numbers in the state manager.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Count of persistent fields declared here. It must equal the number of fieldInfos entries
        /// and the number of switch cases in ReplaceField and ProvideField.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves signalToPduMappings null. The ORM fills it later through
        /// OpenAccessEnhancedReplaceField. The static constructor and both NewInstance overrides
        /// also call this constructor.
        /// </summary>
        [Obsolete("Only for ORM purposes")]
        protected NmPduValue()
        {
        }
        
        /// <summary>
        /// Each new PDU gets its own empty ordered list whose owner is this instance. List
        /// operations rely on that owner to route checks back here.
        /// </summary>
        public NmPduValue(string name, CommunicationFolderValue owner) : base(name, owner)
        {
            signalToPduMappings = new OrderedEntityList<ISignalToIPduMappingValue>(this);
        }

        /// <summary>
        /// Passes a null proposal to DefaultName, so the folder chooses the whole default name from
        /// the NmPdu prefix.
        /// </summary>
        public NmPduValue(CommunicationFolderValue owner) : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Copy constructor used by DeepCopy. It copies the scalar fields first and then
        /// deep-copies the mapping list through the same copy protocol. An element reached twice
        /// therefore maps to a single copy.
        /// </summary>
        protected NmPduValue(NmPduValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
            InitializePrimitivesForCopy(source);
            // DeepCopy returns object, so the cast with as restores the list type. A result of
            // another type would leave the field null.
            signalToPduMappings = 
                OpenAccessEnhancedGetsignalToPduMappings(source).DeepCopy(copyProtocol)
                    as OrderedEntityList<ISignalToIPduMappingValue>;
            // The copied list still points at the source PDU as owner until it is rebound here.
            // Without this step, list operations on the copy would be routed to the original.
            this.signalToPduMappings.UpdateEntityListOwnerAfterCopy(this);
        }

        
        /// <summary>
        /// Delegates uniqueness to Namespace.CreateNewDefaultName. That method receives the owning
        /// folder, the NmPdu prefix from the resources and the optional proposal.
        /// </summary>
        private static string DefaultName(CommunicationFolderValue owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.NmPduPrefix, proposalName);
        }
        #endregion

        #region Properties


        #region Property Length
        [PropertyChangedEvent]
        [FieldAliasAttribute("length")]
        [global::System.ComponentModel.Category("Debug")]
        [UncheckedGetterAttribute()]
        public int Length
        {
            // Reads through the accessor so that a field the state manager has not loaded yet is
            // fetched before it is returned.
            get
            {
                return OpenAccessEnhancedGetlength(this);
            }

            // Assigning an invalid value throws. For example, Length = -1 fails IsLengthValid, and
            // EvaluateResultForException raises the LengthInvalidException built by that check.
            set
            {
                ElementCheckResult result = TrySetLength(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        /// <summary>
        /// Writes and raises the change notification only when the value really changes. Assigning
        /// 8 to a Length that is already 8 produces no UpdateAfterPrimitiveChange call.
        /// </summary>
        private void SetLength(int value)
        {
            if (OpenAccessEnhancedGetlength(this) != value)
            {
                OpenAccessEnhancedSetlength(this, value);
                UpdateAfterPrimitiveChange("Length", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Returns the check result whether or not the write happened, so callers can show the
        /// message instead of catching an exception.
        /// </summary>
        public ElementCheckResult TrySetLength(int value)
        {
            ElementCheckResult result = CheckSetLength(value);
            if (result)
                SetLength(value);
            return result;

        }
        /// <summary>
        /// The range check runs only after the writeability check passes. A read-only element
        /// therefore reports only the writeability failure, even for a negative value.
        /// </summary>
        public ElementCheckResult CheckSetLength(int value)
        {
            ElementCheckResult result = CheckIsWriteable();
            if (result)
                result &= IsLengthValid(value);
            return result;
        }

        /// <summary>
        /// Rejects only negative values: 0 and any positive int pass. The two lambdas build the
        /// message and the exception only when a caller asks for them.
        /// </summary>
        private ElementCheckResult IsLengthValid(int value)
        {
            
            // Example: -3 goes into this branch and yields a failing result that carries
            // LengthInvalidMessage(-3).
            if (value < 0)
                return new ElementCheckResult(() =>
                {
                    return new LengthInvalidMessage(value);
                }, () => 
                { 
                    return new torneTec.SystemDesk.Entities.Communication.Exceptions.LengthInvalidException(new LengthInvalidMessage(value));
                });
            // Empty is the success result, since an if on the result treats it as passed.
            return ElementCheckResult.Empty;
        }

        #endregion


        #region Property NmCbvPosition
        [PropertyChangedEvent]
        [FieldAliasAttribute("nmCbvPosition")]
        [global::System.ComponentModel.Category("Debug")]
        [UncheckedGetterAttribute()]
        public Nullable<int> NmCbvPosition
        {
            // Reads through the accessor, so the value may come from the state manager instead of
            // the field.
            get
            {
                return OpenAccessEnhancedGetnmCbvPosition(this);
            }

            // Null is always accepted here apart from the writeability check. A negative value
            // makes the setter throw.
            set
            {
                ElementCheckResult result = TrySetNmCbvPosition(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Positions reuse the non-negative length rule, so a rejected position reports a
        /// LengthInvalidMessage. Example: -2 is rejected, while null and 0 are accepted.
        /// </summary>
        public ElementCheckResult CheckSetNmCbvPosition(Nullable<int> value)
        {
            ElementCheckResult result = CheckIsWriteable();
            if (value.HasValue)
            {
                if (result)
                    result &= IsLengthValid(value.Value);
            }
            return result;
        }

        /// <summary>
        /// Nullable inequality treats null and a value as different, so switching from 5 to null
        /// still raises the change notification.
        /// </summary>
        private void SetNmCbvPosition(Nullable<int> value)
        {
            if (OpenAccessEnhancedGetnmCbvPosition(this) != value)
            {
                OpenAccessEnhancedSetnmCbvPosition(this, value);
                UpdateAfterPrimitiveChange("NmCbvPosition", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Validates and then applies. A failing result comes back without changing the field.
        /// </summary>
        public ElementCheckResult TrySetNmCbvPosition(Nullable<int> value)
        {
            ElementCheckResult result = CheckSetNmCbvPosition(value);
            if (result)
                SetNmCbvPosition(value);
            return result;

        }
        #endregion


        #region Property NmNidPosition
        [PropertyChangedEvent]
        [FieldAliasAttribute("nmNidPosition")]
        [global::System.ComponentModel.Category("Debug")]
        [UncheckedGetterAttribute()]
        public Nullable<int> NmNidPosition
        {
            // Goes through the accessor so that unloaded persistent state is fetched first.
            get
            {
                return OpenAccessEnhancedGetnmNidPosition(this);
            }

            // Throws on a negative value or a non-writeable element. Null clears the value.
            set
            {
                ElementCheckResult result = TrySetNmNidPosition(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Same rule as NmCbvPosition: null skips the range check, and a value must be 0 or more.
        /// </summary>
        public ElementCheckResult CheckSetNmNidPosition(Nullable<int> value)
        {
            ElementCheckResult result = CheckIsWriteable();
            if (value.HasValue)
            {
                if (result)
                    result &= IsLengthValid(value.Value);
            }
            return result;
        }

        /// <summary>
        /// Notifies only when the stored value changes, with null treated as its own value.
        /// </summary>
        private void SetNmNidPosition(Nullable<int> value)
        {
            if (OpenAccessEnhancedGetnmNidPosition(this) != value)
            {
                OpenAccessEnhancedSetnmNidPosition(this, value);
                UpdateAfterPrimitiveChange("NmNidPosition", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Returns the result of the check. The field changes only if the check passed.
        /// </summary>
        public ElementCheckResult TrySetNmNidPosition(Nullable<int> value)
        {
            ElementCheckResult result = CheckSetNmNidPosition(value);
            if (result)
                SetNmNidPosition(value);
            return result;
        }
        #endregion


        #region Property NmUserDataLength
        [PropertyChangedEvent]
        [FieldAliasAttribute("nmUserDataLength")]
        [global::System.ComponentModel.Category("Debug")]
        [UncheckedGetterAttribute()]
        public Nullable<int> NmUserDataLength
        {
            // Reads through the persistent accessor.
            get
            {
                return OpenAccessEnhancedGetnmUserDataLength(this);
            }

            // Rejects negative values by throwing. Null is allowed.
            set
            {
                ElementCheckResult result = TrySetNmUserDataLength(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Null skips the range test. Any non-null value must satisfy IsLengthValid.
        /// </summary>
        public ElementCheckResult CheckSetNmUserDataLength(Nullable<int> value)
        {
            ElementCheckResult result = CheckIsWriteable();
            if (value.HasValue)
            {
                if (result)
                    result &= IsLengthValid(value.Value);
            }
            return result;
        }

        /// <summary>
        /// Writes through the accessor and notifies only on a real change.
        /// </summary>
        private void SetNmUserDataLength(Nullable<int> value)
        {
            if (OpenAccessEnhancedGetnmUserDataLength(this) != value)
            {
                OpenAccessEnhancedSetnmUserDataLength(this, value);
                UpdateAfterPrimitiveChange("NmUserDataLength", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Apply-if-valid counterpart of CheckSetNmUserDataLength.
        /// </summary>
        public ElementCheckResult TrySetNmUserDataLength(Nullable<int> value)
        {
            ElementCheckResult result = CheckSetNmUserDataLength(value);
            if (result)
                SetNmUserDataLength(value);
            return result;

        }
        #endregion




                

        #region Property SignalToPduMappings
        [global::System.ComponentModel.Category("Debug")]
        [UncheckedGetterAttribute()]
        public IEntityList<ISignalToIPduMappingValue> SignalToPduMappings
        {
            // Returns the list through the read-only interface type. Adding, removing and moving
            // should use this class's methods so that checks and change events run.
            get 
            {
                return OpenAccessEnhancedGetsignalToPduMappings(this);
            }
        }
        /// <summary>
        /// Stops one system signal, or one system signal group, from being mapped twice into this
        /// PDU. The candidate's SystemSignal is compared by reference with the SystemSignal of each
        /// existing mapping's signal, and only mappings of the same kind are compared. If the
        /// candidate's SystemSignal is neither kind, for example null, the method returns success
        /// without looping.
        /// </summary>
        internal ElementCheckResult CheckSystemSignalNotContainedInSignalToPduMappings(ISignalValue iSignalToCheck)
        {
            if (iSignalToCheck.SystemSignal is SystemSignalValue)
            {
                // Mappings whose Signal is null are skipped, so they never count as duplicates.
                foreach (ISignalToIPduMappingValue mapping in SignalToPduMappings)
                {
                    ISignalValue signal = mapping.Signal;
                    if (signal != null)
                    {
                        if (signal.SystemSignal is SystemSignalValue)
                        {
                            SystemSignalValue systemSignal = (SystemSignalValue)signal.SystemSignal;
                            if (systemSignal == iSignalToCheck.SystemSignal)
                            {
                                // Returns on the first match. The message and the exception are
                                // built lazily and name the duplicated system signal.
                                return new ElementCheckResult(new GetMessageDelegate(() => { return new SystemSignalAlreadyMappedInIPduMessage(systemSignal.Name); }),
                                                          new GetExceptionDelegate(() => { return new SystemSignalAlreadyMappedInIPduException(new SystemSignalAlreadyMappedInIPduMessage(systemSignal.Name)); })
                                                          );
                            }
                        }
                    }
                }
            }
            else if (iSignalToCheck.SystemSignal is SystemSignalGroupValue)
            {
                // Same scan as above for signal groups. A group is compared only with mappings
                // whose system signal is also a group.
                foreach (ISignalToIPduMappingValue mapping in SignalToPduMappings)
                {
                    ISignalValue signal = mapping.Signal;
                    if (signal != null)
                    {
                        if (signal.SystemSignal is SystemSignalGroupValue)
                        {
                            SystemSignalGroupValue systemSignal = (SystemSignalGroupValue)signal.SystemSignal;
                            if (systemSignal == iSignalToCheck.SystemSignal)
                            {
                                return new ElementCheckResult(new GetMessageDelegate(() => { return new SystemSignalAlreadyMappedInIPduMessage(systemSignal.Name); }),
                                                          new GetExceptionDelegate(() => { return new SystemSignalAlreadyMappedInIPduException(new SystemSignalAlreadyMappedInIPduMessage(systemSignal.Name)); })
                                                          );
                            }
                        }
                    }
                }
            }
            // Reached when no duplicate exists, which includes the case of an empty mapping list.
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// A null item throws at once through DoAssert. After that, the checks run in order:
        /// writeability, namespace acceptance, and then the duplicate system-signal test. Each
        /// check runs only if the earlier ones passed.
        /// </summary>
        public ElementCheckResult CheckAddSignalToPduMapping(ISignalToIPduMappingValue item)
        {
            DoAssert.IfArgumentNull(item, "item");
            ElementCheckResult result = CheckIsWriteable();
            if (result)
                result &= CheckNamespaceItem(item);
        
            // A mapping without a signal skips the duplicate test, so any number of signal-less
            // mappings can be added.
            if (item.Signal != null)
            {
                if (result)
                    result &= CheckSystemSignalNotContainedInSignalToPduMappings(item.Signal);
            }

            return result;
        }

        public ElementCheckResult TryAddSignalToPduMapping(ISignalToIPduMappingValue item)
        {
            int index;
            return TryAddSignalToPduMapping(item, out index);
        }
        
        /// <summary>
        /// Appends at the end and reports the position in index. For example, adding to a list of 3
        /// mappings gives index 3. On failure nothing is added and index is -1.
        /// </summary>
        public ElementCheckResult TryAddSignalToPduMapping(ISignalToIPduMappingValue item, out int index)
        {
            ElementCheckResult result = CheckAddSignalToPduMapping(item);
            if (result)
            {
                index = OpenAccessEnhancedGetsignalToPduMappings(this).InternalAdd(item);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetsignalToPduMappings(this), index, item);
                // UpdateAfterListChange receives null as the old item and the added item as the
                // new one, together with the AddItem event arguments.
                UpdateAfterListChange<ISignalToIPduMappingValue>(null, item, OpenAccessEnhancedGetsignalToPduMappings(this), eventArgs);
            }
            else
            {
                index = -1;
            }
            return result;

        }

        /// <summary>
        /// Throws when any check fails. Otherwise it returns the index at which the mapping was
        /// appended.
        /// </summary>
        public int AddSignalToPduMapping(ISignalToIPduMappingValue item)
        {
            int index;
            ElementCheckResult result = TryAddSignalToPduMapping(item, out index);
            if (!result)
                BaseElement.EvaluateResultForException(result);
            return index;
        }
        /// <summary>
        /// Runs the same checks as adding, then places the item at index instead of at the end. A
        /// failed check throws, and the list is not changed.
        /// </summary>
        public void InsertSignalToPduMapping(int index, ISignalToIPduMappingValue item)
        {
            ElementCheckResult result = CheckAddSignalToPduMapping(item);
            if (result)
            {
                OpenAccessEnhancedGetsignalToPduMappings(this).InternalInsert(index, item);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetsignalToPduMappings(this), index, item);
                UpdateAfterListChange<ISignalToIPduMappingValue>(null, item, OpenAccessEnhancedGetsignalToPduMappings(this), eventArgs);
            }
            else
                BaseElement.EvaluateResultForException(result);
        }

        /// <summary>
        /// The probe mapping is created inside the BaseElement.TempElementCreation using scope only
        /// so that it can be passed to the check. It is never added to the list.
        /// </summary>
        public ElementCheckResult CheckAddNewSignalToPduMapping()
        {
            using (BaseElement.TempElementCreation())
            {
                return CheckAddSignalToPduMapping(CreateNewSignalToPduMapping());
            }
        }
        
        /// <summary>
        /// Checks whether a mapping to this signal could be added. The same duplicate rule applies:
        /// a signal whose system signal is already mapped fails.
        /// </summary>
        public ElementCheckResult CheckAddNewSignalToPduMapping(ISignalValue signalToReference)
        {
            using (BaseElement.TempElementCreation())
            {
                return CheckAddSignalToPduMapping(CreateNewSignalToPduMapping(signalToReference));
            }
        }

        /// <summary>
        /// Checks a whole chain without committing it. The owning folder must accept a new ISignal
        /// for the abstract signal, and a temporary ISignal built in the TempElementCreation scope
        /// must then pass the mapping checks. Both results are combined with &amp;.
        /// </summary>
        public ElementCheckResult CheckAddNewSignalToPduMapping(AbstractSignalValue signalToReference)
        {
            using (BaseElement.TempElementCreation())
            {
                // The owner is cast with as, and the next line dereferences it directly.
                CommunicationFolderValue owner = this.Owner as CommunicationFolderValue;
                ElementCheckResult result = owner.CheckAddNewISignal(signalToReference);
                if (result)
                {
                    ISignalValue tempSignal = new ISignalValue(signalToReference, owner);
                    return
                        result
                        &
                        CheckAddNewSignalToPduMapping(tempSignal);
                }
                return result;
            }
        }


        /// <summary>
        /// Creates an empty mapping owned by this PDU and appends it. Throws if the checks fail.
        /// </summary>
        public ISignalToIPduMappingValue AddNewSignalToPduMapping()
        {
            ISignalToIPduMappingValue newObject = CreateNewSignalToPduMapping();
            AddSignalToPduMapping(newObject);
            return newObject;
        }

        /// <summary>
        /// Creates the ISignal in the owning folder first and then maps it. The method returns null
        /// without changing anything when the owner is not a CommunicationFolderValue or when the
        /// folder rejects the new ISignal.
        /// </summary>
        public ISignalToIPduMappingValue AddNewSignalToPduMapping(SystemSignalValue systemSignal)
        {
            CommunicationFolderValue communicationFolderValue = this.Owner as CommunicationFolderValue;
            if(communicationFolderValue != null)
                if(communicationFolderValue.CheckAddNewISignal(systemSignal))
                {
                    // The folder gains the ISignal before AddSignalToPduMapping runs. If the
                    // mapping check then throws, the new ISignal stays in the folder.
                    ISignalValue tempISignal = communicationFolderValue.AddNewISignal(systemSignal);
                    ISignalToIPduMappingValue newObject = CreateNewSignalToPduMapping(tempISignal);
                    AddSignalToPduMapping(newObject);
                    return newObject;
                }

            return null;
        }
        /// <summary>
        /// Builds a mapping that points at an existing signal and appends it. A duplicate system
        /// signal makes AddSignalToPduMapping throw.
        /// </summary>
        public ISignalToIPduMappingValue AddNewSignalToPduMapping(ISignalValue signalToReference)
        {
            ISignalToIPduMappingValue newObject = CreateNewSignalToPduMapping(signalToReference);
            AddSignalToPduMapping(newObject);
            return newObject;
        }
        /// <summary>
        /// Only constructs the mapping with this PDU as its owner. Nothing is added to the list.
        /// </summary>
        public ISignalToIPduMappingValue CreateNewSignalToPduMapping()
        {
            return new ISignalToIPduMappingValue(this);
        }
        /// <summary>
        /// Constructs a mapping to the given signal without adding it or running any check.
        /// </summary>
        public ISignalToIPduMappingValue CreateNewSignalToPduMapping(ISignalValue item)
        {
            return new ISignalToIPduMappingValue(item, this);
        }

        /// <summary>
        /// Removing a mapping also removes its ISignal from the owning folder, so the folder's
        /// CheckRemoveISignal must pass as well. That test is skipped when the mapping has no
        /// signal or the owner is not a folder.
        /// </summary>
        public ElementCheckResult CheckRemoveSignalToPduMapping(ISignalToIPduMappingValue item)
        {
            DoAssert.IfArgumentNull(item, "item");
            var result = CheckIsWriteable();

            if (result)
            {
                ISignalValue signal = item.Signal;
                CommunicationFolderValue owner = this.Owner as CommunicationFolderValue;
                if (signal != null && owner != null)
                    result &= owner.CheckRemoveISignal(signal);
            }
            return result;
        }
        /// <summary>
        /// Removes in two steps: first the mapped ISignal from the folder, then the mapping from
        /// the list. The list removal and its event depend only on the earlier check and on
        /// InternalRemove finding the item, not on the folder call's result.
        /// </summary>
        public ElementCheckResult TryRemoveSignalToPduMapping(ISignalToIPduMappingValue item)
        {
            var result = CheckRemoveSignalToPduMapping(item);

            if (result)
            {
                ISignalValue signal = item.Signal;
                CommunicationFolderValue owner = this.Owner as CommunicationFolderValue;
                if (signal != null && owner != null)
                    result &= owner.TryRemoveISignal(signal);

                if (OpenAccessEnhancedGetsignalToPduMappings(this).InternalRemove(item))
                {
                    // RemoveItem is given -1 as the index because the position of the removed item
                    // is not known here.
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetsignalToPduMappings(this), -1, item);
                    UpdateAfterListChange<ISignalToIPduMappingValue>(item, null, OpenAccessEnhancedGetsignalToPduMappings(this), eventArgs);
                }
            }
            return result;
        }
        /// <summary>
        /// Throws on a failed check. The result is returned as bool, and it stays true even when
        /// the item was not in the list.
        /// </summary>
        public bool RemoveSignalToPduMapping(ISignalToIPduMappingValue item)
        {
            var result = TryRemoveSignalToPduMapping(item);
            if (!result)
                BaseElement.EvaluateResultForException(result);
            return result;
        }
        /// <summary>
        /// A move out of this list must first pass the removal checks, which include the folder's
        /// ISignal removal check. The owner of the destination entity list then decides whether it
        /// accepts the item. A destination that is not an IEntityList is rejected with the
        /// cannot-move message.
        /// </summary>
        public ElementCheckResult CheckMoveSignalToPduMappingTo(ISignalToIPduMappingValue item, System.Collections.IList destinationList, int newIndex)
        {
            var result = CheckRemoveSignalToPduMapping(item);

            if (result)
            {
                if (destinationList is IEntityList)
                {
                    return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
                }
                else
                {
                    return new ElementCheckResult(() => { return new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(); }, () => { return new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()); });
                }
            }
            return result;
        }
        /// <summary>
        /// Reorders within this list. Equal indices return false without an event. Example: moving
        /// from 0 to 2 in [A,B,C] gives [B,C,A], and the event reports A, read back from index 2.
        /// </summary>
        public bool MoveSignalToPduMapping(int from, int to)
        {
            if(from != to)
                if (OpenAccessEnhancedGetsignalToPduMappings(this).InternalMove(from, to))
                {
                    var item = OpenAccessEnhancedGetsignalToPduMappings(this)[to];
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetsignalToPduMappings(this), from, to, item);
                    UpdateAfterListChange(null, null, OpenAccessEnhancedGetsignalToPduMappings(this), eventArgs);
                    return true;
                }
            return false;
        }

        /// <summary>
        /// The item leaves this list through InternalRemove, so unlike TryRemoveSignalToPduMapping
        /// the mapped ISignal is not removed from the folder. It is then inserted through the
        /// destination list's own Insert, and a failed check throws before anything is moved.
        /// </summary>
        public bool MoveSignalToPduMappingTo(ISignalToIPduMappingValue item, System.Collections.IList destinationList, int newIndex)
        {
            ElementCheckResult checkResult = CheckMoveSignalToPduMappingTo(item, destinationList, newIndex);
            if (checkResult)
            {
                OpenAccessEnhancedGetsignalToPduMappings(this).InternalRemove(item);
                destinationList.Insert(newIndex, item);
                // The source index is reported as -1, because the item was found by reference
                // rather than by position.
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetsignalToPduMappings(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
                UpdateAfterListChange(null, null, OpenAccessEnhancedGetsignalToPduMappings(this), eventArgs);
            }
            else
                BaseElement.EvaluateResultForException(checkResult);
            return checkResult;
        }
        /// <summary>
        /// Clears without any checks. The snapshot is taken before InternalClear so that the
        /// Cleared event and DeleteChildren still receive every removed mapping.
        /// </summary>
        public void ClearSignalToPduMappings()
        {
            List<ISignalToIPduMappingValue> clearedList = new List<ISignalToIPduMappingValue>(OpenAccessEnhancedGetsignalToPduMappings(this));
            OpenAccessEnhancedGetsignalToPduMappings(this).InternalClear();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetsignalToPduMappings(this), clearedList);
            UpdateAfterListChange(null, null, OpenAccessEnhancedGetsignalToPduMappings(this), eventArgs);
            DeleteChildren(clearedList);
        }

        /// <summary>
        /// Adds to the mapping list without any checks. Any other list goes to the base class,
        /// which owns the inherited lists.
        /// </summary>
        internal override void AddWithoutTests(System.Collections.IList list, object newObject)
        {
            if (ReferenceEquals(list, OpenAccessEnhancedGetsignalToPduMappings(this)))
            {
                int index = OpenAccessEnhancedGetsignalToPduMappings(this).InternalAdd((ISignalToIPduMappingValue)newObject);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetsignalToPduMappings(this), index, newObject);
                UpdateAfterListChange<ISignalToIPduMappingValue>(null, (ISignalToIPduMappingValue)newObject, OpenAccessEnhancedGetsignalToPduMappings(this), eventArgs);
            }
            else
                base.AddWithoutTests(list, newObject);
        }
        /// <summary>
        /// Each list-generic override below tests reference identity with this PDU's mapping list.
        /// Only that list goes to the mapping-specific method with checks, and all other lists are
        /// passed to the base implementation.
        /// </summary>
        internal override torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
        {
            if (ReferenceEquals(list, OpenAccessEnhancedGetsignalToPduMappings(this)))
                return CheckAddSignalToPduMapping((ISignalToIPduMappingValue)newObject);
            else
                return base.CheckAdd(list, newObject);
        }
        /// <summary>
        /// Goes through AddSignalToPduMapping, so a failed check throws rather than returning -1.
        /// </summary>
        internal override int Add(System.Collections.IList list, object newObject)
        {
            if (ReferenceEquals(list, OpenAccessEnhancedGetsignalToPduMappings(this)))
                return AddSignalToPduMapping((ISignalToIPduMappingValue)newObject);
            else
                return base.Add(list, newObject);
        }
        /// <summary>
        /// Creates an empty mapping and appends it through the throwing add path.
        /// </summary>
        internal override object AddNew(System.Collections.IList list)
        {
            if (ReferenceEquals(list, OpenAccessEnhancedGetsignalToPduMappings(this)))
                return AddNewSignalToPduMapping();
            else
                return base.AddNew(list);
        }
        /// <summary>
        /// Returns an unattached mapping. The caller still has to add it.
        /// </summary>
        internal override object CreateNew(System.Collections.IList list)
        {
            if (ReferenceEquals(list, OpenAccessEnhancedGetsignalToPduMappings(this)))
                return CreateNewSignalToPduMapping();
            else
                return base.CreateNew(list);
        }
        /// <summary>
        /// Uses the checked insert, which throws on failure.
        /// </summary>
        internal override void Insert(System.Collections.IList list, int index, object newObject)
        {
            if (ReferenceEquals(list, OpenAccessEnhancedGetsignalToPduMappings(this)))
                InsertSignalToPduMapping(index, (ISignalToIPduMappingValue)newObject);
            else
                base.Insert(list, index, newObject);
        }
        /// <summary>
        /// Removes through the checked path, which also removes the mapping's ISignal from the
        /// folder.
        /// </summary>
        internal override bool Remove(System.Collections.IList list, object oldObject)
        {
            if (ReferenceEquals(list, OpenAccessEnhancedGetsignalToPduMappings(this)))
                return RemoveSignalToPduMapping((ISignalToIPduMappingValue)oldObject);
            else
                return base.Remove(list, oldObject);
        }
        /// <summary>
        /// Routes the removal check, including the folder ISignal check, for the mapping list.
        /// </summary>
        internal override torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
        {
            if (ReferenceEquals(list, OpenAccessEnhancedGetsignalToPduMappings(this)))
                return CheckRemoveSignalToPduMapping((ISignalToIPduMappingValue)oldObject);
            else
                return base.CheckRemove(list, oldObject);
        }
        /// <summary>
        /// Within-list move; equal indices return false.
        /// </summary>
        internal override bool Move(System.Collections.IList list, int from, int to)
        {
            if (ReferenceEquals(list, OpenAccessEnhancedGetsignalToPduMappings(this)))
                return MoveSignalToPduMapping(from, to);
            else
                return base.Move(list, from, to);
        }
        /// <summary>
        /// The source list picks the handler here, not the destination, because the item leaves
        /// this PDU's list.
        /// </summary>
        internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if (ReferenceEquals(sourceList, OpenAccessEnhancedGetsignalToPduMappings(this)))
                return MoveSignalToPduMappingTo((ISignalToIPduMappingValue)entity, destinationList, newIndex);
            else
                return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }
        /// <summary>
        /// Check-only counterpart of MoveTo, dispatched on the source list.
        /// </summary>
        internal override torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if (ReferenceEquals(sourceList, OpenAccessEnhancedGetsignalToPduMappings(this)))
                return CheckMoveSignalToPduMappingTo((ISignalToIPduMappingValue)entity, destinationList, newIndex);
            else
                return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// Reorders the mapping list with InternalSort and then raises one Reorganized event
        /// instead of one move event per item.
        /// </summary>
        internal override void Sort(System.Collections.IList list)
        {
            if (ReferenceEquals(list, OpenAccessEnhancedGetsignalToPduMappings(this)))
            {
                OpenAccessEnhancedGetsignalToPduMappings(this).InternalSort();
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetsignalToPduMappings(this));
                UpdateAfterListChange<ISignalToIPduMappingValue>(null, null, OpenAccessEnhancedGetsignalToPduMappings(this), eventArgs);
            }
            else
                base.Sort(list);
        }

        /// <summary>
        /// The mapping list is cleared and its children deleted. Other lists are cleared by the
        /// base class.
        /// </summary>
        internal override void Clear(System.Collections.IList list)
        {
            if (ReferenceEquals(list, OpenAccessEnhancedGetsignalToPduMappings(this)))
                ClearSignalToPduMappings();
            else
                base.Clear(list);
        }
        #endregion

        #region Initialization

        /// <summary>
        /// The copy protocol memoizes copies, so an element reached twice during one deep copy
        /// returns the copy already made and shared references stay shared. A new copy is then
        /// initialized with InitializeByORMapper.
        /// </summary>
        internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            NmPduValue result =
                new NmPduValue(this, copyProtocol);
            result.InitializeByORMapper();            
            return result;
        }
        /// <summary>
        /// Goes through the accessors on both sides, so values still held by the source's state
        /// manager are read, and an attached manager on this side records the writes. The mapping
        /// list is not touched here.
        /// </summary>
        private void InitializePrimitivesForCopy(NmPduValue source)
        {
            OpenAccessEnhancedSetlength(this, OpenAccessEnhancedGetlength(source));
            OpenAccessEnhancedSetnmCbvPosition(this, OpenAccessEnhancedGetnmCbvPosition(source));
            OpenAccessEnhancedSetnmNidPosition(this, OpenAccessEnhancedGetnmNidPosition(source));
            OpenAccessEnhancedSetnmUserDataLength(this, OpenAccessEnhancedGetnmUserDataLength(source));
        }
        /// <summary>
        /// Copies the scalar fields before the base update. The cast throws InvalidCastException if
        /// the source is not an NmPduValue.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            InitializePrimitivesForCopy((NmPduValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        #region Sort functions
        
        /// <summary>
        /// Sorts the mapping list, which is the only child list declared in this class, through the
        /// routed Sort override.
        /// </summary>
        public void SortChilds()
        {
            Sort(OpenAccessEnhancedGetsignalToPduMappings(this));
        }
        #endregion
        #endregion
    
        #region Overrides
        /// <summary>
        /// Always true, so the entity is offered for browsing whatever its state.
        /// </summary>
        [global::System.ComponentModel.Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Domain class info

        /// <summary>
        /// Extends the base class's info with this class's four scalar fields and the owned mapping
        /// list. The string keys match the field names used in FieldAliasAttribute and in the
        /// static constructor.
        /// </summary>
        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo classInfo = base.CreateDomainClassInfo();
            // The registered getter and setter call the persistent accessors directly, so access
            // through the domain info skips validation and change notification.
            classInfo.AddPrimitiveScalarFieldInfo<int>("length", PrimitiveScalarFieldGetter_length, PrimitiveScalarFieldSetter_length);
            classInfo.AddPrimitiveScalarFieldInfo<Nullable<int>>("nmCbvPosition", PrimitiveScalarFieldGetter_nmCbvPosition, PrimitiveScalarFieldSetter_nmCbvPosition);
            classInfo.AddPrimitiveScalarFieldInfo<Nullable<int>>("nmNidPosition", PrimitiveScalarFieldGetter_nmNidPosition, PrimitiveScalarFieldSetter_nmNidPosition);
            classInfo.AddPrimitiveScalarFieldInfo<Nullable<int>>("nmUserDataLength", PrimitiveScalarFieldGetter_nmUserDataLength, PrimitiveScalarFieldSetter_nmUserDataLength);
            classInfo.AddListFieldInfo<ISignalToIPduMappingValue>("signalToPduMappings", ElementListFieldGetter_signalToPduMappings, Namespace.OwnedMembersAttribute.ID);
            return classInfo;
        }

        /// <summary>
        /// Static so that it can be stored as a delegate in the shared class info. The cast throws
        /// for items of another type.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_length(IBaseElement item)
        {
            return OpenAccessEnhancedGetlength((NmPduValue)item);
        }

        /// <summary>
        /// Writes without the non-negative check or the change notification that the public setter
        /// performs.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_length(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetlength((NmPduValue)item, value);
        }

        /// <summary>
        /// Returns null when the position is unset.
        /// </summary>
        private static Nullable<int> PrimitiveScalarFieldGetter_nmCbvPosition(IBaseElement item)
        {
            return OpenAccessEnhancedGetnmCbvPosition((NmPduValue)item);
        }

        /// <summary>
        /// Unchecked write, so a negative value is stored as given.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_nmCbvPosition(IBaseElement item, Nullable<int> value)
        {
            OpenAccessEnhancedSetnmCbvPosition((NmPduValue)item, value);
        }

        /// <summary>
        /// Reads through the persistent accessor.
        /// </summary>
        private static Nullable<int> PrimitiveScalarFieldGetter_nmNidPosition(IBaseElement item)
        {
            return OpenAccessEnhancedGetnmNidPosition((NmPduValue)item);
        }

        /// <summary>
        /// Skips the public setter's validation.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_nmNidPosition(IBaseElement item, Nullable<int> value)
        {
            OpenAccessEnhancedSetnmNidPosition((NmPduValue)item, value);
        }

        /// <summary>
        /// Returns null when the value is unset.
        /// </summary>
        private static Nullable<int> PrimitiveScalarFieldGetter_nmUserDataLength(IBaseElement item)
        {
            return OpenAccessEnhancedGetnmUserDataLength((NmPduValue)item);
        }

        /// <summary>
        /// Unchecked write.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_nmUserDataLength(IBaseElement item, Nullable<int> value)
        {
            OpenAccessEnhancedSetnmUserDataLength((NmPduValue)item, value);
        }

        /// <summary>
        /// Returns the concrete ordered list for list-based access through the class info.
        /// </summary>
        private static torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ISignalToIPduMappingValue> ElementListFieldGetter_signalToPduMappings(IBaseElement item)
        {
            return OpenAccessEnhancedGetsignalToPduMappings((NmPduValue)item);
        }

        /// <summary>
        /// Builds the info on the first call and then returns the same object each time.
        /// </summary>
        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
        {
            if (staticClassInfo == null)
                staticClassInfo = CreateDomainClassInfo();
            return staticClassInfo;
        }

        #endregion

        #region OpenAccess Enhancements
        
        /// <summary>
        /// Returns the field directly unless flags are positive, a state manager is attached and
        /// the field is not loaded yet. In that case the manager supplies the value, with the
        /// in-memory field as the current value. The field number is the inherited count plus 0.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetlength(NmPduValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = a.OpenAccessEnhancedStateManager;
                if ((object) manager != null)
                {
                    int fieldNo = OpenAccessEnhancedInheritedFieldCount + 0;
                    if (!manager.isLoaded(a, fieldNo))
                        return manager.getIntField(a, fieldNo, a.length);
                }
            }
            return a.length;
        }

        /// <summary>
        /// A nonzero flag and an attached manager let the manager record the old and new value.
        /// Otherwise the value is written straight to the field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlength(NmPduValue a, int v)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = a.OpenAccessEnhancedStateManager;
                if ((object) manager != null)
                {
                    manager.setIntField(a, OpenAccessEnhancedInheritedFieldCount + 0, a.length, v);
                    return ;
                }
            }
            a.length = v;
        }

        /// <summary>
        /// Same pattern as the length getter for slot 1. Nullable ints go through the object-field
        /// API and are cast back.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static Nullable<int> OpenAccessEnhancedGetnmCbvPosition(NmPduValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = a.OpenAccessEnhancedStateManager;
                if ((object) manager != null)
                {
                    int fieldNo = OpenAccessEnhancedInheritedFieldCount + 1;
                    if (!manager.isLoaded(a, fieldNo))
                        return (Nullable<int>) manager.getObjectField(a, fieldNo, a.nmCbvPosition);
                }
            }
            return a.nmCbvPosition;
        }

        /// <summary>
        /// Hands slot 1 to the state manager when one applies, or writes the field directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnmCbvPosition(NmPduValue a, Nullable<int> v)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = a.OpenAccessEnhancedStateManager;
                if ((object) manager != null)
                {
                    manager.setObjectField(a, OpenAccessEnhancedInheritedFieldCount + 1, a.nmCbvPosition, v);
                    return ;
                }
            }
            a.nmCbvPosition = v;
        }

        /// <summary>
        /// Slot 2 getter. It may fetch the value from the state manager when the field is not
        /// loaded.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static Nullable<int> OpenAccessEnhancedGetnmNidPosition(NmPduValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = a.OpenAccessEnhancedStateManager;
                if ((object) manager != null)
                {
                    int fieldNo = OpenAccessEnhancedInheritedFieldCount + 2;
                    if (!manager.isLoaded(a, fieldNo))
                        return (Nullable<int>) manager.getObjectField(a, fieldNo, a.nmNidPosition);
                }
            }
            return a.nmNidPosition;
        }

        /// <summary>
        /// Slot 2 setter routed through the state manager.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnmNidPosition(NmPduValue a, Nullable<int> v)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = a.OpenAccessEnhancedStateManager;
                if ((object) manager != null)
                {
                    manager.setObjectField(a, OpenAccessEnhancedInheritedFieldCount + 2, a.nmNidPosition, v);
                    return ;
                }
            }
            a.nmNidPosition = v;
        }

        /// <summary>
        /// Slot 3 getter, following the same loaded-field rule.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static Nullable<int> OpenAccessEnhancedGetnmUserDataLength(NmPduValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = a.OpenAccessEnhancedStateManager;
                if ((object) manager != null)
                {
                    int fieldNo = OpenAccessEnhancedInheritedFieldCount + 3;
                    if (!manager.isLoaded(a, fieldNo))
                        return (Nullable<int>) manager.getObjectField(a, fieldNo, a.nmUserDataLength);
                }
            }
            return a.nmUserDataLength;
        }

        /// <summary>
        /// Slot 3 setter through the state manager or directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnmUserDataLength(NmPduValue a, Nullable<int> v)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = a.OpenAccessEnhancedStateManager;
                if ((object) manager != null)
                {
                    manager.setObjectField(a, OpenAccessEnhancedInheritedFieldCount + 3, a.nmUserDataLength, v);
                    return ;
                }
            }
            a.nmUserDataLength = v;
        }

        /// <summary>
        /// Unlike the scalar getters, this one does not test the flags: any attached manager is
        /// asked for slot 4 while the list is not loaded.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ISignalToIPduMappingValue> OpenAccessEnhancedGetsignalToPduMappings(NmPduValue a)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = a.OpenAccessEnhancedStateManager;
            if ((object) manager != null)
            {
                int fieldNo = OpenAccessEnhancedInheritedFieldCount + 4;
                if (!manager.isLoaded(a, fieldNo))
                    return (torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ISignalToIPduMappingValue>)
                        manager.getObjectField(a, fieldNo, a.signalToPduMappings);
            }
            return a.signalToPduMappings;
        }

        /// <summary>
        /// Manager-tracked write of slot 4, with the same missing flag test as the getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsignalToPduMappings(NmPduValue a, torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ISignalToIPduMappingValue> v)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = a.OpenAccessEnhancedStateManager;
            if ((object) manager != null)
            {
                manager.setObjectField(a, OpenAccessEnhancedInheritedFieldCount + 4, a.signalToPduMappings, v);
                return ;
            }
            a.signalToPduMappings = v;
        }
        
        /// <summary>
        /// The state manager pushes values into fields by absolute number. Subtracting the
        /// inherited count gives the local slot 0 to 4, and any other number belongs to a base
        /// class. Example: with 12 inherited fields, number 14 is local slot 2.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(
            int fieldNo)
        {
            switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: 
                    {
                        this.length =
                            OpenAccessEnhancedStateManager.replacingIntField(
                            this, fieldNo);
                        return ;
                    }
                case 1: 
                    {
                        this.nmCbvPosition =
                            (Nullable<int>)
                            OpenAccessEnhancedStateManager.replacingObjectField(
                            this, fieldNo);
                        return ;
                    }
                case 2: 
                    {
                        this.nmNidPosition =
                            (Nullable<int>)
                            OpenAccessEnhancedStateManager.replacingObjectField(
                            this, fieldNo);
                        return ;
                    }
                case 3: 
                    {
                        this.nmUserDataLength =
                            (Nullable<int>)
                            OpenAccessEnhancedStateManager.replacingObjectField(
                            this, fieldNo);
                        return ;
                    }
                case 4: 
                    {
                        this.signalToPduMappings =
                            (torneTec.SystemDesk.Entities.EntityFoundation.Collections.OrderedEntityList<ISignalToIPduMappingValue>)
                            OpenAccessEnhancedStateManager.replacingObjectField(
                            this, fieldNo);
                        return ;
                    }
                default: 
                    base.OpenAccessEnhancedReplaceField(fieldNo);
                    break;
            }
        }

        /// <summary>
        /// The state manager reads current field values by absolute number. The local slots map the
        /// same way as in ReplaceField.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(
            int fieldNo)
        {
            switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: 
                    {
                        OpenAccessEnhancedStateManager.providedIntField(
                            this, fieldNo, this.length);
                        return ;
                    }
                case 1: 
                    {
                        OpenAccessEnhancedStateManager.providedObjectField(
                            this, fieldNo, this.nmCbvPosition);
                        return ;
                    }
                case 2: 
                    {
                        OpenAccessEnhancedStateManager.providedObjectField(
                            this, fieldNo, this.nmNidPosition);
                        return ;
                    }
                case 3: 
                    {
                        OpenAccessEnhancedStateManager.providedObjectField(
                            this, fieldNo, this.nmUserDataLength);
                        return ;
                    }
                case 4: 
                    {
                        OpenAccessEnhancedStateManager.providedObjectField(
                            this, fieldNo, this.signalToPduMappings);
                        return ;
                    }
                default: 
                    base.OpenAccessEnhancedProvideField(fieldNo);
                    break;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldNo)
        {
        }

        /// <summary>
        /// Sets up the field layout before any instance can be used. The array order must match the
        /// slot offsets used in the accessors and the switch cases, and the type is registered with
        /// FibexElement as its persistent base.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static NmPduValue()
        {
            OpenAccessEnhancedSlotCount = 5;
            // Must be set before any accessor runs, because every field number is computed from
            // it.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.Systems.FibexElement.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fieldInfos = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
            fieldInfos[0] = typeof(NmPduValue).GetField("length", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fieldInfos[1] = typeof(NmPduValue).GetField("nmCbvPosition", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fieldInfos[2] = typeof(NmPduValue).GetField("nmNidPosition", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fieldInfos[3] = typeof(NmPduValue).GetField("nmUserDataLength", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fieldInfos[4] = typeof(NmPduValue).GetField("signalToPduMappings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Registers a prototype made with the parameterless ORM constructor along with the
            // reflected fields.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(NmPduValue), fieldInfos, typeof(torneTec.SystemDesk.Entities.Systems.FibexElement), new NmPduValue());
        }

        /// <summary>
        /// Total managed fields including inherited ones. For example, 12 inherited fields give 17,
        /// which is the offset a persistent subclass would start from.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates an empty instance for the ORM. The state manager is attached first and the flags
        /// are replaced afterwards.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
            Telerik.OpenAccess.SPI.dataobjects.StateManager manger)
        {
            NmPduValue instance = new NmPduValue();
            instance.OpenAccessEnhancedReplaceStateManager(manger);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Builds the instance the same way as the overload without an id.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
            Telerik.OpenAccess.SPI.dataobjects.StateManager manger, 
            object id)
        {
            NmPduValue instance = new NmPduValue();
            instance.OpenAccessEnhancedReplaceStateManager(manger);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Returns the base memberwise clone cast to this type. No fields are adjusted here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            NmPduValue clone = (NmPduValue) base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
        #endregion
    }
}

/*
 * Models a persisted entry owned by an IPduRoutingTable. It holds three enum settings (direction,
 * source module, destination modules), three single owned references and an ordered owned list of
 * destination references, all stored through Telerik OpenAccess. The public setters run a Check,
 * TrySet, Set chain, so writability is verified before any field changes, and the enum setters
 * notify only when the value really changes. The class's own logic reads and writes fields through
 * static accessors, which ask the OpenAccess state manager for unloaded or tracked fields and
 * otherwise use the plain field. List operations that BaseElement dispatches for the destination
 * list land in the DestinationIPdu methods, which raise list-change events, and copying runs
 * through DeepCopy and a private copy constructor that share one copy protocol.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    using global::System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.Communication;
    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
    using torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions;
    using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    
    
    /// <summary>
    /// Persistent element whose fields are registered twice: with OpenAccess in the static
    /// constructor and with the entity framework in CreateDomainClassInfo. Renaming or adding a
    /// field means updating both registrations, the accessor field numbers and the two switch
    /// statements together.
    /// </summary>
    [Serializable()]
    [DomainClassInfo()]
    [PersistentAttribute()]
    [ElementTypeNameAttribute("IPDU Path")]
    public class IPduPath : BaseElement, PersistenceCapable
    {
        /// <summary>
        /// Stored by the state manager as an int and cast back to the enum. It is field number 2
        /// past the inherited count in every accessor and switch.
        /// </summary>
        private IPduDirectionType direction;
        
        /// <summary>
        /// Enum value persisted as an int, field number 6 past the inherited count.
        /// </summary>
        private ComStackModuleType sourceModule;
        
        /// <summary>
        /// Holds one ComStackModuleType value, persisted as an int, field number 0 past the
        /// inherited count.
        /// </summary>
        private ComStackModuleType destModules;
        
        /// <summary>
        /// Holds an ObjectReference wrapper, not the PduValue itself; the PduValue property
        /// resolves the target through CheckGetTarget and Target. Field number 4 past the inherited
        /// count.
        /// </summary>
        [OwnedEntitiesAttribute()]
        private ObjectReference pduValue;
        
        /// <summary>
        /// Wrapper around an EcuConfigurationContainer, resolved the same way as pduValue; field
        /// number 3 past the inherited count.
        /// </summary>
        [OwnedEntitiesAttribute()]
        private ObjectReference globalPdu;
        
        /// <summary>
        /// Wrapper around an EcuConfigurationContainer, field number 5 past the inherited count.
        /// </summary>
        [OwnedEntitiesAttribute()]
        private ObjectReference sourceIPdu;
        
        /// <summary>
        /// Ordered list of wrappers, field number 1 past the inherited count. The public
        /// constructor creates it with this element as owner, and the copy constructor replaces it
        /// with a deep copy.
        /// </summary>
        [OwnedEntitiesAttribute()]
        private ObjectReferenceList<ObjectReference> destinationIPdus;
        
        private static DomainClassInfo staticClassInfo;
        
        /// <summary>
        /// Number of managed fields BaseElement already uses. Each local field number adds this
        /// offset, so this class's numbering continues directly after the base class's.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Number of fields this class adds. It must equal the size of the reflection array in the
        /// static constructor and the seven local cases in the Replace/Provide switches.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Reads go straight through the accessor with no check. Writes go through TrySetDirection,
        /// and EvaluateResultForException turns a failed check into an exception.
        /// </summary>
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public IPduDirectionType Direction
        {
            get
            {
                return IPduPath.OpenAccessEnhancedGetdirection(this);
            }
            set
            {
                ElementCheckResult checkResult = TrySetDirection(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }
        
        /// <summary>
        /// Non-throwing form of the setter: it returns the check result and writes only when that
        /// result converts to true, so callers can test writability without catching anything.
        /// </summary>
        public ElementCheckResult TrySetDirection(IPduDirectionType value)
        {
            ElementCheckResult checkResult = CheckSetDirection(value);
            if (((bool)(checkResult)))
            {
                this.SetDirection(value);
            }
            return checkResult;
        }
        
        internal void SetDirection(IPduDirectionType value)
        {
            // Comparing first means an unchanged value neither reaches the state manager as a
            // write nor raises a Direction change notification.
            if ((IPduPath.OpenAccessEnhancedGetdirection(this) != value))
            {
                IPduPath.OpenAccessEnhancedSetdirection(this, value);
                this.NotifyPropertyChanged("Direction");
            }
        }
        
        public ElementCheckResult CheckSetDirection(IPduDirectionType value)
        {
            // Writability is the only rule checked; the value itself is not inspected, so any enum
            // value passes, including numbers outside the declared members.
            ElementCheckResult checkResult = this.CheckIsWriteable();
            return checkResult;
        }
        
        /// <summary>
        /// Same pattern as Direction: an unchecked read, and a write that throws when
        /// TrySetSourceModule reports a failed check.
        /// </summary>
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public ComStackModuleType SourceModule
        {
            get
            {
                return IPduPath.OpenAccessEnhancedGetsourceModule(this);
            }
            set
            {
                ElementCheckResult checkResult = TrySetSourceModule(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }
        
        public ElementCheckResult TrySetSourceModule(ComStackModuleType value)
        {
            ElementCheckResult checkResult = CheckSetSourceModule(value);
            if (((bool)(checkResult)))
            {
                this.SetSourceModule(value);
            }
            return checkResult;
        }
        
        internal void SetSourceModule(ComStackModuleType value)
        {
            // Skipping equal values keeps SourceModule notifications limited to real changes.
            if ((IPduPath.OpenAccessEnhancedGetsourceModule(this) != value))
            {
                IPduPath.OpenAccessEnhancedSetsourceModule(this, value);
                this.NotifyPropertyChanged("SourceModule");
            }
        }
        
        public ElementCheckResult CheckSetSourceModule(ComStackModuleType value)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            return checkResult;
        }
        
        /// <summary>
        /// Same pattern as Direction for the destination module value.
        /// </summary>
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public ComStackModuleType DestModules
        {
            get
            {
                return IPduPath.OpenAccessEnhancedGetdestModules(this);
            }
            set
            {
                ElementCheckResult checkResult = TrySetDestModules(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }
        
        public ElementCheckResult TrySetDestModules(ComStackModuleType value)
        {
            ElementCheckResult checkResult = CheckSetDestModules(value);
            if (((bool)(checkResult)))
            {
                this.SetDestModules(value);
            }
            return checkResult;
        }
        
        internal void SetDestModules(ComStackModuleType value)
        {
            // Skipping equal values keeps DestModules notifications limited to real changes.
            if ((IPduPath.OpenAccessEnhancedGetdestModules(this) != value))
            {
                IPduPath.OpenAccessEnhancedSetdestModules(this, value);
                this.NotifyPropertyChanged("DestModules");
            }
        }
        
        public ElementCheckResult CheckSetDestModules(ComStackModuleType value)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            return checkResult;
        }
        
        /// <summary>
        /// Shown under the Debug category in property grids. Because TrySetPduValue is private,
        /// this setter is the public way to change the reference, and it throws on a failed check.
        /// </summary>
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        [System.ComponentModel.CategoryAttribute("Debug")]
        public PduValue PduValue
        {
            get
            {
                return this.GetPduValue();
            }
            set
            {
                ElementCheckResult checkResult = TrySetPduValue(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }
        
        /// <summary>
        /// Returns null both when no wrapper is stored and when the stored wrapper cannot resolve
        /// its target, so the two cases look the same to callers. Otherwise it casts Target to
        /// PduValue, which throws InvalidCastException if the target is of another type.
        /// </summary>
        private PduValue GetPduValue()
        {
            if (((IPduPath.OpenAccessEnhancedGetpduValue(this) == null) 
                        || (!((bool)(IPduPath.OpenAccessEnhancedGetpduValue(this).CheckGetTarget())))))
            {
                return null;
            }
            return ((PduValue)(IPduPath.OpenAccessEnhancedGetpduValue(this).Target));
        }
        
        /// <summary>
        /// BaseElement.SetORProperty receives the current wrapper, a callback, the new target, this
        /// owner and the property name. Any replacement wrapper reaches the field only through the
        /// callback, which writes via the accessor so the state manager records the change.
        /// </summary>
        internal void SetPduValue(PduValue value)
        {
            BaseElement.SetORProperty(IPduPath.OpenAccessEnhancedGetpduValue(this), delegate(ObjectReference newOR)
                    {
                        IPduPath.OpenAccessEnhancedSetpduValue(this, newOR);
                    }, value, this, "PduValue", 0);
        }
        
        private ElementCheckResult TrySetPduValue(PduValue value)
        {
            ElementCheckResult checkResult = CheckSetPduValue(value);
            if (((bool)(checkResult)))
            {
                this.SetPduValue(value);
            }
            return checkResult;
        }
        
        /// <summary>
        /// Only writability is tested; the target's type or ownership is not looked at here.
        /// </summary>
        public ElementCheckResult CheckSetPduValue(PduValue value)
        {
            return this.CheckIsWriteable();
        }
        
        /// <summary>
        /// Debug-category reference to a container, set through the throwing check-then-set chain
        /// like PduValue.
        /// </summary>
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        [System.ComponentModel.CategoryAttribute("Debug")]
        public EcuConfigurationContainer GlobalPdu
        {
            get
            {
                return this.GetGlobalPdu();
            }
            set
            {
                ElementCheckResult checkResult = TrySetGlobalPdu(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }
        
        /// <summary>
        /// Resolves the wrapper the same way as GetPduValue: it returns null for a missing or
        /// unresolvable reference and casts Target otherwise.
        /// </summary>
        private EcuConfigurationContainer GetGlobalPdu()
        {
            if (((IPduPath.OpenAccessEnhancedGetglobalPdu(this) == null) 
                        || (!((bool)(IPduPath.OpenAccessEnhancedGetglobalPdu(this).CheckGetTarget())))))
            {
                return null;
            }
            return ((EcuConfigurationContainer)(IPduPath.OpenAccessEnhancedGetglobalPdu(this).Target));
        }
        
        /// <summary>
        /// Stores any new wrapper through the accessor callback so the state manager sees the
        /// write.
        /// </summary>
        internal void SetGlobalPdu(EcuConfigurationContainer value)
        {
            BaseElement.SetORProperty(IPduPath.OpenAccessEnhancedGetglobalPdu(this), delegate(ObjectReference newOR)
                    {
                        IPduPath.OpenAccessEnhancedSetglobalPdu(this, newOR);
                    }, value, this, "GlobalPdu", 0);
        }
        
        /// <summary>
        /// Writes only after CheckSetGlobalPdu passes; a failed result is returned unchanged for
        /// the public setter to evaluate.
        /// </summary>
        private ElementCheckResult TrySetGlobalPdu(EcuConfigurationContainer value)
        {
            ElementCheckResult checkResult = CheckSetGlobalPdu(value);
            if (((bool)(checkResult)))
            {
                this.SetGlobalPdu(value);
            }
            return checkResult;
        }
        
        public ElementCheckResult CheckSetGlobalPdu(EcuConfigurationContainer value)
        {
            return this.CheckIsWriteable();
        }
        
        /// <summary>
        /// Debug-category reference to the source container, set through the same chain as
        /// GlobalPdu.
        /// </summary>
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        [System.ComponentModel.CategoryAttribute("Debug")]
        public EcuConfigurationContainer SourceIPdu
        {
            get
            {
                return this.GetSourceIPdu();
            }
            set
            {
                ElementCheckResult checkResult = TrySetSourceIPdu(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }
        
        /// <summary>
        /// Returns null when no wrapper is stored or its target cannot be resolved, and otherwise
        /// casts Target to EcuConfigurationContainer.
        /// </summary>
        private EcuConfigurationContainer GetSourceIPdu()
        {
            if (((IPduPath.OpenAccessEnhancedGetsourceIPdu(this) == null) 
                        || (!((bool)(IPduPath.OpenAccessEnhancedGetsourceIPdu(this).CheckGetTarget())))))
            {
                return null;
            }
            return ((EcuConfigurationContainer)(IPduPath.OpenAccessEnhancedGetsourceIPdu(this).Target));
        }
        
        /// <summary>
        /// Routes the replacement wrapper into the field via the accessor so the state manager
        /// tracks it.
        /// </summary>
        internal void SetSourceIPdu(EcuConfigurationContainer value)
        {
            BaseElement.SetORProperty(IPduPath.OpenAccessEnhancedGetsourceIPdu(this), delegate(ObjectReference newOR)
                    {
                        IPduPath.OpenAccessEnhancedSetsourceIPdu(this, newOR);
                    }, value, this, "SourceIPdu", 0);
        }
        
        /// <summary>
        /// Writes only when CheckSetSourceIPdu passes.
        /// </summary>
        private ElementCheckResult TrySetSourceIPdu(EcuConfigurationContainer value)
        {
            ElementCheckResult checkResult = CheckSetSourceIPdu(value);
            if (((bool)(checkResult)))
            {
                this.SetSourceIPdu(value);
            }
            return checkResult;
        }
        
        public ElementCheckResult CheckSetSourceIPdu(EcuConfigurationContainer value)
        {
            return this.CheckIsWriteable();
        }
        
        /// <summary>
        /// Returns the stored list instance itself and offers no setter. The list reference is
        /// replaced only through the accessor, in the constructors.
        /// </summary>
        [UncheckedGetter()]
        [System.ComponentModel.CategoryAttribute("Debug")]
        public IObjectReferenceList<ObjectReference> DestinationIPdus
        {
            get
            {
                return IPduPath.OpenAccessEnhancedGetdestinationIPdus(this);
            }
        }
        
        /// <summary>
        /// Adds an already built ObjectReference without running CheckAddDestinationIPdu. It
        /// reports through UpdateAfterListChange, not the OR variant used by AddDestinationIPdu.
        /// </summary>
        internal override void AddWithoutTests(System.Collections.IList list, object newObject)
        {
            // Identity comparison: only the exact list instance held in destinationIPdus is
            // handled here, and any other list goes to the base class.
            if ((list == IPduPath.OpenAccessEnhancedGetdestinationIPdus(this)))
            {
                int index = IPduPath.OpenAccessEnhancedGetdestinationIPdus(this).InternalAdd(((ObjectReference)(newObject)));
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), index, newObject);
                this.UpdateAfterListChange(null, ((ObjectReference)(newObject)), IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), args);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }
        
        /// <summary>
        /// Casts the untyped item to EcuConfigurationContainer, so a non-null item of another type
        /// throws InvalidCastException before any check runs. The returned index comes from
        /// AddDestinationIPdu.
        /// </summary>
        internal override int Add(System.Collections.IList list, object newObject)
        {
            if ((list == IPduPath.OpenAccessEnhancedGetdestinationIPdus(this)))
            {
                return this.AddDestinationIPdu(((EcuConfigurationContainer)(newObject)));
            }
            else
            {
                return base.Add(list, newObject);
            }
        }
        
        /// <summary>
        /// Routes to InsertDestinationIPdu, which skips the insert without an exception when its
        /// check fails.
        /// </summary>
        internal override void Insert(System.Collections.IList list, int index, object newObject)
        {
            if ((list == IPduPath.OpenAccessEnhancedGetdestinationIPdus(this)))
            {
                this.InsertDestinationIPdu(index, ((EcuConfigurationContainer)(newObject)));
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }
        
        /// <summary>
        /// Lets generic list code ask for the same rules AddDestinationIPdu enforces, including the
        /// null assertion.
        /// </summary>
        internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
        {
            if ((list == IPduPath.OpenAccessEnhancedGetdestinationIPdus(this)))
            {
                return this.CheckAddDestinationIPdu(((EcuConfigurationContainer)(newObject)));
            }
            else
            {
                return base.CheckAdd(list, newObject);
            }
        }
        
        /// <summary>
        /// Returns false when the check fails or the container is not in the list; other lists go
        /// to the base class.
        /// </summary>
        internal override bool Remove(System.Collections.IList list, object oldObject)
        {
            if ((list == IPduPath.OpenAccessEnhancedGetdestinationIPdus(this)))
            {
                return this.RemoveDestinationIPdu(((EcuConfigurationContainer)(oldObject)));
            }
            else
            {
                return base.Remove(list, oldObject);
            }
        }
        
        /// <summary>
        /// Routes to CheckRemoveDestinationIPdu, which asserts non-null and tests writability.
        /// </summary>
        internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
        {
            if ((list == IPduPath.OpenAccessEnhancedGetdestinationIPdus(this)))
            {
                return this.CheckRemoveDestinationIPdu(((EcuConfigurationContainer)(oldObject)));
            }
            else
            {
                return base.CheckRemove(list, oldObject);
            }
        }
        
        /// <summary>
        /// Moves within this list only; no check is run first, unlike add and remove.
        /// </summary>
        internal override bool Move(System.Collections.IList list, int from, int to)
        {
            if ((list == IPduPath.OpenAccessEnhancedGetdestinationIPdus(this)))
            {
                return this.MoveDestinationIPdu(from, to);
            }
            else
            {
                return base.Move(list, from, to);
            }
        }
        
        /// <summary>
        /// The branch is chosen by the source list; the destination may belong to any owner, and
        /// its acceptance is decided in CheckMoveDestinationIPduTo.
        /// </summary>
        internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if ((sourceList == IPduPath.OpenAccessEnhancedGetdestinationIPdus(this)))
            {
                return this.MoveDestinationIPduTo(((EcuConfigurationContainer)(entity)), destinationList, newIndex);
            }
            else
            {
                return base.MoveTo(sourceList, entity, destinationList, newIndex);
            }
        }
        
        /// <summary>
        /// Applies the destination owner's add rules when the source is this element's list.
        /// </summary>
        internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if ((sourceList == IPduPath.OpenAccessEnhancedGetdestinationIPdus(this)))
            {
                return this.CheckMoveDestinationIPduTo(((EcuConfigurationContainer)(entity)), destinationList, newIndex);
            }
            else
            {
                return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
            }
        }
        
        /// <summary>
        /// Sorts in place and raises a Reorganized event. No single item is added or removed, which
        /// is why both item arguments to UpdateAfterListChange are null.
        /// </summary>
        internal override void Sort(System.Collections.IList list)
        {
            if ((list == IPduPath.OpenAccessEnhancedGetdestinationIPdus(this)))
            {
                IPduPath.OpenAccessEnhancedGetdestinationIPdus(this).InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(IPduPath.OpenAccessEnhancedGetdestinationIPdus(this));
                this.UpdateAfterListChange(null, null, IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), args);
            }
            else
            {
                base.Sort(list);
            }
        }
        
        /// <summary>
        /// Routes to ClearDestinationIPdu, which deletes the removed wrappers after notifying.
        /// </summary>
        internal override void Clear(System.Collections.IList list)
        {
            if ((list == IPduPath.OpenAccessEnhancedGetdestinationIPdus(this)))
            {
                this.ClearDestinationIPdu();
            }
            else
            {
                base.Clear(list);
            }
        }
        
        /// <summary>
        /// Throws when the check fails, then wraps the container in a new ObjectReference inside
        /// the list. InternalAdd reports the new position or -1, and only a non-negative index
        /// raises AddItem, so a caller that receives -1 gets no event. For example, adding to a
        /// list of two entries normally returns 2.
        /// </summary>
        public int AddDestinationIPdu(EcuConfigurationContainer ipdu)
        {
            ElementCheckResult checkResult = CheckAddDestinationIPdu(ipdu);
            BaseElement.EvaluateResultForException(checkResult);
            ObjectReference orItem;
            int index = IPduPath.OpenAccessEnhancedGetdestinationIPdus(this).InternalAdd(((IBaseElement)(ipdu)), out orItem);
            if ((index > -1))
            {
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), index, orItem);
                this.UpdateAfterORListChange(null, orItem, IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), args);
            }
            return index;
        }
        
        /// <summary>
        /// Unlike AddDestinationIPdu, a failed check here returns silently, with no insert and no
        /// exception. A passing check inserts at index and raises InsertItem for that same
        /// position.
        /// </summary>
        public void InsertDestinationIPdu(int index, EcuConfigurationContainer ipdu)
        {
            if (((bool)(CheckAddDestinationIPdu(ipdu))))
            {
                ObjectReference orItem;
                IPduPath.OpenAccessEnhancedGetdestinationIPdus(this).InternalInsert(index, ((IBaseElement)(ipdu)), out orItem);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), index, orItem);
                this.UpdateAfterORListChange(null, orItem, IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), args);
            }
        }
        
        /// <summary>
        /// A null argument is rejected by DoAssert before anything else. The writability result is
        /// then combined with CheckOwnedItem through ElementCheckResult's &amp;&amp; operator, so
        /// an ownership problem also fails the add.
        /// </summary>
        public ElementCheckResult CheckAddDestinationIPdu(EcuConfigurationContainer ipdu)
        {
            DoAssert.IfArgumentNull<EcuConfigurationContainer>(ipdu, "ipdu");
            ElementCheckResult checkResult = this.CheckIsWriteable();
            checkResult = (checkResult && this.CheckOwnedItem(ipdu));
            return checkResult;
        }
        
        /// <summary>
        /// The removal event is raised while orItem still exists, and only afterwards is the
        /// wrapper deleted. The container itself is left alone; only its ObjectReference in this
        /// list is deleted.
        /// </summary>
        public bool RemoveDestinationIPdu(EcuConfigurationContainer ipdu)
        {
            ElementCheckResult checkResult = CheckRemoveDestinationIPdu(ipdu);
            if (((bool)(checkResult)))
            {
                ObjectReference orItem;
                bool success = IPduPath.OpenAccessEnhancedGetdestinationIPdus(this).InternalRemove(ipdu, out orItem);
                if (success)
                {
                    // -1 is passed as the index because InternalRemove reports only success and
                    // the wrapper, not the position it held.
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), -1, orItem);
                    this.UpdateAfterORListChange(ipdu, orItem, IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), args);
                    orItem.Delete();
                }
                return success;
            }
            return false;
        }
        
        /// <summary>
        /// Null is rejected by DoAssert; otherwise writability is the only rule for removal.
        /// </summary>
        public ElementCheckResult CheckRemoveDestinationIPdu(EcuConfigurationContainer ipdu)
        {
            DoAssert.IfArgumentNull<EcuConfigurationContainer>(ipdu, "ipdu");
            return this.CheckIsWriteable();
        }
        
        /// <summary>
        /// When from equals to, the method returns false without touching the list or raising
        /// events. Otherwise InternalMove decides success, and the event reads the moved wrapper
        /// from its new position: moving from 0 to 2 in a list of three fires ItemMovedInside(0, 2)
        /// with the wrapper found at index 2.
        /// </summary>
        public bool MoveDestinationIPdu(int from, int to)
        {
            if (((from != to) 
                        && IPduPath.OpenAccessEnhancedGetdestinationIPdus(this).InternalMove(from, to)))
            {
                ObjectReference orItem = IPduPath.OpenAccessEnhancedGetdestinationIPdus(this)[to];
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), from, to, orItem);
                this.UpdateAfterORListChange(null, null, IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), args);
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Removes this list's wrapper and inserts the container itself into destinationList
        /// through IList.Insert. It then raises ItemMovedExtern and deletes the old wrapper; the
        /// value returned reflects only the removal result.
        /// </summary>
        public bool MoveDestinationIPduTo(EcuConfigurationContainer ipdu, System.Collections.IList destinationList, int newIndex)
        {
            if (((bool)(CheckMoveDestinationIPduTo(ipdu, destinationList, newIndex))))
            {
                ObjectReference orItem;
                bool success = IPduPath.OpenAccessEnhancedGetdestinationIPdus(this).InternalRemove(ipdu, out orItem);
                destinationList.Insert(newIndex, ipdu);
                // The source index is passed as -1 because the removal does not report where the
                // wrapper was.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), -1, ((IReadOnlyBaseEntityList)(destinationList)), newIndex, orItem);
                this.UpdateAfterORListChange(null, null, IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), args);
                orItem.Delete();
                return success;
            }
            return false;
        }
        
        /// <summary>
        /// Asks the owner of the destination entity list whether it would accept the container, via
        /// that owner's CheckAdd. Any list that is not an IEntityList always yields a failing
        /// result, whose message and exception are built lazily by the two delegates.
        /// </summary>
        public ElementCheckResult CheckMoveDestinationIPduTo(EcuConfigurationContainer ipdu, System.Collections.IList destinationList, int newIndex)
        {
            if ((destinationList is IEntityList))
            {
                return ((IEntityList)(((IInternalEntityList)(destinationList)))).EntityListOwner.CheckAdd(destinationList, ipdu);
            }
            else
            {
                return new ElementCheckResult(delegate()
                        {
                            return new CannotMoveElementToDestinationlistMessage();
                        }, delegate()
                        {
                            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
                        });
            }
        }
        
        /// <summary>
        /// The snapshot is taken before InternalClear because the Cleared event and DeleteChildren
        /// both need the wrappers that were removed. No writability check runs here.
        /// </summary>
        public void ClearDestinationIPdu()
        {
            System.Collections.Generic.List<ObjectReference> destroyed = new System.Collections.Generic.List<ObjectReference>(IPduPath.OpenAccessEnhancedGetdestinationIPdus(this));
            IPduPath.OpenAccessEnhancedGetdestinationIPdus(this).InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), destroyed);
            this.UpdateAfterORListChange(null, null, IPduPath.OpenAccessEnhancedGetdestinationIPdus(this), args);
            this.DeleteChildren(destroyed);
        }
        
        /// <summary>
        /// Constant false for every IPduPath instance, overriding the base class's answer.
        /// </summary>
        public override bool ORefTargetAllowed
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Adds all seven fields to the base description by name, each with static delegates that
        /// read and write it through the accessors. The three owned references carry
        /// OwnedEntitiesAttribute.ID, and the list field registers only a getter.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            info.AddPrimitiveScalarFieldInfo<IPduDirectionType>("direction", new PrimitiveScalarFieldGetter<IPduDirectionType>(PrimitiveScalarFieldGetter_direction), new PrimitiveScalarFieldSetter<IPduDirectionType>(PrimitiveScalarFieldSetter_direction));
            info.AddPrimitiveScalarFieldInfo<ComStackModuleType>("sourceModule", new PrimitiveScalarFieldGetter<ComStackModuleType>(PrimitiveScalarFieldGetter_sourceModule), new PrimitiveScalarFieldSetter<ComStackModuleType>(PrimitiveScalarFieldSetter_sourceModule));
            info.AddPrimitiveScalarFieldInfo<ComStackModuleType>("destModules", new PrimitiveScalarFieldGetter<ComStackModuleType>(PrimitiveScalarFieldGetter_destModules), new PrimitiveScalarFieldSetter<ComStackModuleType>(PrimitiveScalarFieldSetter_destModules));
            info.AddElementScalarFieldInfo<ObjectReference>("pduValue", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_pduValue), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_pduValue), OwnedEntitiesAttribute.ID);
            info.AddElementScalarFieldInfo<ObjectReference>("globalPdu", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_globalPdu), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_globalPdu), OwnedEntitiesAttribute.ID);
            info.AddElementScalarFieldInfo<ObjectReference>("sourceIPdu", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_sourceIPdu), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_sourceIPdu), OwnedEntitiesAttribute.ID);
            info.AddListFieldInfo<ObjectReference>("destinationIPdus", new ElementListFieldGetter<ObjectReference>(ElementListFieldGetter_destinationIPdus), OwnedEntitiesAttribute.ID);
            return info;
        }
        
        /// <summary>
        /// Each of these delegates casts the IBaseElement back to IPduPath, so the framework must
        /// pass IPduPath instances. Each goes through an accessor, so state-manager loading still
        /// applies.
        /// </summary>
        private static IPduDirectionType PrimitiveScalarFieldGetter_direction(IBaseElement item)
        {
            return IPduPath.OpenAccessEnhancedGetdirection(((IPduPath)(item)));
        }
        
        private static void PrimitiveScalarFieldSetter_direction(IBaseElement item, IPduDirectionType value)
        {
            IPduPath.OpenAccessEnhancedSetdirection(((IPduPath)(item)), value);
        }
        
        private static ComStackModuleType PrimitiveScalarFieldGetter_sourceModule(IBaseElement item)
        {
            return IPduPath.OpenAccessEnhancedGetsourceModule(((IPduPath)(item)));
        }
        
        private static void PrimitiveScalarFieldSetter_sourceModule(IBaseElement item, ComStackModuleType value)
        {
            IPduPath.OpenAccessEnhancedSetsourceModule(((IPduPath)(item)), value);
        }
        
        private static ComStackModuleType PrimitiveScalarFieldGetter_destModules(IBaseElement item)
        {
            return IPduPath.OpenAccessEnhancedGetdestModules(((IPduPath)(item)));
        }
        
        private static void PrimitiveScalarFieldSetter_destModules(IBaseElement item, ComStackModuleType value)
        {
            IPduPath.OpenAccessEnhancedSetdestModules(((IPduPath)(item)), value);
        }
        
        private static ObjectReference ElementScalarFieldGetter_pduValue(IBaseElement item)
        {
            return IPduPath.OpenAccessEnhancedGetpduValue(((IPduPath)(item)));
        }
        
        private static void ElementScalarFieldSetter_pduValue(IBaseElement item, ObjectReference value)
        {
            IPduPath.OpenAccessEnhancedSetpduValue(((IPduPath)(item)), value);
        }
        
        private static ObjectReference ElementScalarFieldGetter_globalPdu(IBaseElement item)
        {
            return IPduPath.OpenAccessEnhancedGetglobalPdu(((IPduPath)(item)));
        }
        
        private static void ElementScalarFieldSetter_globalPdu(IBaseElement item, ObjectReference value)
        {
            IPduPath.OpenAccessEnhancedSetglobalPdu(((IPduPath)(item)), value);
        }
        
        private static ObjectReference ElementScalarFieldGetter_sourceIPdu(IBaseElement item)
        {
            return IPduPath.OpenAccessEnhancedGetsourceIPdu(((IPduPath)(item)));
        }
        
        private static void ElementScalarFieldSetter_sourceIPdu(IBaseElement item, ObjectReference value)
        {
            IPduPath.OpenAccessEnhancedSetsourceIPdu(((IPduPath)(item)), value);
        }
        
        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_destinationIPdus(IBaseElement item)
        {
            return IPduPath.OpenAccessEnhancedGetdestinationIPdus(((IPduPath)(item)));
        }
        
        /// <summary>
        /// Reads through the state manager only when the flags are positive, a state manager is
        /// attached and this field is not yet loaded. getIntField gets the current value as an int
        /// and its result is cast back to the enum. In all other cases the in-memory field is
        /// returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ComStackModuleType OpenAccessEnhancedGetdestModules(IPduPath _this)
        {
            if ((_this.OpenAccessEnhancedFlags > 0))
            {
                StateManager osm = _this.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    // Local number 0 plus the base count; with, say, 12 inherited fields,
                    // destModules is absolute field 12.
                    int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!(osm.isLoaded(_this, fieldNo))))
                    {
                        return ((ComStackModuleType)(osm.getIntField(_this, fieldNo, ((int)(_this.destModules)))));
                    }
                }
            }
            return _this.destModules;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdestModules(IPduPath _this, ComStackModuleType value)
        {
            // The write goes to the state manager whenever the flags are non-zero and one is
            // attached, passing old and new values as ints. The field itself is assigned only when
            // no state manager took the write.
            if ((_this.OpenAccessEnhancedFlags != 0))
            {
                StateManager osm = _this.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    osm.setIntField(_this, (0 + OpenAccessEnhancedInheritedFieldCount), ((int)(_this.destModules)), ((int)(value)));
                    return;
                }
            }
            _this.destModules = value;
        }
        
        /// <summary>
        /// Object-valued accessors skip the flags test used by the enum accessors: any attached
        /// state manager is asked for field 1 when it is not loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetdestinationIPdus(IPduPath _this)
        {
            StateManager osm = _this.OpenAccessEnhancedStateManager;
            if ((osm != null))
            {
                int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((!(osm.isLoaded(_this, fieldNo))))
                {
                    return ((ObjectReferenceList<ObjectReference>)(osm.getObjectField(_this, fieldNo, _this.destinationIPdus)));
                }
            }
            return _this.destinationIPdus;
        }
        
        /// <summary>
        /// With a state manager attached, the list is handed to it along with the old value and the
        /// field is not assigned here. Without one, the field is set directly, as in the public
        /// constructor before persistence.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdestinationIPdus(IPduPath _this, ObjectReferenceList<ObjectReference> value)
        {
            StateManager osm = _this.OpenAccessEnhancedStateManager;
            if ((osm != null))
            {
                osm.setObjectField(_this, (1 + OpenAccessEnhancedInheritedFieldCount), _this.destinationIPdus, value);
            }
            else
            {
                _this.destinationIPdus = value;
            }
        }
        
        /// <summary>
        /// Same loading rule as the other enum getters, for local field 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IPduDirectionType OpenAccessEnhancedGetdirection(IPduPath _this)
        {
            if ((_this.OpenAccessEnhancedFlags > 0))
            {
                StateManager osm = _this.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!(osm.isLoaded(_this, fieldNo))))
                    {
                        return ((IPduDirectionType)(osm.getIntField(_this, fieldNo, ((int)(_this.direction)))));
                    }
                }
            }
            return _this.direction;
        }
        
        /// <summary>
        /// Routes the write to the state manager for local field 2 when flags and manager allow,
        /// and otherwise assigns directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdirection(IPduPath _this, IPduDirectionType value)
        {
            if ((_this.OpenAccessEnhancedFlags != 0))
            {
                StateManager osm = _this.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    osm.setIntField(_this, (2 + OpenAccessEnhancedInheritedFieldCount), ((int)(_this.direction)), ((int)(value)));
                    return;
                }
            }
            _this.direction = value;
        }
        
        /// <summary>
        /// Loads local field 3 from the state manager when it is not loaded, and otherwise returns
        /// the stored wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetglobalPdu(IPduPath _this)
        {
            StateManager osm = _this.OpenAccessEnhancedStateManager;
            if ((osm != null))
            {
                int fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
                if ((!(osm.isLoaded(_this, fieldNo))))
                {
                    return ((ObjectReference)(osm.getObjectField(_this, fieldNo, _this.globalPdu)));
                }
            }
            return _this.globalPdu;
        }
        
        /// <summary>
        /// Sends the new wrapper for field 3 to the state manager if one is attached, and otherwise
        /// assigns it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetglobalPdu(IPduPath _this, ObjectReference value)
        {
            StateManager osm = _this.OpenAccessEnhancedStateManager;
            if ((osm != null))
            {
                osm.setObjectField(_this, (3 + OpenAccessEnhancedInheritedFieldCount), _this.globalPdu, value);
            }
            else
            {
                _this.globalPdu = value;
            }
        }
        
        /// <summary>
        /// Loads local field 4 on demand; GetPduValue and the copy constructor both read through
        /// here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetpduValue(IPduPath _this)
        {
            StateManager osm = _this.OpenAccessEnhancedStateManager;
            if ((osm != null))
            {
                int fieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
                if ((!(osm.isLoaded(_this, fieldNo))))
                {
                    return ((ObjectReference)(osm.getObjectField(_this, fieldNo, _this.pduValue)));
                }
            }
            return _this.pduValue;
        }
        
        /// <summary>
        /// Writes field 4 via the state manager when attached; this is the callback target of
        /// SetPduValue.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpduValue(IPduPath _this, ObjectReference value)
        {
            StateManager osm = _this.OpenAccessEnhancedStateManager;
            if ((osm != null))
            {
                osm.setObjectField(_this, (4 + OpenAccessEnhancedInheritedFieldCount), _this.pduValue, value);
            }
            else
            {
                _this.pduValue = value;
            }
        }
        
        /// <summary>
        /// Loads local field 5 on demand before returning the source wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetsourceIPdu(IPduPath _this)
        {
            StateManager osm = _this.OpenAccessEnhancedStateManager;
            if ((osm != null))
            {
                int fieldNo = (5 + OpenAccessEnhancedInheritedFieldCount);
                if ((!(osm.isLoaded(_this, fieldNo))))
                {
                    return ((ObjectReference)(osm.getObjectField(_this, fieldNo, _this.sourceIPdu)));
                }
            }
            return _this.sourceIPdu;
        }
        
        /// <summary>
        /// Writes field 5 via the state manager when attached, and otherwise directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsourceIPdu(IPduPath _this, ObjectReference value)
        {
            StateManager osm = _this.OpenAccessEnhancedStateManager;
            if ((osm != null))
            {
                osm.setObjectField(_this, (5 + OpenAccessEnhancedInheritedFieldCount), _this.sourceIPdu, value);
            }
            else
            {
                _this.sourceIPdu = value;
            }
        }
        
        /// <summary>
        /// Same loading rule as the other enum getters, for local field 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ComStackModuleType OpenAccessEnhancedGetsourceModule(IPduPath _this)
        {
            if ((_this.OpenAccessEnhancedFlags > 0))
            {
                StateManager osm = _this.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    int fieldNo = (6 + OpenAccessEnhancedInheritedFieldCount);
                    if ((!(osm.isLoaded(_this, fieldNo))))
                    {
                        return ((ComStackModuleType)(osm.getIntField(_this, fieldNo, ((int)(_this.sourceModule)))));
                    }
                }
            }
            return _this.sourceModule;
        }
        
        /// <summary>
        /// Routes the write for local field 6 to the state manager when possible; the cast to int
        /// matches getIntField's storage.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsourceModule(IPduPath _this, ComStackModuleType value)
        {
            if ((_this.OpenAccessEnhancedFlags != 0))
            {
                StateManager osm = _this.OpenAccessEnhancedStateManager;
                if ((osm != null))
                {
                    osm.setIntField(_this, (6 + OpenAccessEnhancedInheritedFieldCount), ((int)(_this.sourceModule)), ((int)(value)));
                    return;
                }
            }
            _this.sourceModule = value;
        }
        
        /// <summary>
        /// Receives an absolute field number. Subtracting the inherited count maps it to cases 0 to
        /// 6, which must follow the same order as the static constructor's array and the accessors.
        /// Numbers outside that range belong to BaseElement. Fields are assigned directly because
        /// the state manager is supplying the values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            switch ((index - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    destModules = ((ComStackModuleType)(OpenAccessEnhancedStateManager.replacingIntField(this, index)));
                    return;
                case 1:
                    destinationIPdus = ((ObjectReferenceList<ObjectReference>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 2:
                    direction = ((IPduDirectionType)(OpenAccessEnhancedStateManager.replacingIntField(this, index)));
                    return;
                case 3:
                    globalPdu = ((ObjectReference)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 4:
                    pduValue = ((ObjectReference)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 5:
                    sourceIPdu = ((ObjectReference)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 6:
                    sourceModule = ((ComStackModuleType)(OpenAccessEnhancedStateManager.replacingIntField(this, index)));
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(index);
                    return;
            }
        }
        
        /// <summary>
        /// Counterpart of OpenAccessEnhancedReplaceField: it hands the current raw value of the
        /// numbered field to the state manager. Enum fields go out as ints, matching the int
        /// storage used by the accessors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            switch ((index - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedIntField(this, index, ((int)(destModules)));
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, destinationIPdus);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.providedIntField(this, index, ((int)(direction)));
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, globalPdu);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, pduValue);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, sourceIPdu);
                    return;
                case 6:
                    OpenAccessEnhancedStateManager.providedIntField(this, index, ((int)(sourceModule)));
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(index);
                    return;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }
        
        /// <summary>
        /// Sets the slot count and reads the base class's managed field count, so local numbers
        /// start after it. It then collects the private fields by reflection in slot order and
        /// registers the type with BaseElement as persistent parent and a prototype from the
        /// private constructor. A renamed field would make GetField return null for its slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static IPduPath()
        {
            OpenAccessEnhancedSlotCount = 7;
            OpenAccessEnhancedInheritedFieldCount = BaseElement.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
            fields[0] = typeof(IPduPath).GetField("destModules", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fields[1] = typeof(IPduPath).GetField("destinationIPdus", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fields[2] = typeof(IPduPath).GetField("direction", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fields[3] = typeof(IPduPath).GetField("globalPdu", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fields[4] = typeof(IPduPath).GetField("pduValue", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fields[5] = typeof(IPduPath).GetField("sourceIPdu", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            fields[6] = typeof(IPduPath).GetField("sourceModule", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
            System.Type type = typeof(BaseElement);
            PersistentClassesRegistry.RegisterType(typeof(IPduPath), fields, type, new IPduPath());
        }
        
        /// <summary>
        /// Subclasses offset their own field numbers from this total; with 12 inherited fields it
        /// returns 19.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (7 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Builds an empty instance via the private constructor, attaches the given state manager
        /// and refreshes the flags. The oid argument is not used here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager osm, object oid)
        {
            IPduPath persc = new IPduPath();
            persc.OpenAccessEnhancedReplaceStateManager(osm);
            persc.OpenAccessEnhancedReplaceFlags();
            return persc;
        }
        
        /// <summary>
        /// Same as the overload above, for callers without an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager osm)
        {
            IPduPath persc = new IPduPath();
            persc.OpenAccessEnhancedReplaceStateManager(osm);
            persc.OpenAccessEnhancedReplaceFlags();
            return persc;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            IPduPath clone = ((IPduPath)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
        
        /// <summary>
        /// Runs from DeepCopy under a shared copy protocol. The destination list is deep-copied
        /// first, the three single references only when set, and the enum values after them.
        /// Finally each copied reference and the list are passed to the owner-update calls with
        /// this new element.
        /// </summary>
        private IPduPath(IPduPath source, ICopyProtocol copyProtocol) : 
                base(source, copyProtocol)
        {
            // Expects the source list to be non-null, which the public constructor provides.
            OpenAccessEnhancedSetdestinationIPdus(this, ((ObjectReferenceList<ObjectReference>)(OpenAccessEnhancedGetdestinationIPdus(source).DeepCopy(copyProtocol))));
            if ((IPduPath.OpenAccessEnhancedGetpduValue(source) != null))
            {
                // The as cast yields null if DeepCopy returns something that is not an
                // ObjectReference, which leaves the copied reference empty.
                IPduPath.OpenAccessEnhancedSetpduValue(this, (IPduPath.OpenAccessEnhancedGetpduValue(source).DeepCopy(copyProtocol) as ObjectReference));
            }
            if ((IPduPath.OpenAccessEnhancedGetglobalPdu(source) != null))
            {
                IPduPath.OpenAccessEnhancedSetglobalPdu(this, (IPduPath.OpenAccessEnhancedGetglobalPdu(source).DeepCopy(copyProtocol) as ObjectReference));
            }
            if ((IPduPath.OpenAccessEnhancedGetsourceIPdu(source) != null))
            {
                IPduPath.OpenAccessEnhancedSetsourceIPdu(this, (IPduPath.OpenAccessEnhancedGetsourceIPdu(source).DeepCopy(copyProtocol) as ObjectReference));
            }
            // Enum values are copied through the accessors so a state-managed source is read
            // correctly.
            this.InitializePrimitivesForCopy(source);
            base.UpdateOwnerAfterCopy(IPduPath.OpenAccessEnhancedGetpduValue(this));
            base.UpdateOwnerAfterCopy(IPduPath.OpenAccessEnhancedGetglobalPdu(this));
            base.UpdateOwnerAfterCopy(IPduPath.OpenAccessEnhancedGetsourceIPdu(this));
            IPduPath.OpenAccessEnhancedGetdestinationIPdus(this).UpdateEntityListOwnerAfterCopy(this);
        }
        
        /// <summary>
        /// The copy protocol maps originals to their copies. Returning a copy that is already
        /// recorded keeps one copy per original when the same IPduPath is reached more than once
        /// during a copy.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            IPduPath clone = new IPduPath(this, copyProtocol);
            // The clone is set up for the mapper only after the copy constructor has finished
            // filling its fields.
            clone.InitializeByORMapper();
            return clone;
        }
        
        /// <summary>
        /// Compares the child with each owned reference wrapper in turn. On a match it clears that
        /// property through its public setter, so the writability check applies and may throw, and
        /// returns true. Unmatched children, including destination-list wrappers, are passed to
        /// BaseElement.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if ((child == IPduPath.OpenAccessEnhancedGetpduValue(this)))
            {
                ((IPduPath)(this)).PduValue = null;
                return true;
            }
            else
            {
                if ((child == IPduPath.OpenAccessEnhancedGetglobalPdu(this)))
                {
                    ((IPduPath)(this)).GlobalPdu = null;
                    return true;
                }
                else
                {
                    if ((child == IPduPath.OpenAccessEnhancedGetsourceIPdu(this)))
                    {
                        ((IPduPath)(this)).SourceIPdu = null;
                        return true;
                    }
                }
            }
            return base.DeletePropertyChild(child);
        }
        
        /// <summary>
        /// Copies the three enum values with accessor reads on the source and accessor writes on
        /// this element, so loading and change tracking both apply.
        /// </summary>
        private void InitializePrimitivesForCopy(IPduPath source)
        {
            IPduPath.OpenAccessEnhancedSetdirection(this, IPduPath.OpenAccessEnhancedGetdirection(source));
            IPduPath.OpenAccessEnhancedSetsourceModule(this, IPduPath.OpenAccessEnhancedGetsourceModule(source));
            IPduPath.OpenAccessEnhancedSetdestModules(this, IPduPath.OpenAccessEnhancedGetdestModules(source));
        }
        
        /// <summary>
        /// Leaves every field at its default, including a null destination list. The static
        /// registration and the NewInstance overrides use it, and the state manager fills the
        /// fields afterwards through OpenAccessEnhancedReplaceField.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        private IPduPath()
        {
        }
        
        /// <summary>
        /// Passes owner to BaseElement and creates the empty destination list with this element as
        /// its owner. Every instance built this way therefore has a list for AddDestinationIPdu and
        /// the copy constructor to work on.
        /// </summary>
        public IPduPath(IPduRoutingTable owner) : 
                base(owner)
        {
            IPduPath.OpenAccessEnhancedSetdestinationIPdus(this, new ObjectReferenceList<ObjectReference>(this));
        }
    }
}

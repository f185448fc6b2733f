/*
 * Keeps a runnable value element in step with the library Runnable it is linked to, and describes
 * its fields to the entity framework. InternalSynchronizeFromLibrary copies scalar properties and
 * reconciles the owned lists through base-class helpers, which call the AddNew helpers to create
 * value children for library items. SynchronizeObjectReferences then re-links trigger events and
 * maps each used exclusive area detail to the owner's area at the same position.
 * CreateDomainClassInfo registers every backing field by name with static getter and setter
 * delegates, so generic framework code can read and write these fields on any RunnableValue.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
    using Telerik.OpenAccess;
    
    /// <summary>
    /// Value class for Autosar runnable elements
    /// </summary>
    public partial class RunnableValue : SynchronizableValueElement, IOrResolvable, IAffectsRunnableMapping {
        
        /// <summary>
        /// Updates the properties of the Runnable element from its library;
        /// may remove links to elements that don't exist in the library
        /// </summary>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary() {
            // Base results come first; each property's results are appended in the order written
            // below, so the returned list holds the base checks followed by one group per
            // property.
            List<ElementCheckResult> ergList = base.InternalSynchronizeFromLibrary();
            // The explicit cast throws InvalidCastException if the library link is some other
            // element type.
            Runnable libraryLink = (Runnable)(this.LibraryElementLink);
            // CalibrationAccess sync
            ergList.AddRange(SynchronizeListProperty<CalibrationAccessDetailValue, CalibrationAccessDetail>(() => {
                // The first delegate supplies this value's list and the second the library list.
                // The third argument is null for every list below, and the last delegate is the
                // factory the helper uses to build and append a value for a library item.
                return this.calibrationAccess;
            }, () => {
                // The library list is read through the library Runnable's public property, while
                // the local side uses the private backing field.
                return libraryLink.CalibrationAccess;
            }, null, item => AddNewCalibrationAccessDetailInstance(item)));
            // CanBeInvokedConcurrently sync
            ergList.AddRange(SynchronizePrimitiveProperty(() => {
                // Primitive properties take a getter on the library side and a setter on this
                // side, not two lists.
                return libraryLink.CanBeInvokedConcurrently;
            }, item => {
                // The backing field is written directly, not through a property setter.
                this.canBeInvokedConcurrently = item;
            }));
            // DataAccess sync
            ergList.AddRange(SynchronizeListProperty<DataAccessDetailValue, DataAccessDetail>(() => {
                // Data access details follow the same list pattern as calibration access, with
                // their own factory.
                return this.dataAccess;
            }, () => {
                return libraryLink.DataAccess;
            }, null, item => AddNewDataAccessDetailInstance(item)));
            // ModeDeclarationGroupAccess sync
            ergList.AddRange(SynchronizeListProperty<ModeDeclarationGroupAccessDetailValue, ModeDeclarationGroupAccessDetail>(() => {
                // Mode declaration group access details follow the same list pattern.
                return this.modeDeclarationGroupAccess;
            }, () => {
                return libraryLink.ModeDeclarationGroupAccess;
            }, null, item => AddNewModeDeclarationGroupAccessDetailInstance(item)));
            // OperationAccess sync
            ergList.AddRange(SynchronizeListProperty<OperationAccessDetailValue, OperationAccessDetail>(() => {
                // Operation access details follow the same list pattern.
                return this.operationAccess;
            }, () => {
                return libraryLink.OperationAccess;
            }, null, item => AddNewOperationAccessDetailInstance(item)));
            // UsedExclusiveAreas sync
            ergList.AddRange(SynchronizePrimitiveEntityList(() => {
                // Exclusive area details use SynchronizePrimitiveEntityList, not
                // SynchronizeListProperty.
                return this.usedExclusiveAreasDetails;
            }, () => {
                return libraryLink.UsedExclusiveAreasDetails;
            }, null, item => {
                // Unlike the other list factories, this block lambda returns nothing and only
                // passes the library item to AddUsedExclusiveAreaDetail.
                AddUsedExclusiveAreaDetail(item);
            }));
            // UsedInterRunnableVariables sync
            ergList.AddRange(SynchronizeListProperty<UsedInterRunnableVariableDetailValue, UsedInterRunnableVariableDetail>(() => {
                // Inter-runnable variable details follow the same list pattern as the other owned
                // value lists.
                return this.usedInterRunnableVariablesDetail;
            }, () => {
                return libraryLink.UsedInterRunnableVariablesDetail;
            }, null, item => AddNewUsedInterRunnableVariableDetailInstance(item)));
            // WaitPoints sync
            ergList.AddRange(SynchronizeListProperty<WaitPointValue, WaitPoint>(() => {
                // Wait points follow the same list pattern.
                return this.waitPoints;
            }, () => {
                return libraryLink.WaitPoints;
            }, null, item => AddNewWaitPointInstance(item)));
            // Symbol sync
            ergList.AddRange(SynchronizePrimitiveProperty(() => {
                return libraryLink.Symbol;
            }, item => {
                // The symbol string is assigned straight to its backing field, as
                // canBeInvokedConcurrently is.
                this.symbol = item;
            }));
            // SwAddrMethodRef sync
            ergList.AddRange(SynchronizePrimitiveProperty(() => {
                return libraryLink.SwAddrMethodRef;
            }, item => {
                // Unlike the other two scalars, the address method reference goes through
                // SetSwAddrMethodInstance and is not a plain field assignment.
                SetSwAddrMethodInstance(item);
            }));
            // The list may be empty if the base and every property report nothing.
            return ergList;
        }


        #region Synchronize Helpers

        // WaitPoints sync
        private WaitPointValue AddNewWaitPointInstance(WaitPoint item) {
            // CreateNew receives both this runnable and the library item, so the new value is
            // bound to its owner and its library counterpart at creation time.
            WaitPointValue result = WaitPointValue.CreateNew(this, item);
            // The value goes into the private backing list through AddWithoutTests, not through a
            // public list method. The same two steps recur in each helper below.
            AddWithoutTests(this.waitPoints, result);
            // The created value is returned to the synchronization helper that invoked the
            // factory.
            return result;
        }

        // UsedInterRunnableVariables sync
        private UsedInterRunnableVariableDetailValue AddNewUsedInterRunnableVariableDetailInstance(UsedInterRunnableVariableDetail item) {
            // Same create-then-append sequence, for inter-runnable variable details.
            UsedInterRunnableVariableDetailValue result = UsedInterRunnableVariableDetailValue.CreateNew(this, item);
            AddWithoutTests(this.usedInterRunnableVariablesDetail, result);
            return result;
        }

        // OperationAccess sync
        private OperationAccessDetailValue AddNewOperationAccessDetailInstance(OperationAccessDetail item) {
            // Same create-then-append sequence, for operation access details.
            OperationAccessDetailValue result = OperationAccessDetailValue.CreateNew(this, item);
            AddWithoutTests(this.operationAccess, result);
            return result;
        }

        // DataAccess sync
        private DataAccessDetailValue AddNewDataAccessDetailInstance(DataAccessDetail item) {
            // Same create-then-append sequence, for data access details.
            DataAccessDetailValue result = DataAccessDetailValue.CreateNew(this, item);
            AddWithoutTests(this.dataAccess, result);
            return result;
        }

        // ModeDeclarationGroupAccess sync
        private ModeDeclarationGroupAccessDetailValue AddNewModeDeclarationGroupAccessDetailInstance(ModeDeclarationGroupAccessDetail item) {
            // Same create-then-append sequence, for mode declaration group access details.
            ModeDeclarationGroupAccessDetailValue result = ModeDeclarationGroupAccessDetailValue.CreateNew(this, item);
            AddWithoutTests(this.modeDeclarationGroupAccess, result);
            return result;
        }

        // CalibrationAccess sync
        private CalibrationAccessDetailValue AddNewCalibrationAccessDetailInstance(CalibrationAccessDetail item) {
            // Calibration access is polymorphic, so the value type is picked from the library
            // item's runtime type.
            CalibrationAccessDetailValue result = null;
            // An IBCalibrationAccessDetail item yields an IBCalibrationAccessDetailValue, and a
            // PortCalibrationAccessDetail item yields a PortCalibrationAccessDetailValue. The IB
            // test runs first, so an item matching both types takes the IB branch.
            if (item is IBCalibrationAccessDetail) {
                result = IBCalibrationAccessDetailValue.CreateNew(this, item as IBCalibrationAccessDetail);
            }
            else if (item is PortCalibrationAccessDetail) {
                result = PortCalibrationAccessDetailValue.CreateNew(this, item as PortCalibrationAccessDetail);
            }
            // An item of neither subtype leaves result null, and nothing is added to
            // calibrationAccess.
            if (null != result) {
                AddWithoutTests(this.calibrationAccess, result);
            }
            // Null goes back to the synchronization helper when neither subtype matched.
            return result;
        }
        #endregion
        
        /// <summary>
        /// Updates the object references of the Runnable element from its library;
        /// may remove links to elements that don't exist in the library
        /// </summary>
        public override List<ElementCheckResult> SynchronizeObjectReferences() {
            // Base reference checks run first. Everything after them is skipped when there is no
            // library Runnable.
            List<ElementCheckResult> ergList = base.SynchronizeObjectReferences();
            // The cast throws if the link is another type, but a null link stays null and is
            // handled by the check below.
            Runnable libraryRunnable = (Runnable)this.LibraryElementLink;
            if (null != libraryRunnable) {
                // TriggerEvents sync
                ergList.AddRange(SynchronizeObjectReferenceList<RteEventValue>(this.triggerEvents, libraryRunnable.TriggerEvents, item => {
                    // The trigger event's runnable link is cleared before the event is handed to
                    // AddTriggerEvent.
                    item.InternalSetRunnableOr(null);
                    AddTriggerEvent(item);
                }, this));
                // This step returns no check results, so its changes add nothing to ergList.
                this.SynchronizeExclusiveAreaReferences(libraryRunnable);
            }
            return ergList;
        }

        // synchronizes which ExclusiveAreas this Runnable uses
        private void SynchronizeExclusiveAreaReferences(Runnable libraryRunnable) {
            // Each detail is matched by position. If the referenced area is at index 2 in the
            // library owner's ExclusiveAreas, the detail is set to index 2 in this value's owner's
            // ExclusiveAreas. This relies on both lists holding corresponding areas in the same
            // order.
            foreach (var item in this.usedExclusiveAreasDetails) {
                // Details with no associated area, or whose area's owner is not an
                // InternalBehaviourEntity, are left unchanged.
                if (item.AssociatedExclusiveArea != null &&
                    item.AssociatedExclusiveArea.Owner is InternalBehaviourEntity) {
                    // Both owners are cast explicitly: the library owner to
                    // InternalBehaviourEntity, and this element's owner to
                    // InternalBehaviourEntityValue on the next line.
                    int idx = ((InternalBehaviourEntity)libraryRunnable.Owner).ExclusiveAreas.IndexOf(item.AssociatedExclusiveAreaTarget);
                    // TrySetAssociatedExclusiveArea is called with the value-side area found at
                    // the library index.
                    item.TrySetAssociatedExclusiveArea(((InternalBehaviourEntityValue)this.Owner).ExclusiveAreas[idx]);
                }
            }
        }

        #region IAffectsRunnableMapping Members
        /*----------------------------------------------------------------------------------------
         *  GetAffectedEcuConfigurationsForRunnableMapping
         *--------------------------------------------------------------------------------------*/
        /// <summary>
        ///  Delegate calling corresponding InternalBehaviourEntityValue method, so anything
        ///  using the IAffectsRunnableMapping - interface will find the right ECU-configurations.
        /// </summary>
        /// <returns>See InternalBehaviourEntityValue.GetAffectedEcuConfigurationsForRunnableMapping.</returns>
        public IList<EcuConfiguration> AffectedEcuConfigurationsForRunnableMapping {
            // Runnable mapping affects ECU configurations through the owning behaviour, so the
            // lookup is delegated to the owner.
            get {
                // Any owner that is not an InternalBehaviourEntityValue, including none, gives an
                // empty result.
                if (this.Owner is InternalBehaviourEntityValue) {
                    return ((InternalBehaviourEntityValue)this.Owner).AffectedEcuConfigurationsForRunnableMapping;
                }
                else {
                    // A new empty list is created on each call, so callers never share it and
                    // changing it affects nothing.
                    return new List<EcuConfiguration>();
                }
            }
        }
        #endregion

        #region Class Level Accessors
        #region Explicit Property Accessors for canBeInvokedConcurrently
    
        /// <summary>
        /// Every factory pair in these regions builds a fresh
        /// CannotMoveElementToDestinationlistMessage. All the pairs are identical whichever field
        /// they are named for.
        /// </summary>
        private static RawMessage CanBeInvokedConcurrentlyCannotMoveMessage() {
            return new CannotMoveElementToDestinationlistMessage();
        }
        /// <summary>
        /// The exception factory wraps its own new message instance and does not reuse the one from
        /// the message factory.
        /// </summary>
        private static Exception CanBeInvokedConcurrentlyCannotMoveException() {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        #endregion

        #region Explicit List Methods for dataAccess
    
        /// <summary>
        /// Same message factory as above, for the data access list.
        /// </summary>
        private static RawMessage DataAccessCannotMoveMessage() {
            return new CannotMoveElementToDestinationlistMessage();
        }
        /// <summary>
        /// Same exception factory, for the data access list.
        /// </summary>
        private static Exception DataAccessCannotMoveException() {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        #endregion

        #region Explicit List Methods for modeDeclarationGroupAccess
    
        /// <summary>
        /// Same message factory, for the mode declaration group access list.
        /// </summary>
        private static RawMessage ModeDeclarationGroupAccessCannotMoveMessage() {
            return new CannotMoveElementToDestinationlistMessage();
        }
        /// <summary>
        /// Same exception factory, for the mode declaration group access list.
        /// </summary>
        private static Exception ModeDeclarationGroupAccessCannotMoveException() {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        #endregion

        #region Explicit List Methods for calibrationAccess
    
        /// <summary>
        /// Same message factory, for the calibration access list.
        /// </summary>
        private static RawMessage CalibrationAccessCannotMoveMessage() {
            return new CannotMoveElementToDestinationlistMessage();
        }
        /// <summary>
        /// Same exception factory, for the calibration access list.
        /// </summary>
        private static Exception CalibrationAccessCannotMoveException() {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        #endregion

        #region Explicit List Methods for operationAccess
    
        /// <summary>
        /// Same message factory, for the operation access list.
        /// </summary>
        private static RawMessage OperationAccessCannotMoveMessage() {
            return new CannotMoveElementToDestinationlistMessage();
        }
        /// <summary>
        /// Same exception factory, for the operation access list.
        /// </summary>
        private static Exception OperationAccessCannotMoveException() {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        #endregion

        #region Explicit List Methods for triggerEvents
    
        /// <summary>
        /// Same message factory, for the trigger events reference list.
        /// </summary>
        private static RawMessage TriggerEventsCannotMoveMessage() {
            return new CannotMoveElementToDestinationlistMessage();
        }
        /// <summary>
        /// Same exception factory, for the trigger events reference list.
        /// </summary>
        private static Exception TriggerEventsCannotMoveException() {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        #endregion

        #region Explicit List Methods for usedExclusiveAreasDetails
    
        /// <summary>
        /// Same message factory, for the used exclusive area details list.
        /// </summary>
        private static RawMessage UsedExclusiveAreasDetailsCannotMoveMessage() {
            return new CannotMoveElementToDestinationlistMessage();
        }
        /// <summary>
        /// Same exception factory, for the used exclusive area details list.
        /// </summary>
        private static Exception UsedExclusiveAreasDetailsCannotMoveException() {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        #endregion

        #region Explicit List Methods for usedInterRunnableVariablesDetail
    
        /// <summary>
        /// Same message factory, for the inter-runnable variable details list.
        /// </summary>
        private static RawMessage UsedInterRunnableVariablesDetailCannotMoveMessage() {
            return new CannotMoveElementToDestinationlistMessage();
        }
        /// <summary>
        /// Same exception factory, for the inter-runnable variable details list.
        /// </summary>
        private static Exception UsedInterRunnableVariablesDetailCannotMoveException() {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        #endregion

        #region Explicit List Methods for waitPoints
    

        #endregion

        #region Explicit Property Accessors for symbol
    

        #endregion

        #region Explicit Setter Methods for swAddrMethod
    

        #endregion
        #endregion

        #region Class Level Type Helpers
        /// <summary>
        /// Builds the internal DomainClassInfo object, using information from
        /// class-level field accessors annotated in this type's constructor
        /// </summary>
        /// <returns>The filled DomainClassInfo</returns>
        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo() {
            // Base fields are registered first, then the fields of this class under their exact
            // backing-field names.
            DomainClassInfo result = base.CreateDomainClassInfo();
            // Scalar fields get both a getter and a setter delegate.
            result.AddPrimitiveScalarFieldInfo<bool>("canBeInvokedConcurrently", new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_canBeInvokedConcurrently), new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_canBeInvokedConcurrently));
            // List fields get only a getter, because callers work on the returned list itself.
            // Owned value lists carry OwnedMembersAttribute.ID.
            result.AddListFieldInfo<DataAccessDetailValue>("dataAccess", new ElementListFieldGetter<DataAccessDetailValue>(ElementListFieldGetter_dataAccess), OwnedMembersAttribute.ID);
            result.AddListFieldInfo<ModeDeclarationGroupAccessDetailValue>("modeDeclarationGroupAccess", new ElementListFieldGetter<ModeDeclarationGroupAccessDetailValue>(ElementListFieldGetter_modeDeclarationGroupAccess), OwnedMembersAttribute.ID);
            result.AddListFieldInfo<CalibrationAccessDetailValue>("calibrationAccess", new ElementListFieldGetter<CalibrationAccessDetailValue>(ElementListFieldGetter_calibrationAccess), OwnedMembersAttribute.ID);
            result.AddListFieldInfo<OperationAccessDetailValue>("operationAccess", new ElementListFieldGetter<OperationAccessDetailValue>(ElementListFieldGetter_operationAccess), OwnedMembersAttribute.ID);
            // Trigger events are registered with ObjectReference as the element type and
            // OwnedEntitiesAttribute.ID, not as owned value members.
            result.AddListFieldInfo<ObjectReference>("triggerEvents", new ElementListFieldGetter<ObjectReference>(ElementListFieldGetter_triggerEvents), OwnedEntitiesAttribute.ID);
            // Exclusive area details also use OwnedEntitiesAttribute.ID, unlike the other detail
            // lists.
            result.AddListFieldInfo<UsedExclusiveAreaDetail>("usedExclusiveAreasDetails", new ElementListFieldGetter<UsedExclusiveAreaDetail>(ElementListFieldGetter_usedExclusiveAreasDetails), OwnedEntitiesAttribute.ID);
            result.AddListFieldInfo<UsedInterRunnableVariableDetailValue>("usedInterRunnableVariablesDetail", new ElementListFieldGetter<UsedInterRunnableVariableDetailValue>(ElementListFieldGetter_usedInterRunnableVariablesDetail), OwnedMembersAttribute.ID);
            result.AddListFieldInfo<WaitPointValue>("waitPoints", new ElementListFieldGetter<WaitPointValue>(ElementListFieldGetter_waitPoints), OwnedMembersAttribute.ID);
            result.AddPrimitiveScalarFieldInfo<string>("symbol", new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_symbol), new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_symbol));
            // The address method is an element-valued scalar with both getter and setter, tagged
            // OwnedEntitiesAttribute.ID.
            result.AddElementScalarFieldInfo<SwAddrMethodValue>("swAddrMethod", new ElementScalarFieldGetter<SwAddrMethodValue>(ElementScalarFieldGetter_swAddrMethod), new ElementScalarFieldSetter<SwAddrMethodValue>(ElementScalarFieldSetter_swAddrMethod), OwnedEntitiesAttribute.ID);
            return result;
        }
        
        #region DomainClassInfo Field Accessors
        #region Property canBeInvokedConcurrently
        
        /// <summary>
        /// Every accessor below is static and casts its IBaseElement argument to RunnableValue.
        /// Passing any other element type throws InvalidCastException.
        /// </summary>
        private static bool PrimitiveScalarFieldGetter_canBeInvokedConcurrently(IBaseElement item) {
            return ((RunnableValue)(item)).canBeInvokedConcurrently;
        }

        /// <summary>
        /// The setter writes the field directly and does not go through a property.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_canBeInvokedConcurrently(IBaseElement item, bool value) {
            ((RunnableValue)(item)).canBeInvokedConcurrently = value;
        }

        #endregion

        #region List dataAccess
        
        /// <summary>
        /// The getter returns the backing list itself, so changes made by the caller affect this
        /// runnable.
        /// </summary>
        private static EntityList<DataAccessDetailValue> ElementListFieldGetter_dataAccess(IBaseElement item) {
            return ((RunnableValue)(item)).dataAccess;
        }

        #endregion

        #region List modeDeclarationGroupAccess
        
        private static EntityList<ModeDeclarationGroupAccessDetailValue> ElementListFieldGetter_modeDeclarationGroupAccess(IBaseElement item) {
            return ((RunnableValue)(item)).modeDeclarationGroupAccess;
        }

        #endregion

        #region List calibrationAccess
        
        private static EntityList<CalibrationAccessDetailValue> ElementListFieldGetter_calibrationAccess(IBaseElement item) {
            return ((RunnableValue)(item)).calibrationAccess;
        }

        #endregion

        #region List operationAccess
        
        private static EntityList<OperationAccessDetailValue> ElementListFieldGetter_operationAccess(IBaseElement item) {
            return ((RunnableValue)(item)).operationAccess;
        }

        #endregion

        #region List triggerEvents
        
        /// <summary>
        /// Trigger events are exposed as an ObjectReferenceList, not an EntityList.
        /// </summary>
        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_triggerEvents(IBaseElement item) {
            return ((RunnableValue)(item)).triggerEvents;
        }

        #endregion

        #region List usedExclusiveAreasDetails
        
        /// <summary>
        /// The same live backing list is also the one SynchronizeExclusiveAreaReferences walks.
        /// </summary>
        private static EntityList<UsedExclusiveAreaDetail> ElementListFieldGetter_usedExclusiveAreasDetails(IBaseElement item) {
            return ((RunnableValue)(item)).usedExclusiveAreasDetails;
        }

        #endregion

        #region List usedInterRunnableVariablesDetail
        
        private static EntityList<UsedInterRunnableVariableDetailValue> ElementListFieldGetter_usedInterRunnableVariablesDetail(IBaseElement item) {
            return ((RunnableValue)(item)).usedInterRunnableVariablesDetail;
        }

        #endregion

        #region List waitPoints
        
        private static EntityList<WaitPointValue> ElementListFieldGetter_waitPoints(IBaseElement item) {
            return ((RunnableValue)(item)).waitPoints;
        }

        #endregion

        #region Property symbol
        
        /// <summary>
        /// A null symbol is returned as stored.
        /// </summary>
        private static string PrimitiveScalarFieldGetter_symbol(IBaseElement item) {
            return ((RunnableValue)(item)).symbol;
        }

        /// <summary>
        /// The symbol setter assigns the field directly and does not call SetSwAddrMethodInstance
        /// or any other setter.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_symbol(IBaseElement item, string value) {
            ((RunnableValue)(item)).symbol = value;
        }

        #endregion

        #region Property swAddrMethod
        
        /// <summary>
        /// The address method value is read straight from its backing field.
        /// </summary>
        private static SwAddrMethodValue ElementScalarFieldGetter_swAddrMethod(IBaseElement item) {
            return ((RunnableValue)(item)).swAddrMethod;
        }

        /// <summary>
        /// This setter assigns the backing field directly, while library synchronization goes
        /// through SetSwAddrMethodInstance.
        /// </summary>
        private static void ElementScalarFieldSetter_swAddrMethod(IBaseElement item, SwAddrMethodValue value) {
            ((RunnableValue)(item)).swAddrMethod = value;
        }

        #endregion
        #endregion
        #endregion
    }
}

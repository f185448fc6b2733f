using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// This class realizes the sender-related com spec for sender-receiver interface parts with a referenced data element.
    /// </summary>
    [DomainClassInfo]
    [Persistent]
    [Serializable]
    public sealed class DataElementSenderComSpec : LibraryElement, IARUnqueuedSenderComSpec, IARSenderComSpec, IARUnqueuedComSpec, IOrResolvableLibraryElement, ObjectReference.ITargetDeletionObserver
    {
        /// <summary>
        /// Excluded from value synchronization; it is filled separately from the owning data
        /// element value.
        /// </summary>
        [OwnedEntities]
        [NonSynchronized]
        private ObjectReference dataElement;

        [OwnedEntities]
        private ConstantValue initValue;

        private bool senderCanInvalidate;

        [OwnedEntities]
        private AcknowledgementRequest senderAcknowledgement;
        #region The creation methods and the constructors

        /// <summary>
        /// This method creates a new instance of <see cref="DataElementSenderComSpec"/>.
        /// </summary>
        /// <param name="owner"> The owning instance for the new instance.</param>
        /// <param name="valueElement"> This is the <see cref="DataElementSenderComSpecValue"/> used for the synchronization in the reverse direction if this library element is deleted.</param>
        /// <returns>The new instance.</returns>
        internal static DataElementSenderComSpec CreateNew(SenderReceiverInterfacePart owner, DataElementSenderComSpecValue valueElement)
        {
            DataElementSenderComSpec result = new DataElementSenderComSpec(owner);
            // The value element is linked before synchronizing, so that deleting this library
            // element can be mirrored back to it.
            valueElement.LibraryElementLink = result;
            // Init value, acknowledgement and invalidation flag are taken from the value element;
            // the data element reference is left to SynchronizeORFromValue.
            result.SynchronizeFromValue(valueElement);
            return result;
        }

        [Obsolete("Only ORM purposes")]
        private DataElementSenderComSpec()
        {
        }

        internal DataElementSenderComSpec(SenderReceiverInterfacePart owner)
            : base(owner)
        {
        }

        private DataElementSenderComSpec(DataElementSenderComSpec source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Each owned child is deep-copied through the same protocol, so an object already
            // copied in this run is reused rather than duplicated.
            if (source.dataElement != null)
            {
                this.dataElement = source.dataElement.DeepCopy(copyProtocol) as ObjectReference;
            }
            if (source.initValue != null)
            {
                this.initValue = source.initValue.DeepCopy(copyProtocol) as ConstantValue;
            }
            if (source.senderAcknowledgement != null)
            {
                this.senderAcknowledgement = source.senderAcknowledgement.DeepCopy(copyProtocol) as AcknowledgementRequest;
            }
            // Owners are corrected only after all children exist, so every copied child points to
            // this copy and not to the source.
            this.InitializePrimitivesForCopy(source);
            this.UpdateOwnerAfterCopy(this.initValue);
            this.UpdateOwnerAfterCopy(this.senderAcknowledgement);
            this.UpdateOwnerAfterCopy(this.dataElement);
        }

        /// <summary>
        /// This method creates a new <see cref="DataElementSenderComSpec"/> instance which can be used as a template in the XML templates.
        /// </summary>
        /// <returns>A new <see cref="DataElementSenderComSpec"/> instance.</returns>
        public static DataElementSenderComSpec CreateNewOwnerless()
        {
            // A null owner gives an instance that belongs to no interface part.
            return new DataElementSenderComSpec(null);
        }
        #endregion
        #region SynchronizationHints

        /// <summary>
        /// 	<para>This method tries to delete a property child.</para>
        /// </summary>
        /// <param name="child">The child.</param>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Cleared through the property, so write protection is checked and the reference is
            // released the same way as a normal set.
            if (child == dataElement)
            {
                this.DataElement = null;
                return true;
            }
            // The null test keeps a null child from matching an empty field.
            if (child == this.initValue && this.initValue != null)
            {
                this.InitValue = null;
                return true;
            }
            else if (child == this.senderAcknowledgement && this.senderAcknowledgement != null)
            {
                // The field is cleared directly here without the write-protection check that the
                // property setter performs.
                AcknowledgementRequest value = this.senderAcknowledgement;
                this.senderAcknowledgement = null;
                this.UpdateAfterPropertyChange(value, null, "SenderAcknowledgement");
                return true;
            }
            // Children not held by this class are handled by the base class.
            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// Method to copy the value using a copy protocol
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the recorded copy keeps shared or cyclic references pointing to a single
            // copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            DataElementSenderComSpec result = new DataElementSenderComSpec(this, copyProtocol);
            // The copy is set up the same way as an instance loaded by the ORM before it is handed
            // out.
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Holds the associated data element.
        /// </summary>
        [PropertyChangedEvent]
        [NonSynchronized]
        [UncheckedGetter]
        public DataElement DataElement
        {
            get
            {
                // A reference whose target can no longer be resolved is reported as no data
                // element.
                if (this.dataElement == null || !this.dataElement.CheckGetTarget())
                {
                    return null;
                }
                return (DataElement)this.dataElement.Target;
            }
            set
            {
                // The property setter turns a failed check into an exception; TrySetDataElement
                // returns the result instead.
                ElementCheckResult result = this.TrySetDataElement(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Set the data element without additionl DE -> DECS check.
        /// </summary>
        private ElementCheckResult TrySetDataElement(DataElement value)
        {
            ElementCheckResult result = this.CheckSetDataElement(value);
            if (result)
            {
                this.SetInterfaceDataElement(value);
            }
            return result;
        }

        /// <summary>
        /// Check if a data element can be set additionally to a SetDataElement check.
        /// </summary>
        /// <param name="value">The new data element.</param>
        /// <returns>A <see cref="ElementCheckResult"/></returns>
        private ElementCheckResult CheckSetDataElement(DataElement value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Sets the data element by also setting the apropriate interface reference
        /// </summary>
        internal void SetInterfaceDataElement(DataElement value)
        {
            // The object reference field is replaced through the setter delegate, and change
            // notification uses the name "DataElement".
            BaseElement.SetORProperty(dataElement, newOR => dataElement = newOR, value, this, "DataElement");
        }
        
        /// <summary>
        /// This methode is used by the SystemDesk object reference management in order to delete this object if the target is deleted which is referenced by this value element.
        /// </summary>
        /// <param name="oRef"> This is the object reference of this value instance.</param>
        public void OnTargetDeletion(IObjectReference oRef)
        {
		    // Only the deletion of the referenced data element removes this com spec; other
		    // references are ignored.
		    if (oRef == dataElement)
	        {
			    this.Delete();
	        }
        }

        /// <summary>
        /// Sets the sender acknowledgement. Can be null if no acknowledged communication is used.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public AcknowledgementRequest SenderAcknowledgement
        {
            get
            {
                return this.senderAcknowledgement;
            }
            private set
            {
                // Throws when the element is write-protected, before any comparison is made.
                BaseElement.EvaluateResultForException(this.CheckIsWriteable());
                // Setting the same instance again changes nothing and raises no notification.
                if (this.senderAcknowledgement != value)
                {
                    BaseElement oldAcknowledgement = this.senderAcknowledgement;
                    this.senderAcknowledgement = value;
                    this.UpdateAfterPropertyChange(oldAcknowledgement, value, "SenderAcknowledgement");
                }
            }
        }

        /// <summary>
        /// 	<para>
        /// Provides the property to read weather the sender can invalidate its value
        /// and therefore the receivers report a no data left state when the value is explicitly invalidated.If this is false then even in the
        /// explicit invalidation case the old value is sent to the receiver.</para>
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public bool SenderCanInvalidate
        {
            get
            {
                return this.senderCanInvalidate;
            }
            set
            {
                this.SetSenderCanInvalidate(value);
            }
        }

        /// <summary>
        /// Tries to set the invalidation state of the sender. The result can be used to inform the user when this is not possible.
        /// </summary>
        /// <param name="value"> <c>True</c> if this communicator can invalidate its own send data, <c>False</c> otherwise.</param>
        /// <returns>A <see cref="ElementCheckResult"/> object describing this result.</returns>
        public ElementCheckResult TrySetSenderCanInvalidate(bool value)
        {
            ElementCheckResult result = this.CheckSetSenderCanInvalidate(value);
            // The value is applied only if the check passes; otherwise the result is returned to
            // describe why.
            if (result)
            {
                this.SetSenderCanInvalidate(value);
            }
            return result;
        }
        /// <summary>
        /// Sets the Invalidation state of the sender. If this is false, the receivers can never get a no data left state when the value is invalidated.
        /// </summary>
        /// <param name="value">True if this is an explicit invalidation necessary to give the receiver a no data left state.</param>
        internal void SetSenderCanInvalidate(bool value)
        {
            // Equal values return early, so the update counter only moves on a real change.
            if (this.senderCanInvalidate != value)
            {
                this.senderCanInvalidate = value;
                // The change is marked as relevant for synchronization by raising the update
                // counter.
                this.UpdateAfterPrimitiveChange("SenderCanInvalidate", SynchronizationRelevanceKind.UpdateCounter);
            }
        }
        /// <summary>
        /// This method checks if this value element instance can be set to the given value.
        /// </summary>
        /// <param name="value"> <c>True</c> if this communicator can invalidate its own send data, <c>False</c> otherwise.</param>
        /// <returns> The result of this set-method.</returns>
        public ElementCheckResult CheckSetSenderCanInvalidate(bool value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Does the property initialization from another instance of <see cref="DataElementSenderComSpec"/> for the copy constructor.
        /// </summary>
        /// <param name="source">The source object for the copy operator.</param>
        private void InitializePrimitivesForCopy(DataElementSenderComSpec source)
        {
            // Only the flag is copied here; owned children are copied separately by the copy
            // constructor.
            this.senderCanInvalidate = source.senderCanInvalidate;
        }

        /// <summary>
        /// Method to update an entity based on another entity, but ignoring its contained entities
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Only primitives are taken from the source; contained entities are left unchanged.
            this.InitializePrimitivesForCopy((DataElementSenderComSpec)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        /// <summary>
        /// Checks if the given InitValue is usable.
        /// </summary>
        /// <param name="value"> The <see cref="ConstantValue"/> which is to be checked.</param>
        /// <returns> The result of this type of check.</returns>
        public ElementCheckResult CheckSetInitValue(ConstantValue value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Sets the InitValue by referencing an existing constant of the right type.
        /// </summary>
        internal void SetInitValue(ConstantValue value)
        {
            // Assigning the same constant again causes no notification.
            if (this.initValue != value)
            {
                BaseElement oldValue = this.initValue;
                this.initValue = value;
                this.UpdateAfterPropertyChange(oldValue, value, "InitValue");
            }
        }

        /// <summary>
        /// Sets the InitValue by referencing an existing constant of the right type.
        /// </summary>
        public ElementCheckResult TrySetInitValue(ConstantValue value)
        {
            // The init value is set only when the write-protection check passes.
            ElementCheckResult result = CheckSetInitValue(value);
            if (result)
            {
                this.SetInitValue(value);
            }
            return result;
        }

        /// <summary>
        /// Checks if calling SetNewOrUdateInitValue would work.
        /// </summary>
        public ElementCheckResult CheckSetNewOrUpdateInitValue()
        {
            // DataElement must be set before this check is called, since its data type is read
            // here without a null test on the element itself.
            if (this.DataElement.DataType == null)
            {
                return new ElementCheckResult(() => new DataTypeMissingForInitValueMessage(this.DataElement), () => new DataTypeMissingForInitValueException(new DataTypeMissingForInitValueMessage(this.DataElement)));
            }
            // A data type is present here, so the remaining rule is that a structured type must be
            // complete before an init value can be built from it.
            return torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValueBase.CheckStructureDataTypeIsComplete(this.DataElement.DataType);
        }

        /// <summary>
        /// Changes the value to the default one if no value is given.
        /// But if the value given is incompatible the old value is lost and a new default value is set.
        /// </summary>
        public ConstantValueBase SetNewOrUpdateInitValue()
        {
            BaseElement.EvaluateResultForException(this.CheckSetNewOrUpdateInitValue());
            if (this.InitValue == null)
            {
                // With no init value yet, a default one is created from the merged data type with
                // an empty name.
                this.InitValue = (ConstantValue)ConstantValueBase.CreateNewInitValue(this.DataElement.GetMergedDataType(), string.Empty);
            }
            else if (!this.InitValue.IsCompatibleToDataType(this.DataElement.GetMergedDataType()))
            {
                // The name is read before the old value is deleted, so the replacement created for
                // the merged data type keeps the same name; it is assigned again after creation so
                // the new value carries that name whatever the factory does with it.
                string initValueName = this.InitValue.Name;
                this.InitValue.Delete();
                this.InitValue = (ConstantValue)ConstantValueBase.CreateNewInitValue(this.DataElement.GetMergedDataType(), initValueName);
                this.InitValue.Name = initValueName;
            }
            return this.InitValue;
        }

        /// <summary>
        /// Gets or sets the current <see cref="ConstantValue"/>.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public ConstantValue InitValue
        {
            get
            {
                return this.initValue;
            }
            set
            {
                // Throws when the element is write-protected.
                ElementCheckResult result = this.TrySetInitValue(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// This method checks if we can set a new sender acknowledgement
        /// </summary>
        public ElementCheckResult CheckSetNewSenderAcknowledgement()
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// This method checks if we can remove the sender acknowledgement.
        /// </summary>
        public ElementCheckResult CheckRemoveSenderAcknowledgement()
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Creates and sets a new sender acknowledgement.
        /// </summary>
        public AcknowledgementRequest SetNewSenderAcknowledgement()
        {
            ElementCheckResult result = this.CheckSetNewSenderAcknowledgement();
            BaseElement.EvaluateResultForException(result);
            // An existing acknowledgement is returned unchanged, so calling this twice creates
            // only one request.
            if (this.senderAcknowledgement == null)
            {
                // The new request is owned by this com spec.
                this.senderAcknowledgement = new AcknowledgementRequest(this);
                this.UpdateAfterPropertyChange(null, this.senderAcknowledgement, "SenderAcknowledgement");
            }
            return this.senderAcknowledgement;
        }

        /// <summary>
        /// Deletes the sender acknowledgement.
        /// </summary>
        public void RemoveSenderAcknowledgement()
        {
            BaseElement.EvaluateResultForException(this.CheckRemoveSenderAcknowledgement());
            if (this.senderAcknowledgement != null)
            {
                this.senderAcknowledgement.Delete();
                this.UpdateAfterPropertyChange(this.senderAcknowledgement, null, "SenderAcknowledgement");
            }
        }

        /// <summary>
        /// This method executes the actual synchronization from the given value element.
        /// </summary>
        /// <param name="value"> This is the <see cref="SynchronizableValueElement"/> from which the synchronization should be done.</param>
        /// <returns> 
        /// 	<para>This method returns a list of <see cref="ElementCheckResult"/> objects that describes if everything could be synchronized. 
        /// If the list is empty, the synchronization was successful otherwise an error has occured resulting in
        /// the returned list.</para>
        /// </returns>
        protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
        {
            // The base results come first and each property appends its own; an empty list at the
            // end means everything was synchronized.
            List<ElementCheckResult> result = base.InternalSynchronizeFromValue(value);
            DataElementSenderComSpecValue comSpecValue = (DataElementSenderComSpecValue)value;
            result.AddRange(SynchronizePrimitiveClonableProperty<ConstantValue>(() => comSpecValue.InitValue, (ConstantValue valueItem) =>
            {
                if (valueItem == null)
                {
                    this.SetInitValue(null);
                }
                else
                {
                    // The value element's constant is deep-copied so this library element owns its
                    // own instance instead of sharing the one held by the value element.
                    this.SetInitValue((ConstantValue)valueItem.DeepCopy());
                }
            }));
            result.AddRange(SynchronizePrimitiveClonableProperty<AcknowledgementRequest>(() => comSpecValue.SenderAcknowledgement, (AcknowledgementRequest valueItem) =>
            {
                if (valueItem == null)
                {
                    this.RemoveSenderAcknowledgement();
                }
                else
                {
                    // SetNewSenderAcknowledgement keeps an existing request, so the value
                    // element's content is copied into it rather than replacing the object.
                    this.SetNewSenderAcknowledgement();
                    this.SenderAcknowledgement.DeepUpdate(valueItem);
                }
            }));
            // The field is written directly, so no write-protection check runs and no change
            // notification is raised during synchronization.
            result.AddRange(this.SynchronizePrimitiveProperty<bool>(() => comSpecValue.SenderCanInvalidate, newItem => this.senderCanInvalidate = newItem));
            return result;
        }

        /// <summary>
        /// This method executes the synchronization from the OR-fields.
        /// </summary>
        /// <param name="value"> This is the <see cref="SynchronizableValueElement"/> from which the synchronization should be done.</param>
        public IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
        {
            List<ElementCheckResult> result = new List<ElementCheckResult>();
            DataElementSenderComSpecValue dECSValue = value as DataElementSenderComSpecValue;
            // The data element is taken from the value element's owner, which is expected to be a
            // DataElementValue linked to its library DataElement.
            DataElementValue realDEValue = dECSValue.Owner as DataElementValue;
            DataElement realDE = realDEValue.LibraryElementLink as DataElement;
            // Assigning through the property runs the write-protection check and throws if it
            // fails.
            this.DataElement = realDE;
            return result;
        }
        /// <summary>
        /// 	<para>This method creates a new instance of <see cref="DomainClassInfo"/> to init that class.</para>
        /// </summary>
        /// <returns>the created instance.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // Registers each persisted field with getter and setter delegates; owned children are
            // marked with the owned-entities ID so the framework treats them as contained.
            info.AddElementScalarFieldInfo<ObjectReference>("dataElement", (IBaseElement item) => ((DataElementSenderComSpec)item).dataElement, (IBaseElement item, ObjectReference value) => ((DataElementSenderComSpec)item).dataElement = value, OwnedEntitiesAttribute.ID);
            info.AddElementScalarFieldInfo<ConstantValue>("initValue", (IBaseElement item) => ((DataElementSenderComSpec)item).initValue, (IBaseElement item, ConstantValue value) => ((DataElementSenderComSpec)item).initValue = value, OwnedEntitiesAttribute.ID);
            info.AddPrimitiveScalarFieldInfo<bool>("senderCanInvalidate", (IBaseElement item) => ((DataElementSenderComSpec)item).senderCanInvalidate, (IBaseElement item, bool value) => ((DataElementSenderComSpec)item).senderCanInvalidate = value);
            info.AddElementScalarFieldInfo<AcknowledgementRequest>("senderAcknowledgement", (IBaseElement item) => ((DataElementSenderComSpec)item).senderAcknowledgement, (IBaseElement item, AcknowledgementRequest value) => ((DataElementSenderComSpec)item).senderAcknowledgement = value, OwnedEntitiesAttribute.ID);
            return info;
        }

        private static DomainClassInfo staticClassInfo = null;
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is built once on first use and then shared by all instances.
            if (DataElementSenderComSpec.staticClassInfo == null)
            {
                DataElementSenderComSpec.staticClassInfo = this.CreateDomainClassInfo();
            }
            return DataElementSenderComSpec.staticClassInfo;
        }
        #endregion
    }
}

/*
 * Models a receiver communication spec for one data element inside a sender-receiver interface
 * part. It holds a reference to the received data element, four primitive receiver settings, and
 * two optional owned children: a data filter and an init constant. Public edits go through Check…,
 * then Try…, then the field write plus a change notification, so writability is tested before any
 * state changes. State arrives from a value object in two steps: CreateNew or
 * InternalSynchronizeFromValue copy settings and children, and SynchronizeORFromValue sets the
 * data element link afterwards. The OpenAccess members map the seven fields to state-manager slots
 * 0 to 6 after the inherited field count, in one order that every accessor and the static
 * constructor repeat.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using System;
using System.Collections;
using System.Collections.Generic;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	#region Class DataElementReceiverComSpec

   /// <summary>
   /// Persistent entity that implements both the unqueued and general receiver com-spec interfaces.
   /// It observes deletion of its data element target so that it can delete itself.
   /// </summary>
   [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
   [global::System.Serializable, global::Telerik.OpenAccess.Persistent]
   public sealed class DataElementReceiverComSpec : LibraryElement, IARUnqueuedReceiverComSpec, IARReceiverComSpec, IARUnqueuedComSpec, IOrResolvableLibraryElement, ObjectReference.ITargetDeletionObserver, PersistenceCapable
   {
      /// <summary>
      /// Builds the element under its owner, then points the value's LibraryElementLink back at the
      /// new element before copying values in, so the value and entity are linked while
      /// synchronization runs. The data element reference is not set here, because
      /// InternalSynchronizeFromValue skips it; SynchronizeORFromValue must be called for that.
      /// </summary>
      internal static DataElementReceiverComSpec CreateNew( SenderReceiverInterfacePart owner, DataElementReceiverComSpecValue valueElement )
      {
         DataElementReceiverComSpec newElement = new DataElementReceiverComSpec( owner );
         valueElement.LibraryElementLink = newElement;
         newElement.SynchronizeFromValue( valueElement );
         return newElement;
      }

      #region ORM or Legacy Support
      /// <summary>
      /// Only ORM purposes
      /// </summary>
      [global::System.Obsolete( "Only ORM purposes" )]
      private DataElementReceiverComSpec()
      {
      }
      #endregion


      /// <summary>
      /// The owner may be null; CreateNewOwnerless relies on this.
      /// </summary>
      internal DataElementReceiverComSpec( SenderReceiverInterfacePart owner )
         : base( owner )
      {
         // no fields that need initialization
      }

      /// <summary>
      /// Creates a spec with no owning interface part, passing null as owner to the internal
      /// constructor.
      /// </summary>
      public static DataElementReceiverComSpec CreateNewOwnerless()
      {
         return new DataElementReceiverComSpec( null );
      }

      /// <summary>
      /// Copy constructor used by DeepCopy. Each owned child is deep-copied through the same copy
      /// protocol only when the source has one, so a missing child stays null in the copy. The
      /// as-casts give null if DeepCopy returns another type.
      /// </summary>
      private DataElementReceiverComSpec( DataElementReceiverComSpec source, ICopyProtocol copyProtocol )
              : base( source, copyProtocol )
      {
         if ( source.dataElement != null )
         {
            this.dataElement = source.dataElement.DeepCopy( copyProtocol ) as ObjectReference;
         }
         if ( source.receiverFilter != null )
         {
            this.receiverFilter = source.receiverFilter.DeepCopy( copyProtocol ) as DataFilter;
         }
         if ( source.initValue != null )
         {
            this.initValue = source.initValue.DeepCopy( copyProtocol ) as ConstantValue;
         }
         // Copies the four primitive settings directly, with no write check and no change
         // notification.
         InitializePrimitivesForCopy( source );


         // Children are handed to UpdateOwnerAfterCopy after all fields are set, so each copied
         // child is re-associated with this copy rather than the source.
         this.UpdateOwnerAfterCopy( this.dataElement );
         this.UpdateOwnerAfterCopy( this.receiverFilter );
         this.UpdateOwnerAfterCopy( this.initValue );
      }

      /// <summary>
      /// Called when an owned child is being deleted. It returns true when the child is one of this
      /// element's three property children and false from base otherwise. The data element and init
      /// value branches clear through their public setters, which run the write check and throw if
      /// the element is read-only. The filter branch clears the field and raises the change event
      /// directly. The non-null tests on initValue and receiverFilter keep a null child from
      /// matching an empty slot.
      /// </summary>
      protected override bool DeletePropertyChild( BaseElement child )
      {
         if ( child == this.dataElement )
         {
            this.DataElement = null;
            return true;
         }
         if ( child == this.initValue && this.initValue != null )
         {
            this.InitValue = null;
            return true;
         }
         if ( child == this.receiverFilter && this.receiverFilter != null )
         {
            DataFilter deletedProperty = this.receiverFilter;
            this.receiverFilter = null;
            this.UpdateAfterPropertyChange( deletedProperty, null, "ReceiverFilter" );
            return true;
         }
         return base.DeletePropertyChild( child );
      }

      /// <summary>
      /// Resolves the referenced data element through the object reference. It gives null when no
      /// reference is held or when CheckGetTarget fails, for example when the target cannot be
      /// resolved.
      /// </summary>
      [PropertyChangedEvent]
      [NonSynchronized]
      [UncheckedGetter]
      public DataElement DataElement
      {
         get
         {
            if ( this.dataElement != null && this.dataElement.CheckGetTarget() )
            {
               return ( DataElement ) this.dataElement.Target;
            }
            else
            {
               return null;
            }
         }
         set
         {
            // Setting goes through TrySetDataElement; a failed check becomes an exception in
            // EvaluateResultForException, and the reference is then unchanged.
            ElementCheckResult result = this.TrySetDataElement( value );
            BaseElement.EvaluateResultForException( result );
         }
      }
      /// <summary>
      /// Assigns the reference only when CheckSetDataElement succeeds; callers can inspect the
      /// result instead of catching an exception.
      /// </summary>
      private ElementCheckResult TrySetDataElement( DataElement value )
      {
        ElementCheckResult result = this.CheckSetDataElement( value );
        if ( result )
        {
           this.SetInterfaceDataElement( value );
        }
        return result;
      }
      /// <summary>
      /// Only writability is checked; any data element, including null, passes if the element is
      /// writeable.
      /// </summary>
      private ElementCheckResult CheckSetDataElement( DataElement value )
      {
        ElementCheckResult result = this.CheckIsWriteable();
         return result;
      }
      /// <summary>
      /// Delegates to SetORProperty, which receives the current reference and a lambda that stores
      /// the new one. The reference is therefore replaced through BaseElement's shared logic, not
      /// assigned here. It uses relevance kind None, unlike the UpdateCounter used by the primitive
      /// settings. It skips the write check, so internal callers must ensure the change is allowed.
      /// </summary>
      internal void SetInterfaceDataElement( DataElement value )
      {
         BaseElement.SetORProperty( this.dataElement, newOR=>this.dataElement = newOR, value, this, "DataElement", SynchronizationRelevanceKind.None );
      }


      /// <summary>
      /// When the referenced data element is deleted, the whole com spec deletes itself, because it
      /// has no meaning without its data element. Notifications about any other reference are
      /// ignored.
      /// </summary>
      public void OnTargetDeletion( IObjectReference oRef )
      {
         if ( oRef == this.dataElement )
         {
            this.Delete();
         }
      }


      /// <summary>
      /// Consults the copy protocol first, so an element that has already been copied in this
      /// operation returns that same copy. This keeps shared references shared and stops endless
      /// recursion through cycles. Otherwise it builds the copy through the copy constructor and
      /// then runs the ORM initialization on it.
      /// </summary>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
         if (copyProtocol.Contains(this))
         {
            return copyProtocol[this];
         }
         DataElementReceiverComSpec copyElement = new DataElementReceiverComSpec(this, copyProtocol);
         copyElement.InitializeByORMapper();
         return copyElement;
      }


      [PropertyChangedEvent]
      [UncheckedGetter]
      public bool HandleNeverReceived
      {
         // Reads the field directly; UncheckedGetter marks that no read check is applied.
         get { return this.handleNeverReceived; }
         set
         {
            ElementCheckResult result = this.TrySetHandleNeverReceived( value );
            BaseElement.EvaluateResultForException( result );
         }
      }
      /// <summary>
      /// Writes without a write check, and notifies with UpdateCounter relevance only when the
      /// value actually changes. Setting the same value twice raises no second notification.
      /// </summary>
      internal void SetHandleNeverReceived( bool value )
      {
         if ( this.HandleNeverReceived != value )
         {
            this.handleNeverReceived = value;
            this.UpdateAfterPrimitiveChange( "HandleNeverReceived", SynchronizationRelevanceKind.UpdateCounter );
         }
      }
      /// <summary>
      /// Only writability is tested; both true and false are accepted.
      /// </summary>
      public ElementCheckResult CheckSetHandleNeverReceived( bool value )
      {
         ElementCheckResult result = this.CheckIsWriteable();
         return result;
      }
      /// <summary>
      /// Check first, then SetHandleNeverReceived, so a read-only element keeps its old value and
      /// the failing result is returned, not thrown.
      /// </summary>
      public ElementCheckResult TrySetHandleNeverReceived( bool value )
      {
        ElementCheckResult result = this.CheckSetHandleNeverReceived( value );
        if ( result )
        {
           this.SetHandleNeverReceived( value );
        }
        return result;
      }


      /// <summary>
      /// Initialize higher-level deep-copy states, which cannot be initialized at the lower DeepCopy levels
      /// </summary>
      protected override void ShallowEntityUpdate(BaseElement sourceEntity)
      {
         // Primitives are copied before the base update runs. The cast throws InvalidCastException
         // if sourceEntity is not a DataElementReceiverComSpec.
         InitializePrimitivesForCopy((DataElementReceiverComSpec)sourceEntity);
         base.ShallowEntityUpdate(sourceEntity);
      }


		#region Attributes

		[PropertyChangedEvent]
      [UncheckedGetter]
      public float? ReceiverAliveTimeout
      {
         // Nullable; null means no timeout value is stored.
         get { return this.receiverAliveTimeout; }
         set
         {
            ElementCheckResult result = this.TrySetReceiverAliveTimeout( value );
            BaseElement.EvaluateResultForException( result );
         }
      }
      /// <summary>
      /// After a successful check it stores the value and notifies even when the new value equals
      /// the old one. This differs from SetHandleNeverReceived, which skips unchanged values.
      /// </summary>
      public ElementCheckResult TrySetReceiverAliveTimeout( float? value )
      {
        ElementCheckResult result = this.CheckSetReceiverAliveTimeout( value );
        if ( result )
        {
           this.receiverAliveTimeout = value;
           this.UpdateAfterPrimitiveChange( "ReceiverAliveTimeout", SynchronizationRelevanceKind.UpdateCounter );
        }
        return result;
      }
      [PropertyChangedEvent]
      [UncheckedGetter]
      public HandleInvalidTypeEnum ReceiverHandleInvalid
      {
         // Reads the enum field directly with no read check.
         get { return this.receiverHandleInvalid; }
         set
         {
            // A failed write check throws, and the stored enum value is left unchanged.
            ElementCheckResult result = this.TrySetReceiverHandleInvalid( value );
            BaseElement.EvaluateResultForException( result );
         }
      }
      [PropertyChangedEvent]
      [UncheckedGetter]
      public float? ReceiverResyncTime
      {
         // Nullable like ReceiverAliveTimeout; null stores no resync time.
         get { return this.receiverResyncTime; }
         set
         {
            ElementCheckResult result = this.TrySetReceiverResyncTime( value );
            BaseElement.EvaluateResultForException( result );
         }
      }
      /// <summary>
      /// No range is enforced: null, zero or negative timeouts all pass when the element is
      /// writeable.
      /// </summary>
      public ElementCheckResult CheckSetReceiverAliveTimeout( float? value )
      {
         ElementCheckResult result = this.CheckIsWriteable();
         return result;
      }
      /// <summary>
      /// Accepts any enum value, including an integer cast that matches no named member, as long as
      /// the element is writeable.
      /// </summary>
      public ElementCheckResult CheckSetReceiverHandleInvalid( HandleInvalidTypeEnum value )
      {
         ElementCheckResult result = this.CheckIsWriteable();
         return result;
      }
      /// <summary>
      /// Stores and notifies with UpdateCounter relevance on every successful check, whether or not
      /// the value changed.
      /// </summary>
      public ElementCheckResult TrySetReceiverHandleInvalid( HandleInvalidTypeEnum value )
      {
        ElementCheckResult result = this.CheckSetReceiverHandleInvalid( value );
        if ( result )
        {
           this.receiverHandleInvalid = value;
           this.UpdateAfterPrimitiveChange( "ReceiverHandleInvalid", SynchronizationRelevanceKind.UpdateCounter );
        }
        return result;
      }
      /// <summary>
      /// As with the alive timeout, only writability is tested.
      /// </summary>
      public ElementCheckResult CheckSetReceiverResyncTime( float? value )
      {
         ElementCheckResult result = this.CheckIsWriteable();
         return result;
      }
      /// <summary>
      /// Same check, store and notify sequence as TrySetReceiverAliveTimeout.
      /// </summary>
      public ElementCheckResult TrySetReceiverResyncTime( float? value )
      {
        ElementCheckResult result = this.CheckSetReceiverResyncTime( value );
        if ( result )
        {
           this.receiverResyncTime = value;
           this.UpdateAfterPrimitiveChange( "ReceiverResyncTime", SynchronizationRelevanceKind.UpdateCounter );
        }
        return result;
      }

      /// <summary>
      /// Shared by the copy constructor and ShallowEntityUpdate. It copies all four primitive
      /// settings straight from the source fields, bypassing the Try… methods, their checks and
      /// their change events.
      /// </summary>
      private void InitializePrimitivesForCopy( DataElementReceiverComSpec source )
      {
         this.receiverAliveTimeout = source.receiverAliveTimeout;
         this.receiverHandleInvalid = source.receiverHandleInvalid;
         this.receiverResyncTime = source.receiverResyncTime;
         this.handleNeverReceived = source.handleNeverReceived;
      }

      #endregion


      #region Parent and Children

      /// <summary>
      /// Holds the reference object, not the data element itself; the reference is owned by this
      /// element, while its target lives elsewhere. NonSynchronized keeps it out of
      /// InternalSynchronizeFromValue, which is why SynchronizeORFromValue exists.
      /// </summary>
      [OwnedEntities]
      [NonSynchronized]
      private ObjectReference dataElement;
      /// <summary>
      /// The setter is private; outside code creates and removes the filter through
      /// SetNewReceiverFilter and RemoveReceiverFilter.
      /// </summary>
      [PropertyChangedEvent]
      [UncheckedGetter]
      public DataFilter ReceiverFilter
      {
         get { return this.receiverFilter; }
         private set
         {
            // The write check runs before the comparison, so even assigning the current value
            // throws on a read-only element.
            BaseElement.EvaluateResultForException( this.CheckIsWriteable() );

            // Reference comparison; assigning the same instance raises no change event.
            if ( this.receiverFilter != value )
            {
               BaseElement oldValue = this.receiverFilter;
               this.receiverFilter = value;
               this.UpdateAfterPropertyChange( oldValue, value, "ReceiverFilter" );
            }
         }
      }
      /// <summary>
      /// Only writability is checked, whether or not a filter already exists.
      /// </summary>
      public ElementCheckResult CheckSetNewReceiverFilter()
      {
         ElementCheckResult result = this.CheckIsWriteable();
         return result;
      }
      /// <summary>
      /// Only writability is checked, so removing a filter that does not exist still fails on a
      /// read-only element.
      /// </summary>
      public ElementCheckResult CheckRemoveReceiverFilter()
      {
         ElementCheckResult result = this.CheckIsWriteable();
         return result;
      }
      /// <summary>
      /// Idempotent. The first call creates an empty filter owned by this element and raises the
      /// change event; later calls return the existing filter unchanged with no event. The write
      /// check throws before either path.
      /// </summary>
      public DataFilter SetNewReceiverFilter()
      {
         ElementCheckResult checkResult = CheckSetNewReceiverFilter();
         BaseElement.EvaluateResultForException( checkResult );
         if ( this.receiverFilter == null )
         {
            this.receiverFilter = new DataFilter( this );
            this.UpdateAfterPropertyChange( null, this.receiverFilter, "ReceiverFilter" );
         }
         
         return this.receiverFilter;
      }
      /// <summary>
      /// No-op when no filter exists, apart from the write check, which can still throw. Otherwise
      /// the filter is deleted first and the event then reports the deleted instance as old value
      /// and null as new.
      /// </summary>
      public void RemoveReceiverFilter()
      {
         ElementCheckResult checkResult = CheckRemoveReceiverFilter();
         BaseElement.EvaluateResultForException( checkResult );
         if ( this.receiverFilter != null )
         {
            // The reference is captured before deletion so the change event can still name the
            // removed filter.
            BaseElement delElement = this.receiverFilter;
            this.receiverFilter.Delete();
            this.UpdateAfterPropertyChange( delElement, null, "ReceiverFilter" );
         }
      }
      [PropertyChangedEvent]
      [UncheckedGetter]
      public ConstantValue InitValue
      {
         // Direct field read; may be null when no init value has been created.
         get { return this.initValue; }
         set
         {
            ElementCheckResult result = this.TrySetInitValue( value );
            BaseElement.EvaluateResultForException( result );
         }
      }
      /// <summary>
      /// Only writability is checked. The same instance is never reassigned, so setting the current
      /// value raises no event. The value is stored as given, not copied.
      /// </summary>
      public ElementCheckResult TrySetInitValue( ConstantValue value )
      {
        ElementCheckResult result = this.CheckSetInitValue( value );
        if ( result )
        {
           if ( ! ReferenceEquals (this.initValue, value) )
           {
              BaseElement oldValue = this.initValue;
              this.initValue = value;
              this.UpdateAfterPropertyChange( oldValue, value, "InitValue" );
           }
        }
        return result;
      }
      /// <summary>
      /// Requires DataElement to be set, since its DataType is read directly. A missing data type
      /// yields a failing result whose message and exception are built only when requested.
      /// Otherwise the result comes from the check that the data type's structure is complete.
      /// </summary>
      public ElementCheckResult CheckSetNewOrUpdateInitValue()
      {
         if (this.DataElement.DataType == null)
         {
            return new ElementCheckResult(() => { return new DataTypeMissingForInitValueMessage(this.DataElement); },
                                          () => { return new DataTypeMissingForInitValueException(new DataTypeMissingForInitValueMessage(this.DataElement)); });
         }
         else
         {
            return ConstantValueBase.CheckStructureDataTypeIsComplete(this.DataElement.DataType);
         }
      }
      /// <summary>
      /// Three cases after the check passes. With no init value, a new one is created for the data
      /// element's merged type with an empty name. If the existing value is incompatible with that
      /// type, it is replaced by a fresh one that keeps the old name; for example, a value named
      /// "x" becomes a new value named "x" of the new type. A compatible value is returned
      /// unchanged.
      /// </summary>
      public ConstantValueBase SetNewOrUpdateInitValue()
      {
         BaseElement.EvaluateResultForException(this.CheckSetNewOrUpdateInitValue());
         if (this.InitValue == null)
         {
            // Assigned through the public setter, so the write check and change event apply.
            this.InitValue = (ConstantValue)ConstantValueBase.CreateNewInitValue(this.DataElement.GetMergedDataType(), string.Empty);
         }
         else if (!this.InitValue.IsCompatibleToDataType(this.DataElement.GetMergedDataType()))
         {
            // The name is read before Delete, because the old value is gone after that call.
            string valueName = this.InitValue.Name;
            this.InitValue.Delete();
            this.InitValue = (ConstantValue)ConstantValueBase.CreateNewInitValue(this.DataElement.GetMergedDataType(), valueName);

            this.InitValue.Name = valueName;
         }

         return this.InitValue;
      }
      public ElementCheckResult CheckSetInitValue( ConstantValue value )
      {
         ElementCheckResult result = this.CheckIsWriteable();
         return result;
      }
      #endregion


      #region ValueSynchronizable Members

      /// <summary>
      /// Synchronizes the element from a value object.
      /// </summary>
      /// <param name="value">The name related value object.</param>
      protected override List<ElementCheckResult> InternalSynchronizeFromValue( SynchronizableValueElement value )
      {
         // Base results come first, followed by one block per property in a fixed order: init
         // value, alive timeout, filter, handle-invalid, resync time, never-received. The data
         // element reference is not synchronized here. The cast throws if value is of another
         // type.
         List<ElementCheckResult> results = base.InternalSynchronizeFromValue( value );

         DataElementReceiverComSpecValue valueElement = (DataElementReceiverComSpecValue)value;



         // The init value is deep-copied from the value object, so the entity never shares the
         // value's instance. A null value clears the entity's init value.
         results.AddRange(
            LibraryElement.SynchronizePrimitiveClonableProperty<torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue>(
               delegate() { return valueElement.InitValue; },
               delegate( torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue valueItem )
               {
                  if (valueItem == null)
                  {
                     // Clears through TrySetInitValue, whose result is discarded, so a read-only
                     // element simply keeps its value here.
                     this.TrySetInitValue(null);
                  }
                  else
                  {
                     // The copy is cast back to ConstantValue before assignment; only the copy,
                     // never the value's own instance, is attached.
                     this.TrySetInitValue((torneTec.SystemDesk.Entities.SoftwareSystems.Variables.ConstantValue)valueItem.DeepCopy());
                  }
               } )
         );

         // The setter delegate writes the field directly, not through TrySetReceiverAliveTimeout,
         // so no write check or change event comes from the delegate itself.
         results.AddRange(
            this.SynchronizePrimitiveProperty<float?>(
               delegate() { return valueElement.ReceiverAliveTimeout; },
			   delegate(float? newItem) { this.receiverAliveTimeout = newItem; })
         );

         // A filter is not replaced wholesale. A null filter in the value removes the entity's
         // filter; otherwise an existing filter is kept, or an empty one created, and then updated
         // in place from the value's filter.
         results.AddRange(
            LibraryElement.SynchronizePrimitiveClonableProperty<DataFilter>(
               delegate() { return valueElement.ReceiverFilter; },
               delegate (DataFilter valueItem)
               {
                  if (valueItem == null)
                  {
                     // RemoveReceiverFilter throws on a read-only element, unlike the init-value
                     // path, which returns a result.
                     this.RemoveReceiverFilter();
                  }
                  else
                  {
                     // Ensures a filter exists; it is created only if missing, so the following
                     // DeepUpdate always has a target.
                     this.SetNewReceiverFilter();
                     this.ReceiverFilter.DeepUpdate(valueItem);
                  }
               } )
         );

         // Enum written straight to the field, with no check or event from the delegate.
         results.AddRange(
            this.SynchronizePrimitiveProperty<HandleInvalidTypeEnum>(
               delegate() { return valueElement.ReceiverHandleInvalid; },
			   delegate(HandleInvalidTypeEnum newItem) { this.receiverHandleInvalid = newItem; })
         );

         // Same direct field write as the alive timeout.
         results.AddRange(
            this.SynchronizePrimitiveProperty<float?>(
               delegate() { return valueElement.ReceiverResyncTime; },
			   delegate(float? newItem) { this.receiverResyncTime = newItem; })
         );

         // Writes the field directly, bypassing SetHandleNeverReceived and its equality test.
         results.AddRange(
            this.SynchronizePrimitiveProperty<bool>(
               delegate() { return valueElement.HandleNeverReceived; },
			   delegate(bool item) { this.handleNeverReceived = item; })
         );

         return results;
      }




      /// <summary>
      /// Synchronizes the OR properties from the value.
      /// </summary>
      /// <param name="value">The value.</param>
      public IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
      {
         // Resolves the data element through ownership, not through a reference stored in the
         // value. The com-spec value's Owner must be a DataElementValue whose LibraryElementLink
         // is the entity. If the link is not a DataElement, the reference is cleared. The returned
         // list is always empty: a failing set throws through the DataElement setter instead of
         // adding a result.
         List<ElementCheckResult> results = new List<ElementCheckResult>();
         
         DataElementReceiverComSpecValue dataElemValue = value as DataElementReceiverComSpecValue;
         DataElementValue dataElementValueParent = dataElemValue.Owner as DataElementValue;
         DataElement dataElement = dataElementValueParent.LibraryElementLink as DataElement;

         this.DataElement = dataElement;

         return results;
      }






		#endregion
      
		#region Static Class Callbacks

      /// <summary>
      /// Extends the base class info with the seven fields of this class, each paired with a static
      /// getter and setter. The three element-valued fields are tagged with
      /// OwnedEntitiesAttribute.ID; the four primitives are not.
      /// </summary>
      protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
      {
         torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();

         info.AddElementScalarFieldInfo<ObjectReference>( "dataElement", ElementScalarFieldGetter_dataElement, ElementScalarFieldSetter_dataElement, OwnedEntitiesAttribute.ID );
         info.AddPrimitiveScalarFieldInfo<bool>( "handleNeverReceived", PrimitiveScalarFieldGetter_handleNeverReceived, PrimitiveScalarFieldSetter_handleNeverReceived );
         info.AddPrimitiveScalarFieldInfo<float?>( "receiverAliveTimeout", PrimitiveScalarFieldGetter_receiverAliveTimeout, PrimitiveScalarFieldSetter_receiverAliveTimeout );
         info.AddPrimitiveScalarFieldInfo<HandleInvalidTypeEnum>( "receiverHandleInvalid", PrimitiveScalarFieldGetter_receiverHandleInvalid, PrimitiveScalarFieldSetter_receiverHandleInvalid );
         info.AddPrimitiveScalarFieldInfo<float?>( "receiverResyncTime", PrimitiveScalarFieldGetter_receiverResyncTime, PrimitiveScalarFieldSetter_receiverResyncTime );
         info.AddElementScalarFieldInfo<DataFilter>( "receiverFilter", ElementScalarFieldGetter_receiverFilter, ElementScalarFieldSetter_receiverFilter, OwnedEntitiesAttribute.ID );
         info.AddElementScalarFieldInfo<ConstantValue>( "initValue", ElementScalarFieldGetter_initValue, ElementScalarFieldSetter_initValue, OwnedEntitiesAttribute.ID );

         return info;
      }
      /// <summary>
      /// The field accessors below cast item without a type test, so passing another element type
      /// throws InvalidCastException.
      /// </summary>
      private static ObjectReference ElementScalarFieldGetter_dataElement( IBaseElement item )
      {
        return ( (DataElementReceiverComSpec ) item).dataElement;
      }
      private static void ElementScalarFieldSetter_dataElement( IBaseElement item, ObjectReference value )
      {
        ((DataElementReceiverComSpec ) item).dataElement = value;
      }
      /// <summary>
      /// Reads through the public property, while the matching setter writes the field directly
      /// without checks or events.
      /// </summary>
      private static bool PrimitiveScalarFieldGetter_handleNeverReceived( IBaseElement item )
      {
        return ((DataElementReceiverComSpec ) item).HandleNeverReceived;
      }
      private static void PrimitiveScalarFieldSetter_handleNeverReceived( IBaseElement item, bool value )
      {
        ((DataElementReceiverComSpec ) item).handleNeverReceived = value;
      }
      /// <summary>
      /// Property read; for float? the property and field return the same value.
      /// </summary>
      private static float? PrimitiveScalarFieldGetter_receiverAliveTimeout( IBaseElement item )
      {
        return ((DataElementReceiverComSpec ) item).ReceiverAliveTimeout;
      }
      private static void PrimitiveScalarFieldSetter_receiverAliveTimeout( IBaseElement item, float? value )
      {
        ((DataElementReceiverComSpec ) item).receiverAliveTimeout = value;
      }
      /// <summary>
      /// Reads the enum through the property, which returns the field unchanged.
      /// </summary>
      private static HandleInvalidTypeEnum PrimitiveScalarFieldGetter_receiverHandleInvalid( IBaseElement item )
      {
        return ((DataElementReceiverComSpec ) item).ReceiverHandleInvalid;
      }
      private static void PrimitiveScalarFieldSetter_receiverHandleInvalid( IBaseElement item, HandleInvalidTypeEnum value )
      {
        ((DataElementReceiverComSpec ) item).receiverHandleInvalid = value;
      }
      /// <summary>
      /// Reads through the property; the setter below writes the field directly.
      /// </summary>
      private static float? PrimitiveScalarFieldGetter_receiverResyncTime( IBaseElement item )
      {
        return ((DataElementReceiverComSpec ) item).ReceiverResyncTime;
      }
      private static void PrimitiveScalarFieldSetter_receiverResyncTime( IBaseElement item, float? value )
      {
        ((DataElementReceiverComSpec ) item).receiverResyncTime = value;
      }
      /// <summary>
      /// Element getters read the fields directly.
      /// </summary>
      private static DataFilter ElementScalarFieldGetter_receiverFilter( IBaseElement item )
      {
        return ((DataElementReceiverComSpec ) item).receiverFilter;
      }
      /// <summary>
      /// Direct assignment: no write check, no ownership update and no change event.
      /// </summary>
      private static void ElementScalarFieldSetter_receiverFilter( IBaseElement item, DataFilter value )
      {
        ((DataElementReceiverComSpec ) item).receiverFilter = value;
      }
      /// <summary>
      /// Returns the owned init value, which may be null.
      /// </summary>
      private static ConstantValue ElementScalarFieldGetter_initValue( IBaseElement item )
      {
        return ((DataElementReceiverComSpec ) item).initValue;
      }
      /// <summary>
      /// Direct field write, like the other field setters.
      /// </summary>
      private static void ElementScalarFieldSetter_initValue( IBaseElement item, ConstantValue value )
      {
        ((DataElementReceiverComSpec ) item).initValue = value;
      }
		/// <summary>
		/// Builds the class info on the first call and caches it in a static field, so every
		/// instance of this class shares one DomainClassInfo.
		/// </summary>
		protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
		{
			if( staticClassInfo == null )
			{
				staticClassInfo = this.CreateDomainClassInfo();
			}
			return staticClassInfo;
		}

		#endregion


      #region Persistence and Extention Methods

      // Fields   7
      private bool handleNeverReceived;
      /// <summary>
      /// Receiver alive timeout; null means no value is stored.
      /// </summary>
      private float? receiverAliveTimeout;
      /// <summary>
      /// How the receiver handles invalid values; persisted as an int by the OpenAccess accessors.
      /// </summary>
      private HandleInvalidTypeEnum receiverHandleInvalid;
      /// <summary>
      /// Receiver resync time; null means no value is stored.
      /// </summary>
      private float? receiverResyncTime;
      /// <summary>
      /// Created by SetNewReceiverFilter with this element as owner, and deleted by
      /// RemoveReceiverFilter.
      /// </summary>
      [OwnedEntities]
      private DataFilter receiverFilter;
      /// <summary>
      /// Owned constant used as the initial value of the received data element; may be null.
      /// </summary>
      [OwnedEntities]
      private ConstantValue initValue;
      /// <summary>
      /// Lazily filled by GetDomainClassInfo and shared by all instances.
      /// </summary>
      private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
      public static ObjectReference OpenAccessEnhancedGetdataElement(DataElementReceiverComSpec instance)
      {
		  // With a state manager attached and slot 0 not yet loaded, the manager supplies the
		  // value and receives the in-memory field as the current value. Otherwise the field is
		  // returned as is. The slot number is the local index plus the inherited count; for
		  // example, with 20 inherited fields, dataElement uses slot 20.
		  global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
         if( objectManager != null )
         {
			int var = 0 + OpenAccessEnhancedInheritedFieldCount;
            if ( ! objectManager.isLoaded( instance,var) )
            {
               return (ObjectReference)objectManager.getObjectField( instance, var, instance.dataElement);
            }
            else
            {
               return instance.dataElement;
            }
         }
         else
         {
            return instance.dataElement;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
		[global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
		public static void OpenAccessEnhancedSetdataElement(DataElementReceiverComSpec instance, ObjectReference newValue )
      {
		  // With a state manager attached, the change goes through setObjectField, which receives
		  // both old and new values; without one the field is written directly.
		  global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
         if( objectManager != null )
         {
            objectManager.setObjectField( instance, ( 0 + OpenAccessEnhancedInheritedFieldCount ), instance.dataElement, newValue);
         }
         else
         {
           instance.dataElement = (ObjectReference)newValue;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
		[global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
		public static bool OpenAccessEnhancedGethandleNeverReceived(DataElementReceiverComSpec instance)
      {
         // Primitive getters consult the state manager only when the flags are positive; with
         // flags at zero the field is returned directly without a load check.
         if ( instance.OpenAccessEnhancedFlags > 0 )
         {
			 global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
            if( objectManager != null )
            {
			   // Slot 1 is handleNeverReceived, matching fields[1] in the static constructor.
			   int var = 1 + OpenAccessEnhancedInheritedFieldCount;
               if ( ! objectManager.isLoaded( instance,var) )
               {
               return objectManager.getBooleanField( instance, var, instance.handleNeverReceived);
               }
               else
               {
                  return instance.handleNeverReceived;
               }
            }
            else
            {
               return instance.handleNeverReceived;
            }
         }
         else
         {
            return instance.handleNeverReceived;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
		[global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
		public static void OpenAccessEnhancedSethandleNeverReceived(DataElementReceiverComSpec instance, bool newValue)
      {
         // Primitive setters use the state manager only when the flags are non-zero and a manager
         // is attached; in every other case they assign the field.
         if ( instance.OpenAccessEnhancedFlags != 0 )
         {
			 global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
            if( objectManager != null )
            {
               objectManager.setBooleanField( instance, ( 1 + OpenAccessEnhancedInheritedFieldCount ), instance.handleNeverReceived, newValue);
            }
            else
            {
              instance.handleNeverReceived = newValue;
            }
         }
         else
         {
           instance.handleNeverReceived = newValue;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
      public static ConstantValue OpenAccessEnhancedGetinitValue(DataElementReceiverComSpec instance)
      {
		  // Object-field access for the init value at slot 2; without a manager, or when the slot
		  // is loaded, the field is returned directly.
		  global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
         if( objectManager != null )
         {
			int var = 2 + OpenAccessEnhancedInheritedFieldCount;
            if ( ! objectManager.isLoaded( instance,var) )
            {
               return (ConstantValue)objectManager.getObjectField( instance, var, instance.initValue);
            }
            else
            {
               return instance.initValue;
            }
         }
         else
         {
            return instance.initValue;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
		[global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
		public static void OpenAccessEnhancedSetinitValue(DataElementReceiverComSpec instance, ConstantValue newValue )
      {
		  // Routes the write through setObjectField at slot 2 when a state manager is attached.
		  global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
         if( objectManager != null )
         {
            objectManager.setObjectField( instance, ( 2 + OpenAccessEnhancedInheritedFieldCount ), instance.initValue, newValue);
         }
         else
         {
           instance.initValue = (ConstantValue)newValue;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
		[global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
		public static float? OpenAccessEnhancedGetreceiverAliveTimeout(DataElementReceiverComSpec instance)
      {
         // The alive timeout uses slot 3; as a nullable float it travels through the object-field
         // channel and is cast back to float?.
         if ( instance.OpenAccessEnhancedFlags > 0 )
         {
			 global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
            if( objectManager != null )
            {
			   int var = 3 + OpenAccessEnhancedInheritedFieldCount;
               if ( ! objectManager.isLoaded( instance,var) )
               {
               return (float?)objectManager.getObjectField( instance, var, instance.receiverAliveTimeout);
               }
               else
               {
                  return instance.receiverAliveTimeout;
               }
            }
            else
            {
               return instance.receiverAliveTimeout;
            }
         }
         else
         {
            return instance.receiverAliveTimeout;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
		[global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
		public static void OpenAccessEnhancedSetreceiverAliveTimeout(DataElementReceiverComSpec instance, float? newValue)
      {
         // Writes slot 3 through setObjectField when flags are non-zero and a manager is attached;
         // otherwise it assigns the field.
         if ( instance.OpenAccessEnhancedFlags != 0 )
         {
			 global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
            if( objectManager != null )
            {
               objectManager.setObjectField( instance, ( 3 + OpenAccessEnhancedInheritedFieldCount ), instance.receiverAliveTimeout, newValue);
            }
            else
            {
              instance.receiverAliveTimeout = newValue;
            }
         }
         else
         {
           instance.receiverAliveTimeout = newValue;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
      public static DataFilter OpenAccessEnhancedGetreceiverFilter(DataElementReceiverComSpec instance)
      {
		  // The filter uses slot 4, read through the object-field channel.
		  global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
         if( objectManager != null )
         {
			int var = 4 + OpenAccessEnhancedInheritedFieldCount;
            if ( ! objectManager.isLoaded( instance,var) )
            {
               return (DataFilter)objectManager.getObjectField( instance, var, instance.receiverFilter);
            }
            else
            {
               return instance.receiverFilter;
            }
         }
         else
         {
            return instance.receiverFilter;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
		[global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
		public static void OpenAccessEnhancedSetreceiverFilter(DataElementReceiverComSpec instance, DataFilter newValue )
      {
		  // With a manager attached, the filter write goes through setObjectField at slot 4.
		  global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
         if( objectManager != null )
         {
            objectManager.setObjectField( instance, ( 4 + OpenAccessEnhancedInheritedFieldCount ), instance.receiverFilter, newValue);
         }
         else
         {
           instance.receiverFilter = (DataFilter)newValue;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
		[global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
		public static HandleInvalidTypeEnum OpenAccessEnhancedGetreceiverHandleInvalid(DataElementReceiverComSpec instance)
      {
         // The enum uses slot 5 and is exchanged as an int, then cast back to
         // HandleInvalidTypeEnum.
         if ( instance.OpenAccessEnhancedFlags > 0 )
         {
			 global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
            if( objectManager != null )
            {
			   int var = 5 + OpenAccessEnhancedInheritedFieldCount;
               if ( ! objectManager.isLoaded( instance,var) )
               {
               return (HandleInvalidTypeEnum)objectManager.getIntField( instance, var, (int)instance.receiverHandleInvalid);
               }
               else
               {
                  return instance.receiverHandleInvalid;
               }
            }
            else
            {
               return instance.receiverHandleInvalid;
            }
         }
         else
         {
            return instance.receiverHandleInvalid;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
		[global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
		public static void OpenAccessEnhancedSetreceiverHandleInvalid(DataElementReceiverComSpec instance, HandleInvalidTypeEnum newValue)
      {
         // Both the old and new enum values are passed to setIntField as ints.
         if ( instance.OpenAccessEnhancedFlags != 0 )
         {
			 global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
            if( objectManager != null )
            {
               objectManager.setIntField( instance, ( 5 + OpenAccessEnhancedInheritedFieldCount ), (int)instance.receiverHandleInvalid, (int)newValue);
            }
            else
            {
              instance.receiverHandleInvalid = newValue;
            }
         }
         else
         {
           instance.receiverHandleInvalid = newValue;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
		[global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
		public static float? OpenAccessEnhancedGetreceiverResyncTime(DataElementReceiverComSpec instance)
      {
         // Slot 6 is the resync time, read as a boxed float? through the object-field channel.
         if ( instance.OpenAccessEnhancedFlags > 0 )
         {
			 global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
            if( objectManager != null )
            {
			   int var = 6 + OpenAccessEnhancedInheritedFieldCount;
               if ( ! objectManager.isLoaded( instance,var) )
               {
               return (float?)objectManager.getObjectField( instance, var, instance.receiverResyncTime);
               }
               else
               {
                  return instance.receiverResyncTime;
               }
            }
            else
            {
               return instance.receiverResyncTime;
            }
         }
         else
         {
            return instance.receiverResyncTime;
         }
      }

      /// <summary>
      /// Do not use! public for internal reasons (needed for ORMapper)
      /// </summary>
		[global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
		public static void OpenAccessEnhancedSetreceiverResyncTime(DataElementReceiverComSpec instance, float? newValue)
      {
         // Writes slot 6 through setObjectField when flags are non-zero and a manager is attached.
         if ( instance.OpenAccessEnhancedFlags != 0 )
         {
			 global::Telerik.OpenAccess.SPI.dataobjects.StateManager objectManager = instance.OpenAccessEnhancedStateManager;
            if( objectManager != null )
            {
               objectManager.setObjectField( instance, ( 6 + OpenAccessEnhancedInheritedFieldCount ), instance.receiverResyncTime, newValue);
            }
            else
            {
              instance.receiverResyncTime = newValue;
            }
         }
         else
         {
           instance.receiverResyncTime = newValue;
         }
      }

      /// <summary>
      /// Replaces a field
      /// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField ( int field )
    {
         // The state manager pushes a value into this object. The absolute field number minus the
         // inherited count gives a local index from 0 to 6, in the same order as the static
         // constructor's field array. Any other number belongs to an ancestor and is passed to
         // base.
         switch ( field - OpenAccessEnhancedInheritedFieldCount )
         {
      case 0:
dataElement = (ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField( this, field );
              break;
      case 1:
handleNeverReceived = OpenAccessEnhancedStateManager.replacingBooleanField( this, field );
              break;
      case 2:
initValue = (ConstantValue)OpenAccessEnhancedStateManager.replacingObjectField( this, field );
              break;
      case 3:
// Nullable floats are replaced through the object channel and cast back to float?.
receiverAliveTimeout = (float?)OpenAccessEnhancedStateManager.replacingObjectField( this, field );
              break;
      case 4:
receiverFilter = (DataFilter)OpenAccessEnhancedStateManager.replacingObjectField( this, field );
              break;
      case 5:
// The enum is received as an int and cast back to HandleInvalidTypeEnum.
receiverHandleInvalid = (HandleInvalidTypeEnum)OpenAccessEnhancedStateManager.replacingIntField( this, field );
              break;
      case 6:
receiverResyncTime = (float?)OpenAccessEnhancedStateManager.replacingObjectField( this, field );
              break;
            default:
              base.OpenAccessEnhancedReplaceField(field);
              break;
         }
      }
		
      /// <summary>
      /// Provides a field
      /// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField ( int field )
    {
         // The reverse of ReplaceField: the object hands its current field value to the state
         // manager, using the same local indexes, with the enum sent as an int and nullable floats
         // sent as objects.
         switch ( field - OpenAccessEnhancedInheritedFieldCount )
         {
      case 0:
OpenAccessEnhancedStateManager.providedObjectField( this, field, this.dataElement) ;
              break;
      case 1:
OpenAccessEnhancedStateManager.providedBooleanField( this, field, this.handleNeverReceived) ;
              break;
      case 2:
OpenAccessEnhancedStateManager.providedObjectField( this, field, this.initValue) ;
              break;
      case 3:
OpenAccessEnhancedStateManager.providedObjectField( this, field, this.receiverAliveTimeout) ;
              break;
      case 4:
OpenAccessEnhancedStateManager.providedObjectField( this, field, this.receiverFilter) ;
              break;
      case 5:
OpenAccessEnhancedStateManager.providedIntField( this, field, (int)this.receiverHandleInvalid) ;
              break;
      case 6:
OpenAccessEnhancedStateManager.providedObjectField( this, field, this.receiverResyncTime) ;
              break;
            default:
              base.OpenAccessEnhancedProvideField(field);
              break;
         }
      }
		
      /// <summary>
      /// Copies a field
      /// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField ( int field )
    {
      }
		
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		static DataElementReceiverComSpec() {

// Seven slots, one for each persistent field declared in this class.
OpenAccessEnhancedSlotCount = 7;
// This class's slots start after every field managed by LibraryElement, so the local indexes 0 to
// 6 never collide with inherited slots.
OpenAccessEnhancedInheritedFieldCount = LibraryElement.OpenAccessEnhancedGetManagedFieldCount();

         // The array order is the index order used by every OpenAccess accessor in this class:
         // dataElement, handleNeverReceived, initValue, receiverAliveTimeout, receiverFilter,
         // receiverHandleInvalid, receiverResyncTime. Reordering only here would misroute the
         // fields.
         System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[7];
         fields[0] = typeof( DataElementReceiverComSpec ).GetField  ( "dataElement", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance  );
         fields[1] = typeof( DataElementReceiverComSpec ).GetField  ( "handleNeverReceived", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance  );
         fields[2] = typeof( DataElementReceiverComSpec ).GetField  ( "initValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance  );
         fields[3] = typeof( DataElementReceiverComSpec ).GetField  ( "receiverAliveTimeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance  );
         fields[4] = typeof( DataElementReceiverComSpec ).GetField  ( "receiverFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance  );
         fields[5] = typeof( DataElementReceiverComSpec ).GetField  ( "receiverHandleInvalid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance  );
         fields[6] = typeof( DataElementReceiverComSpec ).GetField  ( "receiverResyncTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance  );
         // LibraryElement is registered as the superclass, matching the base used for the
         // inherited field count.
         Type superClass = typeof( LibraryElement );
         // Registers the type, its field list, its superclass and a prototype instance built with
         // the private parameterless constructor.
         global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType( typeof( DataElementReceiverComSpec ), fields, superClass, new DataElementReceiverComSpec() );


		}
		
      /// <summary>
      /// Returns the number of inherited fields
      /// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			// Seven own fields plus all inherited ones; a derived persistent class would take this
			// as its inherited count, just as this class takes it from LibraryElement.
			return 7 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance( global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oId )
		{
			// Uses the private parameterless constructor, then attaches the state manager before
			// the flags are replaced, so the new instance is managed from the start.
			DataElementReceiverComSpec obj = new DataElementReceiverComSpec();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return (PersistenceCapable)obj;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance( global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager )
		{
			// Same construction sequence as the overload that also takes an object id.
			DataElementReceiverComSpec obj = new DataElementReceiverComSpec();
			obj.OpenAccessEnhancedReplaceStateManager(stateManager);
			obj.OpenAccessEnhancedReplaceFlags();
			return (PersistenceCapable)obj;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone ()
        {
			// Only the base clone is performed; this class adds no per-field handling, so the
			// owned children and the data element reference are shared with the original rather
			// than deep-copied.
			DataElementReceiverComSpec obj = (DataElementReceiverComSpec)base.OpenAccessEnhancedMemberwiseClone();
			return obj;
		}
		

      #endregion
		
		
		#region Constants 

      /// <summary>
      /// The slot count of the database table columns 
      /// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

      /// <summary>
      /// The index of the first field managed by this class
      /// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

      #endregion
   }

	#endregion
	
}

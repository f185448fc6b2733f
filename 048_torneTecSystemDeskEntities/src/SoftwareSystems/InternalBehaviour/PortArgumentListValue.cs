/*
 * Stores the port API options of an internal behaviour entity value: an ordered list of argument
 * values, a reference to one interface value and two flags. A new instance links to a library
 * `PortArgumentList` and pulls the arguments and flags from it through
 * `InternalSynchronizeFromLibrary`. `SynchronizeObjectReferences` then sets the interface by
 * finding the matching port on the owner's owner. The public setters and add, insert and remove
 * methods run a check through `CheckIsSynchronizedPropertyWritable`, call an internal list or
 * field operation, and raise change notifications through `UpdateAfterListChange` or
 * `UpdateAfterPrimitiveChange`. The generic list overrides route calls to the argument-specific
 * methods when the passed list is the `arguments` field itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using Telerik.OpenAccess;
using EntityFoundation=torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
   /// <summary>
   /// Persisted sealed entity that also watches its interface reference, so it is notified through
   /// `OnTargetDeletion` when that reference's target is deleted.
   /// </summary>
   [Serializable]
   [EntityFoundation.FoundationAttributes.DomainClassInfo]
   [ContextID(101,0x2d0,0x13a)]
   [Persistent]
   [ElementTypeName("Port API Options")]
   public sealed class PortArgumentListValue : SynchronizableValueElement, IOrResolvable, ObjectReference.ITargetDeletionObserver
   {
      #region Constructor

      /// <summary>
      /// Order matters here: `LibraryElementLink` must be set before `SynchronizeFromLibrary`,
      /// because the synchronization casts that link to `PortArgumentList` and reads its arguments
      /// and flags from it.
      /// </summary>
      internal static PortArgumentListValue CreateNew(InternalBehaviourEntityValue owner, PortArgumentList libraryElement)
      {
         var newPortArgumentListValue = new PortArgumentListValue(owner);
         newPortArgumentListValue.LibraryElementLink = libraryElement;
         newPortArgumentListValue.SynchronizeFromLibrary();
         return newPortArgumentListValue;
      }

      ///<summary>
      /// Constructor, what the implementation tool use
      ///</summary>
      [Obsolete("Only ORM purposes")]
      private PortArgumentListValue()
      {
      }

      #region Implementation

      /// <summary>
      /// Creates the arguments list first, then stores the interface through `SetInterfaceValue`
      /// directly, bypassing the writability and uniqueness checks the public `InterfaceValue`
      /// setter applies.
      /// </summary>
      internal PortArgumentListValue(
         InternalBehaviourEntityValue owner,
         InterfaceValue interfacePart)
         : base(null, owner, null)
      {
         InitializeByConstructor();
         SetInterfaceValue(interfacePart);
      }

      /// <summary>
      /// Used by `CreateNew`; it only creates the empty arguments list, leaving the interface
      /// reference unset until synchronization fills it.
      /// </summary>
      private PortArgumentListValue(Namespace owner)
         : base(owner)
      {
         InitializeByConstructor();
      }

      #endregion

      #endregion

      internal bool IsInterfaceValueSynchronizable
      {
         get
         {
            // Passes the held reference as is, so the answer for a value with no interface
            // assigned (null reference) is up to `ObjectReference.IsSynchronizable`.
            return ObjectReference.IsSynchronizable(associatedInterface);
         }
      }

      #region Copy

      /// <summary>
      /// Copies the argument list and the interface reference through the same copy protocol, so an
      /// entity already copied elsewhere in the graph is reused instead of duplicated. It then
      /// re-owns both copies to this new instance. When the source has no interface,
      /// `associatedInterface` stays null and null is passed to `UpdateOwnerAfterCopy`.
      /// </summary>
      private PortArgumentListValue(PortArgumentListValue source, ICopyProtocol copyProtocol)
         : base(source, copyProtocol)
      {
         arguments = source.arguments.DeepCopy(copyProtocol) as OrderedEntityList<DataTypeAssociatedConstantValue>;
         if (source.associatedInterface != null)
         {
            associatedInterface = source.associatedInterface.DeepCopy(copyProtocol) as ObjectReference;
         }
         InitializePrimitivesForCopy(source);
         UpdateOwnerAfterCopy(associatedInterface);
         arguments.UpdateEntityListOwnerAfterCopy(this);
      }

      /// <summary>
      /// Shared by the copy constructor and `ShallowEntityUpdate`, so both copy paths transfer the
      /// same two flags.
      /// </summary>
      private void InitializePrimitivesForCopy(PortArgumentListValue source)
      {
         enableTakeAddress = source.enableTakeAddress;
         indirectApi = source.indirectApi;
      }

      protected override void ShallowEntityUpdate(BaseElement sourceEntity)
      {
         // The cast throws `InvalidCastException` if the source is not a `PortArgumentListValue`;
         // only the flags are taken over here, the list and reference are left to the base update.
         InitializePrimitivesForCopy((PortArgumentListValue)sourceEntity);
         base.ShallowEntityUpdate(sourceEntity);
      }

      #endregion

      #region Lists

	  ///<summary>
      ///Gets the list of argument value objects implementing arguments in the port APIs.
      ///</summary>
      [Category("Debug")]
      [UncheckedGetter]
      public IEntityList<DataTypeAssociatedConstantValue> Arguments 
      {
         get
         {
            return arguments;
         }
      }

	  ///<summary>
      ///Gets a readable list of the argument values separated with ; e.g. 24; 36; 75.
      ///</summary>
      [UncheckedGetter]
      public string ReadableArguments
      {
        get
        {
          // Example: three arguments whose `ValueAsString` are "24", "36" and "75" give "24; 36;
          // 75". The `isFirst` flag keeps a separator from appearing before the first value, and
          // an empty list yields an empty string.
          var readableArguments = new StringBuilder();
          var isFirst = true;
          foreach (var argument in this.Arguments)
          {
            if (!isFirst)
            {
              readableArguments.Append("; ");
            }
            else
            {
              isFirst = false;
            }
            readableArguments.Append(argument.ValueAsString);
          }					
          return readableArguments.ToString();
        }
      }

      #endregion        

      #region Value elements

      #region Interface

      #region Generated Methods Getter and Setter

	  ///<summary>
      ///Gets or sets the interface for which the port API options are defined.
      ///</summary>
      [Category("Debug")]
      [UncheckedGetter]
      [PropertyChangedEvent]
      public InterfaceValue InterfaceValue
      {
         get
         {
            return GetInterfaceValue();
         }
         set
         {
            // A failed check is turned into an exception here, so assigning through the property
            // either succeeds or throws.
            ElementCheckResult result = TrySetInterfaceValue(value);
            BaseElement.EvaluateResultForException(result);
         }
      }
      
      ///<summary>
      ///checks whether setting the value is allowed and returns localized exception messages
      ///</summary>
      private ElementCheckResult TrySetInterfaceValue(InterfaceValue value)
      {
          var result = CheckSetInterfaceValue(value);
          // The field is only written when the check passes; the result is returned in both cases
          // so callers can inspect the failure instead of catching an exception.
          if(result)
          {
              SetInterfaceValue(value);
          }
          return result;
      }

      ///<summary>
      ///checks whether setting the value is allowed and returns localized exception messages
      ///</summary>
      private ElementCheckResult CheckSetInterfaceValue(InterfaceValue value)
      {
         var result = CheckIsInterfaceValueWriteable();
         if (result)
         {
           // The owner's uniqueness check is skipped when the same instance is assigned again or
           // when there is no owner yet. The owner is assumed to be an
           // `InternalBehaviourEntityValue`; the cast throws otherwise.
           if( !ReferenceEquals(value, this.InterfaceValue) &&  Owner != null)
           {
             return ((InternalBehaviourEntityValue)Owner).CheckIsInterfaceUnique(value);
           }
         }
		 return result;
      }

	  ///<summary>
      ///Verify if setting InterfaceValue is allowed and returns localized exception messages
      ///</summary>
      public ElementCheckResult CheckIsInterfaceValueWriteable()
      {
         return CheckIsSynchronizedPropertyWritable();
      }

      private void SetInterfaceValue(InterfaceValue value)
      {
         // The current reference, a callback that stores a replacement reference in
         // `associatedInterface`, the new value and the property name are all handed to
         // `SetORProperty`.
         SetORProperty(associatedInterface, newOR => associatedInterface = newOR, value, this, "InterfaceValue");
      }

      private InterfaceValue GetInterfaceValue()
      {
        // Returns null both when no reference exists and when `CheckGetTarget` reports the target
        // cannot be obtained, so callers see one "no interface" case.
        if (associatedInterface==null || !associatedInterface.CheckGetTarget())
        {
            return null;
        }
        return (InterfaceValue)associatedInterface.Target;
      }
      #endregion

	  ///<summary>
      ///The name of the port for the interface
      ///</summary>
      [UncheckedGetter]
      public string PortName
      {
         get
         {
           // The port name is the name of the interface value's owner, cast to `NamedEntity`; with
           // no interface the result is an empty string rather than null.
           if (this.InterfaceValue != null)
           {
             return ((NamedEntity)this.InterfaceValue.Owner).Name;
           }
           return string.Empty;
        }
      }

      #endregion

      #endregion

      #region Framework copy member overrides

      #region DeepCopy

      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
         // If this instance was already copied under the same protocol, that copy is returned, so
         // each source yields one copy even when it is reached by several paths.
         if (copyProtocol.Contains(this))
         {
           return copyProtocol[this];
         }

         PortArgumentListValue newPortArgumentListValue =
            new PortArgumentListValue(this, copyProtocol);
         // The ORM initialization runs only after the copy constructor has filled all fields.
         newPortArgumentListValue.InitializeByORMapper();

         return newPortArgumentListValue;
      }
      #endregion

      #region Initialization methods

      private void Initialize()
      {
         // The list is created with this instance as owner, which later list events and ownership
         // checks rely on.
         arguments = new OrderedEntityList<DataTypeAssociatedConstantValue>(this);
      }

      #endregion
      #region ITargetDeletionObserver Members

      public void OnTargetDeletion(IObjectReference oRef)
      {
          // Deleting the referenced interface deletes this whole options value, not just the
          // reference. Notifications for other references, or arriving after this value is already
          // deleted, are ignored.
          if (oRef == associatedInterface && !IsDeleted)
          {
              Delete();
          }
      }

      #endregion

      private void InitializeByConstructor()
      {
         Initialize();
      }

      protected override bool DeletePropertyChild(BaseElement child)
      {
         // When the child being deleted is the interface reference, only the field is cleared and
         // true is reported; every other child is handled by the base class.
         if (child == this.associatedInterface)
         {
            associatedInterface = null;
            return true;
         }
         return base.DeletePropertyChild(child);
      }

      internal override void AddWithoutTests(System.Collections.IList list, object newObject)
      {
         // Adds without running `CheckAddArgument`, which lets library synchronization insert
         // arguments. Unlike `AddArgument`, the change event is raised even when `InternalAdd`
         // returns a negative index.
         if (ReferenceEquals(list, arguments))
         {
            var index = arguments.InternalAdd((DataTypeAssociatedConstantValue)newObject);
            var eventArgs = EntityListChangedEventArgs.AddItem(arguments, index, newObject);
            this.UpdateAfterListChange<DataTypeAssociatedConstantValue>(null, (DataTypeAssociatedConstantValue)newObject, arguments, eventArgs);
            return;
         }
         base.AddWithoutTests(list, newObject);
      }

      /// <summary>
      /// This and the following overrides compare the list by reference, so only the `arguments`
      /// field itself is routed to the argument methods; any other list, even with the same items,
      /// goes to the base class.
      /// </summary>
      internal override int Add(System.Collections.IList list, object newObject)
      {
         if (ReferenceEquals(list, arguments))
         {
            return AddArgument((DataTypeAssociatedConstantValue)newObject);
         }
         return base.Add(list, newObject);
      }

      internal override void Insert(System.Collections.IList list, int index, object newObject)
      {
         if (ReferenceEquals(list, arguments))
         {
            InsertArgument(index, (DataTypeAssociatedConstantValue)newObject);
            return;
         }
         base.Insert(list, index, newObject);
      }

      internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
      {
         if (ReferenceEquals(list, arguments))
         {
            return CheckAddArgument((DataTypeAssociatedConstantValue)newObject);
         }
         return base.CheckAdd(list, newObject);
      }

      internal override object AddNew(System.Collections.IList list)
      {
         if (ReferenceEquals(list, arguments))
         {
            return AddNewArgument();
         }
         return base.AddNew(list);
      }

      internal override ElementCheckResult CheckAddNew(System.Collections.IList list)
      {
         if (ReferenceEquals(list, arguments))
         {
            return CheckAddNewArgument();
         }
         return base.CheckAddNew(list);
      }

      internal override bool Remove(System.Collections.IList list, object oldObject)
      {
         if (ReferenceEquals(list, arguments))
         {
            return RemoveArgument((DataTypeAssociatedConstantValue)oldObject);
         }
         return base.Remove(list, oldObject);
      }

      internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
      {
         if (ReferenceEquals(list, arguments))
         {
            return CheckRemoveArgument((DataTypeAssociatedConstantValue)oldObject);
         }
         return base.CheckRemove(list, oldObject);
      }

      internal override bool Move(System.Collections.IList list, int from, int to)
      {
         if (ReferenceEquals(list, arguments))
         {
            return MoveArgument(from, to);
         }
         return base.Move(list, from, to);
      }

      internal override object CreateNew(System.Collections.IList list)
      {
         if (ReferenceEquals(list, arguments))
         {
            return CreateNewArgument();
         }
         return base.CreateNew(list);
      }

      /// <summary>
      /// Dispatch is decided by the source list; the destination may belong to any owner and is
      /// validated by `CheckMoveArgumentTo`.
      /// </summary>
      internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
      {
         if (ReferenceEquals(sourceList, arguments))
         {
            return MoveArgumentTo((DataTypeAssociatedConstantValue)entity, destinationList, newIndex);
         }
         return base.MoveTo(sourceList,entity,destinationList, newIndex);
      }

      internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
      {
         if (ReferenceEquals(sourceList, arguments))
         {
            return CheckMoveArgumentTo((DataTypeAssociatedConstantValue)entity, destinationList, newIndex);
         }
         return base.CheckMoveTo(sourceList,entity,destinationList, newIndex);
      }

      internal override void Sort(System.Collections.IList list)
      {
         if (ReferenceEquals(list, this.arguments))
         {
            // Sorts in place and raises a reorganized event with no added or removed item, so
            // listeners refresh the whole order; no writability check is made first.
            this.arguments.InternalSort();
            var eventArgs = EntityListChangedEventArgs.Reorganized(arguments);
            this.UpdateAfterListChange<DataTypeAssociatedConstantValue>(null, null, this.arguments, eventArgs);
            return;
         }
         base.Sort(list);
      }

      internal override void Clear(System.Collections.IList list)
      {
         if (ReferenceEquals(list, arguments))
         {
           ClearArguments();
           return;
         }
         base.Clear(list);
      }
      #endregion

      #region Lists

      #region Arguments

#region Generated Methods List Element Argument

      ///<summary>
      ///Appends the passed DataTypeAssociatedConstantValue to Arguments
      ///</summary> 
      public int AddArgument(DataTypeAssociatedConstantValue DataTypeAssociatedConstantValue)
      {
			   ElementCheckResult result = CheckAddArgument(DataTypeAssociatedConstantValue);
			   BaseElement.EvaluateResultForException(result);
         // If `InternalAdd` returns a negative index, no change event is raised and that negative
         // index is still returned to the caller.
         var index = arguments.InternalAdd(DataTypeAssociatedConstantValue);
         if (index > -1)
         {
            var eventArgs = EntityListChangedEventArgs.AddItem(arguments, index, DataTypeAssociatedConstantValue);
            this.UpdateAfterListChange(null, DataTypeAssociatedConstantValue, arguments, eventArgs);
         }
      	 return index;
      }

      ///<summary>
      ///Inserts the passed DataTypeAssociatedConstantValue at position index into Arguments
      ///</summary> 
      public void InsertArgument(int index, DataTypeAssociatedConstantValue DataTypeAssociatedConstantValue)
      {
			   ElementCheckResult result = CheckAddArgument(DataTypeAssociatedConstantValue);
			   BaseElement.EvaluateResultForException(result);
         // Uses the same checks as adding, and raises the insert event without checking the
         // outcome of `InternalInsert`.
         arguments.InternalInsert(index, DataTypeAssociatedConstantValue);
         var eventArgs = EntityListChangedEventArgs.InsertItem(arguments, index, DataTypeAssociatedConstantValue);
         this.UpdateAfterListChange(null, DataTypeAssociatedConstantValue, arguments, eventArgs);
      }

      ///<summary>
      ///Checks whether the passed DataTypeAssociatedConstantValue can be added to Arguments.
      ///</summary> 
      public ElementCheckResult CheckAddArgument(DataTypeAssociatedConstantValue DataTypeAssociatedConstantValue)
      {
			   ElementCheckResult result = CheckAreArgumentsWriteable();
			   DoAssert.IfArgumentNull(DataTypeAssociatedConstantValue, "DataTypeAssociatedConstantValue");
			   // With `&&`, `CheckOwnedItem` runs only when the writability result is truthy,
			   // whereas `&=` uses the type's `&` operator, so `CheckNamespaceItem` is evaluated
			   // in every case and its result combined in.
			   result = result && CheckOwnedItem(DataTypeAssociatedConstantValue);
			   result &= CheckNamespaceItem(DataTypeAssociatedConstantValue);
         return result;
      }

      ///<summary>
      ///Creates and appends a new DataTypeAssociatedConstantValue to Arguments
      ///</summary> 
      public DataTypeAssociatedConstantValue AddNewArgument()
      {
         // The new instance is created before the add; if `AddArgument` throws, the created value
         // is not in the list.
         var newArguments = CreateNewArgument();
         AddArgument(newArguments);
         return newArguments;
      }

      ///<summary>
      ///Checks whether the a new DataTypeAssociatedConstantValue can be added to Arguments
      ///</summary> 
      public ElementCheckResult CheckAddNewArgument()
      {
         return CheckAreArgumentsWriteable();
      }

      ///<summary>
      ///Creates and returns a new DataTypeAssociatedConstantValue but does not add it to Arguments.
      ///</summary> 
      public DataTypeAssociatedConstantValue CreateNewArgument()
      {
         // The new value gets this instance as owner but is not yet in `arguments`.
         return DataTypeAssociatedConstantValue.CreateNew(this);
      }

      ///<summary>
      ///Removes the passed DataTypeAssociatedConstantValue from Arguments.
      ///</summary> 
      public bool RemoveArgument(DataTypeAssociatedConstantValue DataTypeAssociatedConstantValue)
      {
			   var result = CheckRemoveArgument(DataTypeAssociatedConstantValue);
			   BaseElement.EvaluateResultForException(result);
         // Returns false without an event when the item is not in the list, but only after the
         // checks passed. The event carries index -1 because the former position is not tracked.
         if (arguments.InternalRemove(DataTypeAssociatedConstantValue))
         {
            var eventArgs = EntityListChangedEventArgs.RemoveItem(arguments, -1, DataTypeAssociatedConstantValue);
            this.UpdateAfterListChange(DataTypeAssociatedConstantValue, null, arguments, eventArgs);
            return true;
         }
         return false;
      }

      ///<summary>
      ///Checks whether the passed DataTypeAssociatedConstantValue can be removed from Arguments
      ///</summary> 
      public ElementCheckResult CheckRemoveArgument(DataTypeAssociatedConstantValue DataTypeAssociatedConstantValue)
      {
			   ElementCheckResult result = CheckAreArgumentsWriteable();
			   DoAssert.IfArgumentNull(DataTypeAssociatedConstantValue, "DataTypeAssociatedConstantValue");
         return result;
      }

      
      ///<summary>
      ///Moves the entity at position from to position to in list Arguments
      ///</summary> 
      public bool MoveArgument(int from, int to)
      {
         // No writability check is made here. Moving to the same index returns false with no
         // event; after a successful move the entity sits at `to`, so it is read from there for
         // the event.
         if (from != to && arguments.InternalMove(from, to))
         {
            var entity = arguments[to];

            var eventArgs =
               EntityListChangedEventArgs.ItemMovedInside(arguments, from, to, entity);

            this.UpdateAfterListChange(null, null, arguments, eventArgs);
            return true;
         }
         return false;
      }

      
      ///<summary>
      ///Moves the passed DataTypeAssociatedConstantValue in Arguments to destinationList at position newIndex
      ///</summary> 
      public bool MoveArgumentTo(DataTypeAssociatedConstantValue DataTypeAssociatedConstantValue, IList destinationList, int newIndex)
      {
			   var result = CheckMoveArgumentTo(DataTypeAssociatedConstantValue, destinationList, newIndex);
			   BaseElement.EvaluateResultForException(result);
         // The item is removed here and inserted into the destination through plain
         // `IList.Insert`. The destination is then cast to `IReadOnlyBaseEntityList` for the
         // event, with -1 as the old index.
         if (arguments.InternalRemove(DataTypeAssociatedConstantValue))
         {
            destinationList.Insert(newIndex, DataTypeAssociatedConstantValue);
            var eventArgs = EntityListChangedEventArgs.ItemMovedExtern(arguments, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, DataTypeAssociatedConstantValue);
            this.UpdateAfterListChange(null, null, arguments, eventArgs);
            return true;
         }
         return false;
      }

      ///<summary>
      ///Checks whether the passed DataTypeAssociatedConstantValue can be moved to destinationList at position newIndex.
      ///</summary> 
      public ElementCheckResult CheckMoveArgumentTo(DataTypeAssociatedConstantValue DataTypeAssociatedConstantValue, IList destinationList, int newIndex)
      {
         // Destinations that are not internal entity lists get a failure result carrying message
         // and exception factories. Otherwise removal from this list and the destination owner's
         // `CheckAdd` must both succeed, evaluated in that order with short-circuiting.
         var result = ElementCheckResult.Empty;
         if (destinationList is IInternalEntityList)
         {
            result = result && CheckRemoveArgument(DataTypeAssociatedConstantValue);
            result = result && ((IInternalEntityList) destinationList).EntityListOwner.CheckAdd(destinationList, DataTypeAssociatedConstantValue);
         }
         else
         {
            return new ElementCheckResult(new GetMessageDelegate(() =>
                                                   new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()),
                          new GetExceptionDelegate(() =>
                                                   new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(
                                                   new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage())));

         }
         return result;
      }
      
      
      ///<summary>
      ///Removes all values from the list Arguments.
      ///</summary> 
      public void ClearArguments()
      {
         // The items are copied before clearing so the cleared event can report them and
         // `DeleteChildren` can delete them after the list is already empty; no writability check
         // is made.
         var clearedEntities = new List<DataTypeAssociatedConstantValue>(this.arguments);
			   arguments.InternalClear();
         var eventArgs = EntityListChangedEventArgs.Cleared(arguments, clearedEntities);
         this.UpdateAfterListChange(null, null, arguments, eventArgs);
			   DeleteChildren(clearedEntities);
      }

			/// <summary>
      ///Verify is a list item is modifiable before adding, removing, moving, creating or clearing items from the list "Arguments"
      ///</summary>
      public ElementCheckResult CheckAreArgumentsWriteable()
      {
         // All writes to the list share the same gate as the property setters, so they are refused
         // or allowed together.
         return CheckIsSynchronizedPropertyWritable();
      }

      ///<summary>
      ///Checks if the list "Arguments" contains an value object called name.
	    ///</summary> 
      public bool ContainsArgumentWithName(string name)
      {
         // Linear scan using string `==`, which is an ordinal, case-sensitive comparison; a null
         // name matches only arguments whose name is null.
         foreach( var entity in Arguments)
         {
				   if (entity.Name==name) return true;
         }
         return false;
      }

      #endregion

      #endregion

      #endregion

      #region Primitive Properties

      #region ENABLETAKEADDRESS

#region Generated Methods Getter and Setter

      [PropertyChangedEvent]
      [UncheckedGetter]
      public bool EnableTakeAddress
      {
         get
         {
            return enableTakeAddress;
         }
         set
         {
            ElementCheckResult result = TrySetEnableTakeAddress(value);
            BaseElement.EvaluateResultForException(result);
         }
      }
      
      ///<summary>
      ///checks whether setting the value is allowed and returns localized exception messages
      ///</summary>
      public ElementCheckResult TrySetEnableTakeAddress(bool value)
      {
          var result = CheckSetEnableTakeAddress(value);
          if(result)
          {
              SetEnableTakeAddress(value);
          }
          return result;
      }

      internal void SetEnableTakeAddress(bool value)
      {
         // The field and notification change only when the value differs, so assigning the current
         // value raises no change event.
         if (enableTakeAddress != value)
         {
            enableTakeAddress = value;
			      UpdateAfterPrimitiveChange("EnableTakeAddress", SynchronizationRelevanceKind.UpdateCounter);
         }
      }

      ///<summary>
      ///checks whether setting the value is allowed and returns localized exception messages
      ///</summary>
      public ElementCheckResult CheckSetEnableTakeAddress(bool value)
      {
         ElementCheckResult result = CheckIsEnableTakeAddressWriteable();
		   return result;
      }
      
      ///<summary>
      ///Verify if setting EnableTakeAddress is allowed and returns localized exception messages
      ///</summary>
      public ElementCheckResult CheckIsEnableTakeAddressWriteable()
      {
         return CheckIsSynchronizedPropertyWritable();
      }
#endregion
      #endregion

      #region INDIRECTAPI

#region Generated Methods Getter and Setter

      [PropertyChangedEvent]
      [UncheckedGetter]
      public bool IndirectApi
      {
         get
         {
            return indirectApi;
         }
         set
         {
            ElementCheckResult result = TrySetIndirectApi(value);
            BaseElement.EvaluateResultForException(result);
         }
      }
      
      ///<summary>
      ///checks whether setting the value is allowed and returns localized exception messages
      ///</summary>
      public ElementCheckResult TrySetIndirectApi(bool value)
      {
          var result = CheckSetIndirectApi(value);
          if(result)
          {
              SetIndirectApi(value);
          }
          return result;
      }

      internal void SetIndirectApi(bool value)
      {
         // As with `EnableTakeAddress`, an unchanged value causes no notification.
         if (indirectApi != value)
         {
            indirectApi = value;
			      UpdateAfterPrimitiveChange("IndirectApi", SynchronizationRelevanceKind.UpdateCounter);
         }
      }

      ///<summary>
      ///checks whether setting the value is allowed and returns localized exception messages
      ///</summary>
      public ElementCheckResult CheckSetIndirectApi(bool value)
      {
         ElementCheckResult result = CheckIsIndirectApiWriteable();
		   return result;
      }
      
      ///<summary>
      ///Verify if setting IndirectApi is allowed and returns localized exception messages
      ///</summary>
      public ElementCheckResult CheckIsIndirectApiWriteable()
      {
         return CheckIsSynchronizedPropertyWritable();
      }
#endregion
      #endregion

      #endregion

      #region Synchronized with library

      protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
      {
         // Collects the results of the base synchronization, the argument list and both flags into
         // one list. The library link is assumed to be a `PortArgumentList`; the cast throws
         // otherwise. The flags are written straight to the fields, so this path does not go
         // through `SetEnableTakeAddress` or `SetIndirectApi` or their change notifications.
         var result = base.InternalSynchronizeFromLibrary();
         var libraryLink = (PortArgumentList)LibraryElementLink;
         result.AddRange(SynchronizeListProperty(
                          () => this.arguments,
						  () => libraryLink.Arguments,
						  null,
                          AddNewArgumentInstance));

         result.AddRange(SynchronizePrimitiveProperty<bool>(
                            () => libraryLink.EnableTakeAddress,
                            item => this.enableTakeAddress=item));

         result.AddRange(SynchronizePrimitiveProperty<bool>(
                            () => libraryLink.IndirectApi,
                            item => this.indirectApi=item));

         return result;
      }

      private DataTypeAssociatedConstantValue AddNewArgumentInstance(DataTypeAssociatedConstant item)
      {
         // Creates the value from the library constant and adds it through `AddWithoutTests`, so
         // `CheckAddArgument` is bypassed during synchronization.
         var result = DataTypeAssociatedConstantValue.CreateNew(this, item);
         this.AddWithoutTests(arguments, result);
         return result;
      }

      public override List<ElementCheckResult> SynchronizeObjectReferences()
      {
        var result = base.SynchronizeObjectReferences();
        var linkedLibraryElement = (PortArgumentList) LibraryElementLink;
        // The port is looked up among the owner's owner's port values, cast to
        // `AtomicSoftwareComponentValue`, by matching its library link against the owner of the
        // library's interface part. The assignment uses the public setter, so writability and
        // uniqueness checks apply and a failure throws. When no port matches, the current
        // interface is kept.
        if (linkedLibraryElement != null && linkedLibraryElement.InterfacePart != null)
        {
          var port =
            ((AtomicSoftwareComponentValue) Owner.Owner).PortValues.FirstOrDefault(
              item => item.LibraryElementLink == linkedLibraryElement.InterfacePart.Owner);
          if (port != null)
          {
            this.InterfaceValue = port.InterfaceValue;
          }
        }
        return result;
      }
      #endregion
      #region Construction & Finalization

      protected override DomainClassInfo CreateDomainClassInfo()
      {
         // Registers each persisted field by name with getter and setter delegates. The list is
         // registered under the owned-members attribute and the interface reference under the
         // owned-entities attribute; the two flags are registered as primitives. The name strings
         // must match the field names below.
         var result = base.CreateDomainClassInfo();
         
         // Added fields
         // List: arguments
         result.AddListFieldInfo<DataTypeAssociatedConstantValue>("arguments", new EntityFoundation.Core.ElementListFieldGetter<DataTypeAssociatedConstantValue>(delegate(IBaseElement item) { return ((PortArgumentListValue)item).arguments; }), Namespace.OwnedMembersAttribute.ID);
         
         // Added fields
         // Scalar: associatedInterface
         result.AddElementScalarFieldInfo<ObjectReference>("associatedInterface", new EntityFoundation.Core.ElementScalarFieldGetter<ObjectReference>(delegate(IBaseElement item) {return ((PortArgumentListValue)item).associatedInterface;}),  new EntityFoundation.Core.ElementScalarFieldSetter<ObjectReference>(delegate(IBaseElement item, ObjectReference value) { ((PortArgumentListValue)item).associatedInterface=value;}), BaseElement.OwnedEntitiesAttribute.ID);
         
         // Added fields
         // Scalar: enableTakeAddress
         result.AddPrimitiveScalarFieldInfo<bool>("enableTakeAddress", new EntityFoundation.Core.PrimitiveScalarFieldGetter<bool>(delegate(IBaseElement item) {return ((PortArgumentListValue)item).enableTakeAddress;}),  new EntityFoundation.Core.PrimitiveScalarFieldSetter<bool>(delegate(IBaseElement item, bool value) { ((PortArgumentListValue)item).enableTakeAddress=value;}));
         // Added fields
         // Scalar: indirectApi
         result.AddPrimitiveScalarFieldInfo<bool>("indirectApi", new EntityFoundation.Core.PrimitiveScalarFieldGetter<bool>(delegate(IBaseElement item) {return ((PortArgumentListValue)item).indirectApi;}),  new EntityFoundation.Core.PrimitiveScalarFieldSetter<bool>(delegate(IBaseElement item, bool value) { ((PortArgumentListValue)item).indirectApi=value;}));

         return result;
      }

      protected override DomainClassInfo GetDomainClassInfo()
      {
         // Built once on first use and cached in a static field shared by all instances; the check
         // and assignment are not synchronized.
         if (staticClassInfo == null)
         {
            staticClassInfo = CreateDomainClassInfo();
         }
         return staticClassInfo;
      }

      #endregion

      #region Generated Code

      /// <summary>
      /// Owned argument values in user-defined order; it is never reassigned after construction or
      /// copy, which the reference comparisons in the list overrides depend on.
      /// </summary>
      [Namespace.OwnedMembersAttribute]
      private OrderedEntityList<DataTypeAssociatedConstantValue> arguments;

      #region associated object fields for references to reference values
      /// <summary>
      /// A ObjectReference instance which holds the InterfaceValue. 
      /// </summary>
      [OwnedEntitiesAttribute]
      [DefaultFetchGroup(true)]
      private ObjectReference associatedInterface;
      
      #endregion

#region Generated Primitive Properties
      
      /// <summary>
      /// Backing fields for the two flags; they are written directly by copying and library
      /// synchronization, bypassing their change notifications.
      /// </summary>
      private bool enableTakeAddress;

      private bool indirectApi;

      private static DomainClassInfo staticClassInfo;

      #endregion

      #endregion
   }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core
{
  /// <summary>
  /// <b>Element specialization for an referenceable way to reference an ECU (The target variable with type ECU or ECU-C could reference an another part of the EcuConfiguration, to establish a non-structural reference across the tree.) </b>
  /// Class for managing Reference Values.
  /// <br/>
  /// Because this class is handled by the Telerik OpenAccess ORM, the class fields are described in the Telerik documentation.
  /// </summary>
  [System.Serializable, Telerik.OpenAccess.Persistent, ElementTypeName("Reference Value"), ContextID(101, 1020, 17), DomainClassInfo]
  public sealed class ReferenceValue : torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, IDefinitionReference
  {
    // field declarations
    private string definitionReferenceS;
    [OwnedEntitiesAttribute]
    private EntityList<ARTarget> contextRefs;
    private torneTec.SystemDesk.Entities.EcuConfigurations.Core.ReferenceTypeEnum referenceType;
    [OwnedEntitiesAttribute]
    private ARTarget valueReference;
    private static DomainClassInfo staticClassInfo;

    #region Constructors

    /// <summary>
    /// This method is for internal use only! 
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="definitionReference"></param>
    public static ReferenceValue CreateNew(EcuConfigurationContainer owner, string definitionReference)
    {
      return new ReferenceValue(owner, definitionReference);
    }

    /// <summary>
    /// The copy constructor 
    /// </summary>  
    private ReferenceValue(ReferenceValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
    {
      #region " initialize children-child-relations "
      // Children are deep-copied before the primitives and before the owners are fixed. The copy
      // therefore holds its own ARTarget instances, registered in the protocol, rather than
      // references into the source tree.
      if (source.ValueReference != null)
      {
        this.valueReference = source.ValueReference.DeepCopy(copyProtocol) as ARTarget;
      }
      #endregion

      #region " initialize owned lists "
      // The source list is copied unconditionally, so it must be non-null. This holds for elements
      // built by the public constructors; ORM-loaded elements rely on the mapper to fill it.
      this.contextRefs = source.contextRefs.DeepCopy(copyProtocol) as EntityList<ARTarget>;
      #endregion

      #region " initialize primitives "
      this.InitializePrimitivesForCopy(source);
      #endregion

      #region " updated owner for owned lists "
      // The copied list and its items still point to the source's owner until this step. It must
      // run after the list copy and before the copy is used.
      this.contextRefs.UpdateEntityListOwnerAfterCopy(this);
      #endregion

      #region " update the owner of the aggregeted entities "
      // This re-parents the copied value reference to the new element. It is skipped only in
      // effect when ValueReference is null, because the copy is guarded above.
      this.UpdateOwnerAfterCopy(this.ValueReference);
      #endregion
    }

    /// <summary>
    /// Exists only so the ORM can instantiate the class. All fields stay null or default until the
    /// mapper populates them.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    private ReferenceValue()
    {
    }

    /// <summary>
    /// This constructor is for internal use only! 
    /// </summary>
    /// <param name="owner"></param>
    public ReferenceValue(EcuConfigurationContainer owner)
      : base(owner)
    {
      #region " initialize owned lists "
      // The context list is owned by this element. The value reference below is created
      // with this element as its owner.
      this.contextRefs = new EntityList<ARTarget>(this);
      #endregion

      #region " initialize other children "
      // A fresh element always starts with a non-null value reference. Only a later set or delete
      // makes it null.
      this.valueReference = ARTarget.CreateNew(this);

      #endregion
    }

    /// <summary>
    /// This constructor is for internal use only! 
    /// </summary>
    /// <param name="owner"></param>
    public ReferenceValue(EcuConfigurationContainer owner, string definitionName)
      : base(owner)
    {
      #region " initialize owned lists "
      this.contextRefs = new EntityList<ARTarget>(this);
      #endregion
      #region " initialize other children "
      this.valueReference = ARTarget.CreateNew(this);
      #endregion

      #region " initialize primitives "
      // The name is stored raw. Whether it is absolute or relative is decided each time it is
      // read.
      this.definitionReferenceS = definitionName;
      #endregion
    }
    #endregion

    #region AR-Conformance

    // Used to delete value references, which could be deleted via SetValueReference() before.
    // Needed to avoid conflict with subsetting of OwnedEntities (property of scalar type can not deleted via SetProperty()).
    protected override bool DeletePropertyChild(BaseElement child)
    {
      // Reference comparison. Only the exact current value reference is handled here, by nulling
      // the property through the checked setter so that writeability is enforced and change
      // notification fires. Any other child goes to the base handling.
      if (child == this.ValueReference)
      {
        this.ValueReference = null;
        return true;
      }
      return base.DeletePropertyChild(child);
    }

    /// <summary>
    /// <b>AUTOSAR element property</b>
    /// 
    /// A mutually unique identifier that can identify a specific AUTOSAR element. 
    /// The DEFINITION-REFERENCE takes the notation of a relative path as introduced by AUTOSAR. 
    /// Reference semantic allows remote as well as intra file references.
    /// (Property of type string.)
    /// </summary>
    [PropertyChangedEventAttribute, UncheckedGetter]
    public string DefinitionReference
    {
      get { return this.GetDefinitionReference(); }
      set 
      {
        // The check result is evaluated by EvaluateResultForException. A failed check reaches the
        // caller as an exception, while TrySetDefinitionReference returns the failure instead.
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult elementCheckResult = this.TrySetDefinitionReference(value);
        torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(elementCheckResult);
      }
    }

    /// <summary>
    /// The definition reference as the contract reads it: the resolved path as a Pathname.
    /// </summary>
    Pathname IDefinitionReference.DefinitionReference
    {
      get { string value = this.DefinitionReference; return value == null ? null : new Pathname(value); }
      set { this.DefinitionReference = value; }
    }

    /// <summary>
    /// The stored field keeps the raw, possibly relative value. Only this getter produces the
    /// resolved path, and both copying and persistence use the raw field.
    /// </summary>
    private string GetDefinitionReference()
     {
      /// <summary>
       /// DEFINITION-REFERENCE
       /// 
       /// A mutually unique identifier that can identify a specific AUTOSAR element. 
       /// The DEFINITION-REFERENCE takes the notation of a relative path as introduced by AUTOSAR. 
       /// Reference semantic allows remote as well as intra file references.
      /// </summary>

      if (string.IsNullOrEmpty(this.definitionReferenceS))
        return string.Empty;

      // A leading slash marks an absolute path, which is returned unchanged and not joined to the
      // owner's path.
      if (this.definitionReferenceS.StartsWith("/"))
      {
        return this.definitionReferenceS;
      }
      else if (this.Owner != null)
      {
        // Relative paths are resolved through the owner's own DefinitionReference, so resolution
        // recurses up the owner chain until an absolute path or an ownerless element is reached.
        // For example, owner "/Ecu/Can" and stored "Ctrl" give "/Ecu/Can/Ctrl". An owner whose
        // reference is empty gives "/Ctrl". The owner must implement IDefinitionReference, or the
        // cast throws.
        string ownerDefRef = ((IDefinitionReference)this.Owner).DefinitionReference;
        return (ownerDefRef + "/" + this.definitionReferenceS);
      }

      // With no owner, a relative path cannot be resolved and is returned as stored.
      return this.definitionReferenceS;
    }
    
    /// <summary>
    /// Try to set the definition reference.
    /// </summary>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <param name="value">See DefinitionReference property for the allowed values.</param>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetDefinitionReference(string value)
    {
      ElementCheckResult result = this.CheckSetDefinitionReference(value);
      if (result)
      {
        this.SetDefinitionReference(value);
      }
      return result;
    }

    internal void SetDefinitionReference(string value)
    {
      // String equality is by value, so assigning an equal text raises no PropertyChanged and does
      // not mark the container modified.
      if (this.definitionReferenceS != value)
      {
        this.definitionReferenceS = value;
        // The owner is cast to EcuConfigurationContainer. A change on an element whose owner is
        // another type, or null, fails here after the field and the notification have already been
        // updated.
        this.NotifyPropertyChanged("DefinitionReference");
        ((torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer)this.Owner).MarkAsModified();
      }
    }
    
    /// <summary>
    /// Perform checks for SetDefinitionReference.
    /// </summary>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <param name="value">See DefinitionReference property for the allowed values.</param>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetDefinitionReference(string value)
    {
      // Only writeability is checked. Any text, including null or empty, is accepted.
      ElementCheckResult result = this.CheckIsWriteable();

      return result;
    }

    /// <summary>
    /// The list of AR-TARGET types which reference the current element context. This list is read-only.
    /// (Property is of complex type ARTarget. )
    /// </summary>
    [UncheckedGetter, Category("Debug")]
    public IEntityList<ARTarget> ContextRefs
    {
      get { return this.contextRefs; }
    }

    /// <summary>
    /// the Type indicating the target. Practically it is a redundant information taking the content of the value reference into account.
    /// (Property of type  ReferenceTypeEnum.)
    /// </summary>
    [PropertyChangedEventAttribute, UncheckedGetter, Category("Debug")]
    public torneTec.SystemDesk.Entities.EcuConfigurations.Core.ReferenceTypeEnum ReferenceType
    {
      get { return this.referenceType; }
      set 
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult elementCheckResult = this.TrySetReferenceType(value);
        torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(elementCheckResult);
      }
    }

    /// <summary>
    /// Try to set the reference type.
    /// </summary>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <param name="value">See ReferenceType property for the allowed values.</param>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetReferenceType(torneTec.SystemDesk.Entities.EcuConfigurations.Core.ReferenceTypeEnum value)
    {
      ElementCheckResult result = this.CheckSetReferenceType(value);
      if (result)
      {
        this.SetReferenceType(value);
      }
      return result;
    }

    internal void SetReferenceType(torneTec.SystemDesk.Entities.EcuConfigurations.Core.ReferenceTypeEnum value)
    {
      // Enum values compare by value, so setting the current type is a no-op.
      if (this.referenceType != value)
      {
        this.referenceType = value;
        this.NotifyPropertyChanged("ReferenceType");
        ((torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer)this.Owner).MarkAsModified();
      }
    }
    
    /// <summary>
    /// Perform checks for SetReferenceType.
    /// </summary>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <param name="value">See ReferenceType property for the allowed values.</param>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetReferenceType(torneTec.SystemDesk.Entities.EcuConfigurations.Core.ReferenceTypeEnum value)
    {
      ElementCheckResult result = this.CheckIsWriteable();

      return result;
    }

    /// <summary>
    /// the value reference complex type describing the target
    /// (Property is of complex type ARTarget. )
    /// </summary>
    [PropertyChangedEventAttribute, UncheckedGetter, Category("Debug")]
    public torneTec.SystemDesk.Entities.EcuConfigurations.Core.ARTarget ValueReference
    {
      get 
      {
        return this.valueReference;
      }
      set 
      {
        torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult elementCheckResult = this.TrySetValueReference(value);
        torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(elementCheckResult);
      }
    }

    internal void SetValueReference(ARTarget value)
    {
      // Reference comparison. Assigning the same ARTarget instance does nothing; assigning null is
      // allowed and clears the reference.
      if(this.valueReference != value)
      {
        BaseElement oldVal = this.valueReference;
        this.valueReference = value;
        // The old and new children are passed so the base can update ownership and notifications
        // for both the detached element and the attached one.
        this.UpdateAfterPropertyChange(oldVal, value, "ValueReference");
        ((torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer)this.Owner).MarkAsModified();
      }
    }

    /// <summary>
    /// Try to set the value reference.
    /// </summary>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <param name="value">See ValueReference property for the allowed values.</param>
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetValueReference(torneTec.SystemDesk.Entities.EcuConfigurations.Core.ARTarget value)
    {
      ElementCheckResult result = this.CheckSetValueReference(value);
      if (result)
      {
        this.SetValueReference(value);
      }
      return result;
    }

    /// <summary>
    /// Perform checks for SetValueReference.
    /// </summary>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <param name="value">See ValueReference property for the allowed values.</param>
    public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetValueReference(torneTec.SystemDesk.Entities.EcuConfigurations.Core.ARTarget value)
    {
      // Null is accepted as a value; only writeability is checked.
      return this.CheckIsWriteable();
    }
    
    #endregion
    #region Copying/Updating

    /// <summary>
    /// DeepCopies this element and all child elements.
    /// </summary>
    /// <param name="copyProtocol">Protocol object for the deep copy operation. Used to check whether the call is for cloning or updating an existing element.</param>
    /// <returns>Copied element.</returns>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The protocol maps source elements to their copies. Returning an existing copy keeps shared
      // references pointing to a single copy and stops the recursion on cycles.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      // The copy constructor registers nothing itself. Its children register through their own
      // DeepCopy calls with the same protocol.
      var newElement = new ReferenceValue(this, copyProtocol);
      // This runs after construction, so the copy gets the same post-load initialization as an
      // element the ORM has materialized.
      newElement.InitializeByORMapper();
      return newElement;
    }

    /// <summary>
    /// Only the two primitive fields are copied here. The children and list are handled by the copy
    /// constructor, and not by ShallowEntityUpdate.
    /// </summary>
    private void InitializePrimitivesForCopy(ReferenceValue source)
    {
      this.referenceType = source.ReferenceType;
      // The raw field is copied, not the resolved property, so a relative path stays relative and
      // resolves against the copy's new owner.
      this.definitionReferenceS = source.definitionReferenceS;
    }

    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // The primitives are updated before the base update runs.
      this.InitializePrimitivesForCopy((ReferenceValue)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    #endregion

    #region List handling

    /// <summary>
    /// This method is for internal use only! 
    /// </summary>
    /// <param name="list"></param>
    /// <param name="newObject"></param>
    internal override void AddWithoutTests(System.Collections.IList list, object newObject)
    {
      // Lists are matched by reference, so only this element's own ContextRefs instance takes the
      // local branch.
      if (list == this.ContextRefs)
      {
        // This path skips CheckAddContextRef and does not mark the container modified. It only
        // inserts and raises the list change.
        int index = this.contextRefs.InternalAdd((ARTarget)newObject);
        EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(this.ContextRefs, index, newObject);
        this.UpdateAfterListChange<ARTarget>(null, (ARTarget)newObject, this.contextRefs, e);
      }
      else
      {
        base.AddWithoutTests(list, newObject);
      }
    }

    /// <summary>
    /// This method is for internal use only! 
    /// </summary>
    /// <param name="list"></param>
    /// <param name="newObject"></param>
    /// <returns></returns>
    internal override int Add(System.Collections.IList list, object newObject)
    {
      if (list == this.ContextRefs)
      {
        // The local branch goes through the public checked method, so a failed check throws.
        return this.AddContextRef((ARTarget)newObject);
      }
      else
      {
        return base.Add(list, newObject);
      }
    }

    /// <summary>
    /// This method is for internal use only! 
    /// </summary>
    /// <param name="list"></param>
    /// <param name="index"></param>
    /// <param name="newObject"></param>
    internal override void Insert(System.Collections.IList list, int index, object newObject)
    {
      if (list == this.ContextRefs)
      {
        this.InsertContextRef(index, (ARTarget)newObject);
      }
      else
      {
        base.Insert(list, index, newObject);
      }
    }

    /// <summary>
    /// This method is for internal use only! 
    /// </summary>
    /// <param name="list"></param>
    /// <param name="newObject"></param>
    /// <returns></returns>
    internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
    {
      if (list == this.ContextRefs)
      {
        // An object that is not an ARTarget throws InvalidCastException here rather than yielding
        // a failed check result.
        return this.CheckAddContextRef((ARTarget)newObject);
      }
      else
      {
        return base.CheckAdd(list, newObject);
      }
    }

    /// <summary>
    /// This method is for internal use only! 
    /// </summary>
    /// <param name="list"></param>
    /// <param name="oldObject"></param>
    /// <returns></returns>
    internal override bool Remove(System.Collections.IList list, object oldObject)
    {
      if (list == this.ContextRefs)
      {
        return this.RemoveContextRef((ARTarget)oldObject);
      }
      else
      {
        return base.Remove(list, oldObject);
      }
    }

    /// <summary>
    /// This method is for internal use only! 
    /// </summary>
    /// <param name="list"></param>
    /// <param name="oldObject"></param>
    /// <returns></returns>
    internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
    {
      if (list == this.ContextRefs)
      {
        return this.CheckRemoveContextRef((ARTarget)oldObject);
      }
      else
      {
        return base.CheckRemove(list, oldObject);
      }
    }

    /// <summary>
    /// This method is for internal use only! 
    /// </summary>
    /// <param name="list"></param>
    /// <param name="from"></param>
    /// <param name="to"></param>
    /// <returns></returns>
    internal override bool Move(System.Collections.IList list, int from, int to)
    {
      if (list == this.ContextRefs)
      {
        return this.MoveContextRef(from, to);
      }
      else
      {
        return base.Move(list, from, to);
      }
    }

    /// <summary>
    /// This method is for internal use only! 
    /// </summary>
    /// <param name="sourceList"></param>
    /// <param name="entity"></param>
    /// <param name="destinationList"></param>
    /// <param name="newIndex"></param>
    /// <returns></returns>
    internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
      if (sourceList == this.ContextRefs)
      {
        return this.MoveContextRefTo((ARTarget)entity, destinationList, newIndex);
      }
      else
      {
        return base.MoveTo(sourceList, entity, destinationList, newIndex);
      }
    }

    /// <summary>
    /// This method is for internal use only! 
    /// </summary>
    /// <param name="sourceList"></param>
    /// <param name="entity"></param>
    /// <param name="destinationList"></param>
    /// <param name="newIndex"></param>
    /// <returns></returns>
    internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
    {
      if (sourceList == this.ContextRefs)
      {
        return this.CheckMoveContextRefTo((ARTarget)entity, destinationList, newIndex);
      }
      else
      {
        return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
      }
    }

    /// <summary>
    /// This method is for internal use only! 
    /// </summary>
    /// <param name="list"></param>
    internal override void Sort(System.Collections.IList list)
    {
      if (list == this.ContextRefs)
      {
        this.contextRefs.InternalSort();
        EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(this.ContextRefs);
        this.UpdateAfterListChange<ARTarget>(null, null, this.contextRefs, e);
      }
      else
      {
        base.Sort(list);
      }
    }

    /// <summary>
    /// This method is for internal use only! 
    /// </summary>
    /// <param name="list"></param>
    internal override void Clear(System.Collections.IList list)
    {
      if (list == this.ContextRefs)
      {
        this.ClearContextRefs();
      }
      else
      {
        base.Clear(list);
      }
    }

    /// <summary>
    /// Adds the specified entity to the list.
    /// </summary>
    /// <param name="contextRef">The entity to be added to the list.</param>
    /// <returns>Index of the newly inserted item.</returns>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotPerformListOperationException">Thrown if the argument is null, another ReferenceValue object, or a child of another object.</exception>
    /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.SubsetItemOutsideException">Thrown if the added item contradicts the subsetting.</exception>
    public int AddContextRef(ARTarget contextRef)
    {
      ElementCheckResult result = this.CheckAddContextRef(contextRef);
      if (result)
      {
        // The item is added only after the check succeeds. A failed check throws its exception and
        // leaves the list untouched.
        int index = this.contextRefs.InternalAdd(contextRef);
        EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(this.ContextRefs, index, contextRef);
        this.UpdateAfterListChange<ARTarget>(null, contextRef, this.contextRefs, e);
        // The item is added first, then the change is reported, and only then is the container
        // marked modified.
        this.MarkAsModified();
        return index;
      }
      else
      {
        throw result.Exception;
      }
    }

    /// <summary>
    /// Inserts the specified entity at the specified position to the list.
    /// </summary>
    /// <param name="index">The item position in the list.</param>
    /// <param name="contextRef">The entity to be inserted in the list.</param>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotPerformListOperationException">Thrown if the argument is null, another ReferenceValue object, or a child of another object.</exception>
    /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.SubsetItemOutsideException">Thrown if the inserted item contradicts the subsetting.</exception>
    public void InsertContextRef(int index, ARTarget contextRef)
    {
      // Insert reuses the add check, so the same rules apply to both operations. The index is
      // validated by the list itself.
      ElementCheckResult result = this.CheckAddContextRef(contextRef);
      if (result)
      {
        this.contextRefs.InternalInsert(index, contextRef);
        EntityListChangedEventArgs e = EntityListChangedEventArgs.InsertItem(this.ContextRefs, index, contextRef);
        this.UpdateAfterListChange<ARTarget>(null, contextRef, this.contextRefs, e);
        this.MarkAsModified();
      }
      else
      {
        throw result.Exception;
      }
    }

    /// <summary>
    /// Perform checks for AddContextRef.
    /// </summary>
    /// <param name="contextRef">The entity to be added to the list.</param>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <exception cref="CannotPerformListOperationException">Thrown if the argument is null, another ReferenceValue, or a child of another object.</exception>
    /// <exception cref="SubsetItemOutsideException">The added item contradicts the subsetting.</exception>
    public ElementCheckResult CheckAddContextRef(ARTarget contextRef)
    {
      // A null argument throws from the assertion instead of being returned as a failed result.
      DoAssert.IfArgumentNull(contextRef, "contextRef");
      ElementCheckResult result = this.CheckIsWriteable();

      return result;
    }

    /// <summary>
    /// Creates and adds a new ContextRef to the end of the ContextRefs list.
    /// (This method must be used instead of CreateNewContextRef(), AddContextRef().)
    /// </summary>
    /// <returns>The added item.</returns>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <exception cref="CannotPerformListOperationException">Thrown if the list does not allow Add operations.</exception>
    public ARTarget AddNewContextRef()
    {
      // The new item is created with this element as owner before it is added. If the add check
      // throws, the created item is not in the list.
      ARTarget newItem = this.CreateNewContextRef();
      this.AddContextRef(newItem);
      return newItem;
    }
    
    /// <summary>
    /// Perform checks for AddNewContextRef.
    /// </summary>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <exception cref="CannotPerformListOperationException">Thrown if the list does not allow Add operations.</exception>
    public ElementCheckResult CheckAddNewContextRef()
    {
      // The default result is a failure. It is replaced by the real check result inside the using
      // block.
      ElementCheckResult result = new ElementCheckResult(() => new CannotPerformListOperationMessage("Context Refs", "Add", "Temporary Element"), () => new CannotPerformListOperationException(new CannotPerformListOperationMessage("Context Refs", "Add", "Temporary Element")));
      // The probe item exists only inside this temporary-creation scope and is never added.
      using (BaseElement.TempElementCreation())
      {
        result = this.CheckAddContextRef(this.CreateNewContextRef());
      }
      return result;
    }

    /// <summary>
    /// Creates a new ContextRef.
    /// </summary>
    /// <returns>Newly created object.</returns>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    public ARTarget CreateNewContextRef()
    {
      return ARTarget.CreateNew(this);
    }

    /// <summary>
    /// Removes the entity from the list.
    /// </summary>
    /// <param name="contextRef">Entity to be removed.</param>
    /// <returns>True if the item was removed, false otherwise.</returns>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <exception cref="ArgumentNullException">Thrown if the argument is null.</exception>
    public bool RemoveContextRef(ARTarget contextRef)
    {
      ElementCheckResult result = this.CheckRemoveContextRef(contextRef);
      if (result)
      {
        // InternalRemove returns false when the item is not in the list, and that value is
        // returned to the caller.
        bool ret = this.contextRefs.InternalRemove(contextRef);
        // The index is given as -1 because the item's position is not looked up before removal.
        EntityListChangedEventArgs e = EntityListChangedEventArgs.RemoveItem(this.ContextRefs, -1, contextRef);
        this.UpdateAfterListChange<ARTarget>(contextRef, null, this.contextRefs, e);
        this.MarkAsModified();
        return ret;
      }
      else
      {
        throw result.Exception;
      }
    }

    /// <summary>
    /// Perform checks for RemoveContextRef.
    /// </summary>
    /// <param name="contextRef">Entity to be removed.</param>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <exception cref="ArgumentNullException">Thrown if the argument is null.</exception>
    public ElementCheckResult CheckRemoveContextRef(ARTarget contextRef)
    {
      DoAssert.IfArgumentNull(contextRef, "contextRef");
      ElementCheckResult result = this.CheckIsWriteable();

      return result;
    }

    /// <summary>
    /// Moves an element within the list, expanding or shrinking the list accordingly.
    /// </summary>
    /// <param name="from">Index of the item to move.</param>
    /// <param name="to">Index to move the item to.</param>
    /// <returns>True if the value really moved, false otherwise.</returns>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <exception cref="System.ArgumentOutOfRangeException">Thrown if one of the indices is invalid.</exception>
    public bool MoveContextRef(int from, int to)
    {
      // Equal indices short-circuit, so the list is not touched and no event is raised. Invalid
      // indices surface from InternalMove.
      if (from != to && this.contextRefs.InternalMove(from, to))
      {
        // The item is read after the move, so it is taken from its new position.
        ARTarget movedItem = this.ContextRefs[to];
        EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedInside(this.ContextRefs, from, to, movedItem);
        this.UpdateAfterListChange<ARTarget>(null, null, this.contextRefs, e);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Moves an entity into another list, expanding or shrinking the lists accordingly.
    /// </summary>
    /// <param name="contextRef">The entity to be moved to another list.</param>
    /// <param name="destinationList">The list this entity should be moved to.</param>
    /// <param name="newIndex">The new index of the entity in the new list.</param>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotPerformListOperationException">Thrown if the list that the specified object was in does not allow Insert or Remove modifications or the list argument is null.</exception>
    /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.SubsetItemOutsideException">Thrown if the source list item doesn't satisfy the condition of the destination list subset or if the destination list item doesn't satisfy the condition of the source list subset.</exception>
    public bool MoveContextRefTo(ARTarget contextRef, System.Collections.IList destinationList, int newIndex)
    {
      ElementCheckResult result = this.CheckMoveContextRefTo(contextRef, destinationList, newIndex);
      if (result)
      {
        // The item is removed here before it is inserted into the destination. The destination's
        // Insert runs its own owner's handling for the new item.
        bool ret = this.contextRefs.InternalRemove(contextRef);
        destinationList.Insert(newIndex, contextRef);
        // The source index is reported as -1 because the old position is not kept.
        EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedExtern(this.ContextRefs, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, contextRef);
        this.UpdateAfterListChange<ARTarget>(null, null, this.contextRefs, e);
        return ret;
      }
      else
      {
        throw result.Exception;
      }
    }

    /// <summary>
    /// Perform checks for MoveContextRefTo.
    /// </summary>
    /// <param name="contextRef">The entity to be moved to another list.</param>
    /// <param name="destinationList">The list this entity should be moved to.</param>
    /// <param name="newIndex">The new index of the entity in the new list.</param>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotPerformListOperationException">Thrown if the list that the specified object was in does not allow Insert or Remove modifications or the list argument is null or if the passed list is not an entity list.</exception>
    public ElementCheckResult CheckMoveContextRefTo(ARTarget contextRef, System.Collections.IList destinationList, int newIndex)
    {
      // The && operators short-circuit, so the destination list is only cast after it has been
      // confirmed to be an internal entity list.
      ElementCheckResult result = this.CheckIsWriteable() && BaseElement.CheckGetSubsettedProperty<IInternalEntityList>(destinationList, "destinationList") && this.CheckRemoveContextRef(contextRef);
      // The destination owner's add rules also apply, so a move can fail even when removal from
      // here is allowed.
      result = result && ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, contextRef);
      return result;
    }      
        
    /// <summary>
    /// Removes all items in the list.
    /// </summary>
    /// <remarks>For further information on how this method works and what it returns, please refer to the introduction of the MCD Data Model documentation.</remarks>
    /// <exception cref="CannotPerformListOperationException">Thrown if the list does not allow Removal operations.</exception>
    public void ClearContextRefs()
    {
      // A snapshot is taken before clearing, so the Cleared event and DeleteChildren still receive
      // the removed items.
      List<ARTarget> list = new List<ARTarget>(this.ContextRefs);
      this.contextRefs.InternalClear();
      EntityListChangedEventArgs cleared = EntityListChangedEventArgs.Cleared(this.ContextRefs, list);
      this.UpdateAfterListChange<ARTarget>(null, null, this.contextRefs, cleared);
      // Children are deleted after listeners have been notified of the clear.
      this.DeleteChildren(list);
      this.MarkAsModified();
    }
    #endregion

    /// <summary>
    /// This method exclusively marks the base element as modified
    /// </summary>
    internal void MarkAsModified()
    {
      ((EcuConfigurationContainer)this.Owner).MarkAsModified();
    }

    public override bool ORefTargetAllowed
    {
      // Always false for this type.
      get { return false; }
    }

    /// <summary>
    /// This function is for internal use only! 
    /// </summary>
    /// <returns></returns>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo info = base.CreateDomainClassInfo();
      // The name strings must match the field names used by the mapper. The getter and setter
      // delegates bypass validation and notification.
      info.AddPrimitiveScalarFieldInfo<string>("definitionReferenceS", obj => ((ReferenceValue)obj).definitionReferenceS, (obj, v) => ((ReferenceValue)obj).definitionReferenceS = v);
      // The list and value reference are registered with the owned-entities ID to match the
      // OwnedEntitiesAttribute on those fields.
      info.AddListFieldInfo<ARTarget>("contextRefs", obj => ((ReferenceValue)obj).contextRefs, BaseElement.OwnedEntitiesAttribute.ID);
      info.AddPrimitiveScalarFieldInfo<ReferenceTypeEnum>("referenceType", obj => ((ReferenceValue)obj).referenceType, (obj, v) => ((ReferenceValue)obj).referenceType = v);
      info.AddElementScalarFieldInfo<ARTarget>("valueReference", obj => ((ReferenceValue)obj).valueReference, (obj, v) => ((ReferenceValue)obj).valueReference = v, BaseElement.OwnedEntitiesAttribute.ID);
      return info;
    }

    /// <summary>
    /// Retrieves the Domain class info object that enables generic access to the fields in this element.
    /// </summary>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      // The info object is built once and then shared by every instance through the static field.
      if (staticClassInfo == null)
      {
        staticClassInfo = this.CreateDomainClassInfo();
      }

      return staticClassInfo;
    }
  }
}

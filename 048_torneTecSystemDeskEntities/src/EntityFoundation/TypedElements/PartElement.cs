using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
  /// <developernote>not only for grouping, object reference is also stored</developernote>
  [Serializable]
  [DomainClassInfo]
  [Persistent]
  public abstract class PartElement : NamedEntity,
      ISynchronizationElement,
      IStorePlainImportData,
      ILibrarySynchronizable,
      ObjectReference.ITargetDeletionObserver
  {
    #region fields etc.

    /// <summary>
    /// This field should be modified using setter method to store its value in
    /// data base.
    /// The object reference to the Type
    /// </summary>
    [OwnedEntities]
    [NonSynchronized]
    private ObjectReference typeElementReference;

    /// <summary>
    /// Primitive field for data base store of the local version
    /// </summary>
    [NonSynchronized]
    private ulong localVersion;

    /// <summary>
    /// Primitive field for data base store of the plain import data
    /// </summary>
    [NonSynchronized]
    private string plainImportData;

    // ReSharper disable InconsistentNaming
    /// <summary>
    /// Save field count of inherited classes
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Total of all fields
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;

    // ReSharper restore InconsistentNaming

    #endregion

    #region constructor, finalize

    /// <summary>
    /// Initializes a new instance of the <see cref="PartElement"/> class.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="owner">The owner.</param>
    protected PartElement (string name, BaseElement owner)
        : base(name, owner)
    {
    }

    /// <summary>
    /// Creates a new instance of the PartElement class without owner.
    /// </summary>
    /// <param name="owner">The owner of this element</param>
    /// <param name="name">The name of this element</param>
    protected PartElement (TypeElement typeToSet, string name, Namespace owner)
        : base(name, owner)
    {
      // A null type leaves the reference field null. The part is then faulty from the start.
      if (typeToSet != null)
        OpenAccessEnhancedSettypeElementReference(this, new ObjectReference(this, typeToSet, true));
    }

    /// <summary>
    /// Only for ORM constructor usage
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected PartElement ()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PartElement"/> class.
    /// The typeElementReference field of the given element has also to be copied.
    /// Therefore DeepCopy must be called on the Objectreference.
    /// </summary>
    /// <param name="source">The source.</param>
    protected PartElement (PartElement source, ICopyProtocol copyProtocol)
        : base(source, copyProtocol)
    {
      // The reference is deep copied through the copy protocol rather than shared, so the copy
      // owns its own ObjectReference.
      if (OpenAccessEnhancedGettypeElementReference(source) != null)
        OpenAccessEnhancedSettypeElementReference(this, (ObjectReference)OpenAccessEnhancedGettypeElementReference(source).DeepCopy(copyProtocol));
      // The version and import data are copied after the base constructor, because the copy
      // constructor of the base does not set this class's own fields.
      this.InitializePrimitivesForCopy(source);
      // The owner is fixed only after the reference has been assigned to this copy. Passing a null
      // reference here is possible when the source had no type.
      this.UpdateOwnerAfterCopy(OpenAccessEnhancedGettypeElementReference(this));
    }

    #endregion

    /// <summary>
    /// Translate the default image of the tree item into the actual image of
    /// the tree item. 
    /// Based on the references trying to find the required image for 'FB part'.
    /// </summary>
    /// <param name="defaultImage">The default image of the tree item to be 
    /// translated.</param>
    /// <returns>The actual image of the tree item.</returns>
    protected override KeyValuePair<string, System.Drawing.Image> DefaultImageToActualImage(KeyValuePair<string, System.Drawing.Image> defaultImage)
    {
      // Both branches start from the base image; only the overlay differs by whether the type
      // target resolves.
      if ((OpenAccessEnhancedGettypeElementReference(this) != null) && ((bool)OpenAccessEnhancedGettypeElementReference(this).CheckGetTarget()))
      {
        KeyValuePair<string, System.Drawing.Image> tmpImage = base.DefaultImageToActualImage(defaultImage);
        return ReferenceImageOverlayMethod(tmpImage);
      }
      else
      {
        KeyValuePair<string, System.Drawing.Image> tmpImage = base.DefaultImageToActualImage(defaultImage);
        return FaultyTypeImageOverlayMethod(tmpImage);
      }
    }

    /// <summary>
    /// Initialize primitive fields after a copying.
    /// </summary>
    /// <param name="source">Source Element</param>
    private void InitializePrimitivesForCopy (PartElement source)
    {
      OpenAccessEnhancedSetlocalVersion(this, OpenAccessEnhancedGetlocalVersion(source));
      OpenAccessEnhancedSetplainImportData(this, OpenAccessEnhancedGetplainImportData(source));
    }

    #region Autosar 3.0 support

    internal override void InternalGetElementByAUTOSARPath (Pathname autosarPath, int pathPosition,
        List<INamedEntity> resultElements)
    {
      base.InternalGetElementByAUTOSARPath(autosarPath, pathPosition, resultElements);
    }

    #endregion

    /// <summary>
    /// Returns true.
    /// </summary>
    [UncheckedGetter]
    public override bool IsInProjectLibrary
    {
      // Every part reports itself as part of the project library, whatever its owner.
      get { return true; }
    }

    /// <summary>
    /// Gets the local version.
    /// </summary>
    [FieldAlias("localVersion")]
    [UncheckedGetter]
    [UncheckedSetter]
    [NonSynchronized]
    [PropertyChangedEvent]
    [Category("Debug")]
    public ulong LocalVersion
    {
      get
      {
        // The effective version is the newer of the part's own version and its type's version. A
        // change to the type alone therefore also makes the part look changed. For example, own 5
        // and type 9 give 9.
        if (this.TypeElement == null)
          return OpenAccessEnhancedGetlocalVersion(this);
        else
          return System.Math.Max(OpenAccessEnhancedGetlocalVersion(this), this.TypeElement.LocalVersion);
      }

      private set
      {
        // Only the stored local value is written; the value the getter returns can still be higher
        // because it also looks at the type.
        this.SetLocalVersion(value);
      }
    }

    internal void SetLocalVersion (ulong value)
    {
      // The property change is raised only on a real change, which avoids redundant notifications
      // for an equal value.
      if (OpenAccessEnhancedGetlocalVersion(this) != value)
      {
        OpenAccessEnhancedSetlocalVersion(this, value);
        this.NotifyPropertyChanged("LocalVersion");
      }
    }

    /// <summary>
    /// Gets the type element.
    /// </summary>
    [PropertyChangedEvent]
    [PropertyChangedDelegation("IsFaulty")]
    [Category("Debug")]
    [NonSynchronized]
    [UncheckedGetter]
    public TypeElement TypeElement
    {
      get { return this.GetTypeElement(); }
      protected set
      {
        var r = this.TrySetTypeElement(value);
        EvaluateResultForException(r);
      }
    }

    /// <summary>
    /// This is a try set function. It validates first, if the value can be
    /// set and if the check is successful it sets the value.
    /// </summary>
    /// <param name="value">New value for the typed element type reference
    /// field.</param>
    /// <returns>Test result object.</returns>
    protected ElementCheckResult TrySetTypeElement (TypeElement value)
    {
      ElementCheckResult ecr = this.CheckSetTypeElement(value);
      // Nothing is changed when the check fails; the caller gets the failed result. The
      // TypeElement setter turns such a result into an exception.
      if ((bool)ecr)
        this.SetTypeElement(value);
      return ecr;
    }

    /// <summary>
    /// Sets the type element.
    /// </summary>
    /// <param name="value">The value.</param>
    private void SetTypeElement (TypeElement value)
    {
      TypeElement oldItem = null;
      // The old target is captured before the reference is replaced, so subclasses can compare the
      // old and new types. A dead reference counts as no old type.
      if (OpenAccessEnhancedGettypeElementReference(this) != null 
         && OpenAccessEnhancedGettypeElementReference(this).IsAlive)
      {
        oldItem = OpenAccessEnhancedGettypeElementReference(this).Target as TypeElement;
      }

      SetORProperty(OpenAccessEnhancedGettypeElementReference(this),
          newOR => OpenAccessEnhancedSettypeElementReference(this, newOR), value, this, "TypeElement",
          SynchronizationRelevanceKind.General);
      
      // Reference identity is compared, so the subclass reset runs only when the target object
      // actually changes, including to or from null.
      if ((object)oldItem != (object)value)
      {
        this.ResetTypePartInitialization(oldItem, value);
      }
    }

    #region overrides

    /// <summary>
    /// This method will be called whenever an observed object is deleted.
    /// </summary>
    /// <param name="oRef">The parameter is the reference to the target which is about to
    /// be deleted.</param>
    public void OnTargetDeletion (IObjectReference oRef)
    {
      // Only the owned type reference triggers this. A part whose type is deleted deletes itself,
      // and the IsDeleted test stops a second delete if the notification repeats.
      if (((object)oRef == (object)OpenAccessEnhancedGettypeElementReference(this))
          && (this.IsDeleted == false))
      {
        this.Delete();
      }
    }

    protected virtual void ResetTypePartInitialization (TypeElement oldValue, TypeElement newValue)
    {
    }

    #endregion

    /// <summary>
    /// This method checks if the given value may be assigned to the type
    /// property.
    /// </summary>
    /// <param name="value">The checked value.</param>
    /// <returns>RR_OK if the check was successful</returns>
    protected ElementCheckResult CheckSetTypeElement (TypeElement value)
    {
      return this.CheckIsWriteable();
    }

    /// <summary>
    /// Get the current type element of this PartElement
    /// </summary>
    /// <returns></returns>
    private TypeElement GetTypeElement ()
    {
      // Null is returned both when no reference exists and when the target check fails, so callers
      // cannot tell the two apart.
      if ((OpenAccessEnhancedGettypeElementReference(this) == null) 
          || (!(bool)OpenAccessEnhancedGettypeElementReference(this).CheckGetTarget()))
        return null;

      return (TypeElement)(object)OpenAccessEnhancedGettypeElementReference(this).Target;
    }

    /// <summary>
    /// Sets the TypeElement without package check.
    /// </summary>
    /// <param name="type">The type.</param>
    public void SetTypeDuringARImport (TypeElement type)
    {
      // This bypasses CheckSetTypeElement, so no writeability check is made during import.
      this.SetTypeElement(type);
    }

    /// <summary>
    /// Getter method for faulty check.
    /// </summary>
    public override bool IsFaulty
    {
      get
      {
        // A missing or dead reference marks the part faulty. GetTypeElement returns null in the
        // same cases, and DefaultImageToActualImage then picks the faulty overlay.
        return (OpenAccessEnhancedGettypeElementReference(this) == null) || 
               (!OpenAccessEnhancedGettypeElementReference(this).IsAlive);
      }
    }

    /// <summary>
    /// If this element has property children it overrides this method and has
    /// to check if the given child is one of his property children. If so the
    /// method has to perform a delete of this child (and signal success). If
    /// it isn't there, signal failed
    /// </summary>
    /// <param name="child">Child to delete.</param>
    /// <returns>If the child was properly deleted.</returns>
    protected override bool DeletePropertyChild (BaseElement child)
    {
      // The owned type reference is a property child. Deleting it just clears the field and leaves
      // the part in place, so afterwards the part is faulty and its TypeElement is null.
      if ((object)child == (object)OpenAccessEnhancedGettypeElementReference(this))
      {
        OpenAccessEnhancedSettypeElementReference(this, null);
        return true;
      }
      else
        return base.DeletePropertyChild(child);
    }

    /// <summary>
    /// Sealed so every subclass keeps the library version bookkeeping. During synchronization the
    /// version comes from the synchronized value instead (see InternalSynchronizePartFromValue), so
    /// it is not restamped here.
    /// </summary>
    protected override sealed void IncrementLocalVersion ()
    {
      if (!SynchronizationManager.IsSyncInProgress)
      {
        // The part is stamped with the project's global version, and an owning LibraryElement is
        // raised to the same value.
        this.UpdateLocalVersionTo(Project.GlobalVersion);

        var project = this.GetProject();
        if (project != null)
          project.ProjectLibrary.LibraryVersion = OpenAccessEnhancedGetlocalVersion(this);
      }

      base.IncrementLocalVersion();
    }

    /// <summary>
    /// Update the local version to a specified value.
    /// </summary>
    /// <param name="time">the new local version, wich is far newer than the actal local
    /// version.</param>
    protected void UpdateLocalVersionTo (ulong time)
    {
      OpenAccessEnhancedSetlocalVersion(this, time);
      // The raise is passed on only when the direct owner is a LibraryElement; other owners are
      // not touched.
      LibraryElement library = this.Owner as LibraryElement;
      if (library != null)
      {
        library.UpdateLocalVersionTo(time);
      }
    }

    protected override void ShallowEntityUpdate (BaseElement sourceEntity)
    {
      // A shallow update copies the same primitives as a copy does, but not the type reference.
      // The cast assumes the source is a PartElement.
      this.InitializePrimitivesForCopy((PartElement)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <summary>
    /// Gets or sets arbitrary string data that is imported and exported
    /// with this entity.
    /// </summary>
    /// <value>The arbitrary import data.</value>
    [UncheckedGetter]
    [NonSynchronized]
    [UncheckedSetter]
    public string PlainImportData
    {
      get
      {
        return OpenAccessEnhancedGetplainImportData(this);
      }
      set
      {
        // Writes to a non-writeable element throw through EvaluateResultForException before the
        // value is stored.
        if (!this.IsWriteable)
          EvaluateResultForException(this.CheckIsWriteable());
        OpenAccessEnhancedSetplainImportData(this, value);
      }
    }

    List<ElementCheckResult> ILibrarySynchronizable.InternalSynchronizeFromValue (
      SynchronizableValueElement value)
    {
      return this.InternalSynchronizePartFromValue(value);
    }

    internal virtual List<ElementCheckResult> InternalSynchronizePartFromValue (
      SynchronizableValueElement value)
    {
      List<ElementCheckResult> conflictResults = new List<ElementCheckResult>();
      
      // Description, custom attributes and plain import data are taken from the value before the
      // version is set. Plain import data is copied only when the value is a part value.
      this.Description = value.Description;

      conflictResults.AddRange(SynchronizableValueElement.SynchronizePrimitiveClonableProperty(
        value.GetCustomAttributes, this.SetCustomAttributes));

      var partValue = value as PartSynchronizableValueElement;
      if (partValue != null)
        this.PlainImportData = partValue.PartPlainImportData;

      // The setter stores the value's version, but the getter may still return a higher type
      // version. The library comparisons below read the getter.
      this.LocalVersion = value.LocalVersion;

      var project = this.GetProject();
      if (project != null)
      {
        // If the owning system value is in sync and this value is newer than the system value
        // version, the library version is set outright, even if this lowers it. Otherwise the
        // version is only raised below.
        if (value.OwnerSystemValue.IsSystemValueInSync && 
          value.LocalVersion > value.OwnerSystemValue.SystemValueVersion) // if the value has been synchronized before
        {
          project.ProjectLibrary.LibraryVersion = this.LocalVersion;
        }

        if (this.LocalVersion > project.ProjectLibrary.LibraryVersion)
          project.ProjectLibrary.LibraryVersion = this.LocalVersion;
      }

      return conflictResults;
    }

    internal override SynchronizationRelevanceKind UpdateCounterForNameAuthorDescription ()
    {
      // Name, author and description changes count as UpdateCounter relevance for synchronization.
      return SynchronizationRelevanceKind.UpdateCounter;
    }

    #region ORM

    /// <summary>
    /// Registers a new class with ORM framework if this class is not abstract.
    /// There is no need to register the abstract classes. For registering we have to
    /// give the field information for this class. The typeElementReference field
    /// has a special role.
    /// </summary>
    /// <returns></returns>
    protected override DomainClassInfo CreateDomainClassInfo ()
    {
      var r = base.CreateDomainClassInfo();
      r.AddPrimitiveScalarFieldInfo<ulong>(
          "localVersion", PrimitiveScalarFieldGetter_localVersion, PrimitiveScalarFieldSetter_localVersion);
      // The reference is registered as an owned element field, matching the OwnedEntities
      // attribute on the field.
      r.AddElementScalarFieldInfo<ObjectReference>("typeElementReference",
          ElementScalarFieldGetter_typeElementReference, ElementScalarFieldSetter_typeElementReference, BaseElement.OwnedEntitiesAttribute.ID);
      r.AddPrimitiveScalarFieldInfo<string>(
          "plainImportData", PrimitiveScalarFieldGetter_plainImportData, PrimitiveScalarFieldSetter_plainImportData);
      return r;
    }

    private static ulong PrimitiveScalarFieldGetter_localVersion(IBaseElement item)
    {
      return OpenAccessEnhancedGetlocalVersion((PartElement)item);
    }

    private static void PrimitiveScalarFieldSetter_localVersion(IBaseElement item, ulong value)
    {
      OpenAccessEnhancedSetlocalVersion((PartElement)item, value);
    }

    private static ObjectReference ElementScalarFieldGetter_typeElementReference(IBaseElement item)
    {
      return OpenAccessEnhancedGettypeElementReference((PartElement)item);
    }

    private static void ElementScalarFieldSetter_typeElementReference(IBaseElement item, ObjectReference value)
    {
      OpenAccessEnhancedSettypeElementReference((PartElement)item, value);
    }

    private static string PrimitiveScalarFieldGetter_plainImportData(IBaseElement item)
    {
      return OpenAccessEnhancedGetplainImportData((PartElement)item);
    }

    private static void PrimitiveScalarFieldSetter_plainImportData(IBaseElement item, string value)
    {
      OpenAccessEnhancedSetplainImportData((PartElement)item, value);
    }

    // ReSharper disable InconsistentNaming
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static ulong OpenAccessEnhancedGetlocalVersion(PartElement a)
    {
      if (a.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int index = 0 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(a, index))
          {
            // A field that is not yet loaded is fetched through the state manager. Only a loaded
            // field, or an element with no state manager, is read straight from the backing field.
            return (ulong)stateManager.getLongField(a, index, (long)a.localVersion);
          }
        }
      }
      return a.localVersion;
    }

    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetlocalVersion(PartElement a, ulong value)
    {
      if (a.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // When a state manager is attached, the write must go through it with both old and new
          // values so the change is tracked. Setting the field directly would skip persistence.
          stateManager.setLongField(a, 0 + OpenAccessEnhancedInheritedFieldCount, (long)(a.localVersion), (long)(value));
          return;
        }
      }
      a.localVersion = value;
    }

    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetplainImportData(PartElement a)
    {
      if (a.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int index = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(a, index))
          {
            return (string)stateManager.getStringField(a, index, a.plainImportData);
          }
        }
      }
      return a.plainImportData;
    }

    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetplainImportData(PartElement a, string value)
    {
      if (a.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.setStringField(a, 1 + OpenAccessEnhancedInheritedFieldCount, (string)(a.plainImportData), (string)(value));
          return;
        }
      }
      a.plainImportData = value;
    }

    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static ObjectReference OpenAccessEnhancedGettypeElementReference(PartElement a)
    {
      {
        // Unlike the primitive accessors, this one does not test OpenAccessEnhancedFlags first, so
        // the reference is routed through the state manager whenever one is attached.
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int index = 2 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.isLoaded(a, index))
          {
            return (ObjectReference)(object)stateManager.getObjectField(a, index, (object)a.typeElementReference);
          }
        }
      }
      return a.typeElementReference;
    }

    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSettypeElementReference(PartElement a, ObjectReference value)
    {
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.setObjectField(a, 2 + OpenAccessEnhancedInheritedFieldCount, (object)(a.typeElementReference), (object)(value));
          return;
        }
      }
      a.typeElementReference = value;
    }

    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int index)
    {
      // The absolute slot index is mapped back to a local one. Anything outside 0..2 belongs to a
      // base class and is passed up the chain.
      int otherFieldIndex = index - OpenAccessEnhancedInheritedFieldCount;
      switch (otherFieldIndex)
      {
        case (0):
          this.localVersion = (ulong)(OpenAccessEnhancedStateManager.replacingLongField(this, index));
          break;
        case (1):
          this.plainImportData = (string)(OpenAccessEnhancedStateManager.replacingStringField(this, index));
          break;
        case (2):
          this.typeElementReference = (ObjectReference)(OpenAccessEnhancedStateManager.replacingObjectField(this, index));
          break;
        default:
          base.OpenAccessEnhancedReplaceField(index);
          break;
      }
    }

    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int index)
    {
      int otherFieldIndex = index - OpenAccessEnhancedInheritedFieldCount;
      switch (otherFieldIndex)
      {
        case (0):
          OpenAccessEnhancedStateManager.providedLongField(this, index, (long)this.localVersion);
          break;
        case (1):
          OpenAccessEnhancedStateManager.providedStringField(this, index, this.plainImportData);
          break;
        case (2):
          OpenAccessEnhancedStateManager.providedObjectField(this, index, (object)this.typeElementReference);
          break;
        default:
          base.OpenAccessEnhancedProvideField(index);
          break;
      }
    }

    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyField(int index)
    {
    }
    // ReSharper restore InconsistentNaming

    /// <summary>
    /// Register the class with ORM framework
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    static PartElement()
    {
      // Slot indices 0, 1 and 2 (localVersion, plainImportData, typeElementReference) must match
      // the cases in OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField and the
      // offsets in the static accessors. Adding or reordering a field means changing all of them
      // and this count together.
      OpenAccessEnhancedSlotCount = 3;
      // Fieldcount from inherited classes
      OpenAccessEnhancedInheritedFieldCount = NamedEntity.OpenAccessEnhancedGetManagedFieldCount();
      System.Reflection.FieldInfo[] managedFields = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
      managedFields[0] = typeof(PartElement).GetField("localVersion", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      managedFields[1] = typeof(PartElement).GetField("plainImportData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      managedFields[2] = typeof(PartElement).GetField("typeElementReference", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      Type superClass = typeof(NamedEntity);
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PartElement), managedFields, superClass, null);
    }

    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Subclasses use this total as their own inherited offset, so it must equal the base count
      // plus the three slots registered here.
      return 3 + OpenAccessEnhancedInheritedFieldCount;
    }


    /// <summary>
    /// It allocates a instances and returns null (for this no activator needed )
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object fieldValues)
    {
      // Returns null, so the ORM is not given an instance from here.
      return null;
    }

    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      return null;
    }

    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      PartElement clone = (PartElement)base.OpenAccessEnhancedMemberwiseClone();
      return clone;
    }
    #endregion
  }
}

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using System.Drawing;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Simulations;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.TypedElements
{
  /// <summary>
  /// An EntityValue represents a top-level value of an <see cref="EntityPart"/>.
  /// </summary>
  [Serializable]
  [NotificationDelegation("ParentValue", "Owner")]
  [NotificationDelegation("IsTypePartValueCorrect", "ActualImage")]
  public abstract partial class EntityValue : SynchronizableValueElement, IEntityValue, IBrowsableEntity
  {
    /// <summary>
    /// Synchronizes the value's list fields from its library type; the values with such lists
    /// (calibration interfaces) add theirs. Returns the conflicts found.
    /// </summary>
    protected virtual List<ElementCheckResult> InternalSynchronizeFromLibrary()
    {
      return new List<ElementCheckResult>();
    }

    const string AuthorPropertyName = "AuthorGui";
    const string EntityPartPropertyName = "EntityPartGui";
    const string IsLibraryRelevantPropertyName = "IsLibraryRelevantGui";
    const string IsPartLibraryRelevantPropertyName = "IsPartLibraryRelevantGui";
    const string IsTypeLibraryRelevantPropertyName = "IsTypeLibraryRelevantGui";
    const string ParentValuePropertyName = "ParentValueGui";
    const string ValuesPropertyName = "ValuesGui";

    string author;
    ObjectReference entityPart;
    Guid entityPartId;
    UnionEntityList<EntityValue> values;

    /// <summary>
    /// Creates an instance of EntityValue.
    /// </summary>
    public EntityValue()
    {
      // The author defaults to the current user when the instance is created; it can be changed
      // later through Author.
      author = GetActualUser();
      InitializeByConstructor();
    }

    /// <summary>
    /// Does nothing when the same reference object is passed, so no notification is raised. The
    /// cached id is taken from the new reference, so value must not be null.
    /// </summary>
    internal void SetEntityPart(ObjectReference value)
    {
      if (this.entityPart != value)
      {
        entityPart = value;
        entityPartId = entityPart.Id;
        NotifyPropertyChanged("EntityPart");
      }
    }

    /// <summary>
    /// The author is copied before the base update runs.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      InitializePrimitivesForCopy((EntityValue)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    private EntityValue GetParentValue()
    {
      return Owner as EntityValue;
    }

    /// <summary>
    /// The general library flag has no rule of its own and is the part-library flag.
    /// </summary>
    private bool GetIsLibraryRelevant()
    {
      return GetIsPartLibraryRelevant();
    }

    internal bool InternalCheckGetIsLibraryRelevant(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return InternalCheckGetIsPartLibraryRelevant(errorHandling, messages);
    }

    private bool GetIsPartLibraryRelevant()
    {
      if (EntityPartTarget.OwnerType.Owner is LibraryFolder)
        return true;

      // A value owned directly by a software system is never part-library relevant in the getter,
      // even when its parent chain would say so.
      if (Owner is SoftwareSystems.SoftwareSystem)
        return false;

      // Reached only when the part's owning type is not in a library folder and this value is not
      // owned by a software system. A value with no parent counts as library relevant; otherwise
      // the answer is taken from the parent chain, so one value up the ownership tree decides for
      // all values below it.
      return ParentValue == null || ParentValue.GetIsPartLibraryRelevant();
    }

    internal bool InternalCheckGetIsPartLibraryRelevant(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Each step runs only if the previous one passed, so later steps can dereference EntityPart,
      // its target and the owner type without null checks.
      bool result = CheckGetEntityPart(errorHandling, messages);
      result = result && EntityPart.CheckGetTarget(errorHandling, messages);
      result = result && EntityPartTarget.CheckGetOwnerType(errorHandling, messages);

      // The owner type can be read without error and still be null; this turns that case into a
      // reported error instead of a null dereference in the next step.
      if (result && EntityPartTarget.OwnerType == null)
      {
        string message = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "OwnerType");
        result = DoErrorHandlingGetter(message, errorHandling, messages);
      }

      result = result && EntityPartTarget.OwnerType.CheckGetOwner(errorHandling, messages);

      // Short-circuits before the owner and parent checks, in the same order as the getter, so a
      // library-owned type makes the check succeed regardless of who owns this value.
      if (result && EntityPartTarget.OwnerType.Owner is LibraryFolder)
        return true;

      result = result && CheckGetOwner(errorHandling, messages);

      // Returns true so the check succeeds and the getter is allowed to run; the getter itself
      // then answers false for this case. The check answers whether the read can happen, not what
      // the read yields.
      if (result && Owner is SoftwareSystems.SoftwareSystem)
        return true;

      result = result && CheckGetParentValue(errorHandling, messages);
      // With no parent value the check fails, although the getter would return true for the same
      // state. Callers that combine the check with the getter, such as IsReferenceElement,
      // therefore treat a parentless value as not part-library relevant.
      result = result && this.ParentValue != null;
      // The check recurses up the parent chain the same way the getter does, so its cost grows
      // with nesting depth.
      result = result && ParentValue.CheckGetIsPartLibraryRelevant(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// True only for LibraryReference; DisabledLibraryReference counts as not type-library
    /// relevant.
    /// </summary>
    private bool GetIsTypeLibraryRelevant()
    {
      return EntityPartTarget.EntityTypeAccess == EntityTypeAccessKind.LibraryReference;
    }

    internal bool InternalCheckGetIsTypeLibraryRelevant(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = CheckGetEntityPart(errorHandling, messages);
      // The check fails when EntityPart is null, before the target is read.
      result = result && CheckPropertyGetterNotNullErrorHandling(this.EntityPart, "EntityPart", errorHandling, messages);
      result = result && this.EntityPart.CheckGetTarget(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// An overlay method is added to the image dictionary that the base returns each time this
    /// getter is read.
    /// </summary>
    public override EntityImageDictionary EntityImages
    {
      get
      {
        EntityImageDictionary result = base.EntityImages;
        result.AddOverlayMethod(new IconHelper.OverlayMethod(this.ReferenceImageOverlayMethod));
        return result;
      }
    }

    /// <summary>
    /// Chooses the icon overlay in priority order: faulty first, then library reference (disabled
    /// or normal), then a disabled reference that is not library relevant, and finally the plain
    /// image. Each branch starts from the base image, so only one overlay is applied.
    /// </summary>
    protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
    {
      // Faulty takes priority, so a broken type reference never shows a reference overlay.
      if (!IsTypePartValueCorrect)
      {
        KeyValuePair<string, Image> baseActualImage = base.DefaultImageToActualImage(defaultImage);
        return FaultyTypeImageOverlayMethod(baseActualImage);
      }
      else if ((CheckGetIsTypeLibraryRelevant() && IsTypeLibraryRelevant) ||
               (CheckGetIsPartLibraryRelevant() && IsPartLibraryRelevant))
      {
        // A disabled library reference takes a different overlay from an enabled one even when the
        // value is library relevant.
        if (EntityPartTarget.EntityTypeAccess == EntityTypeAccessKind.DisabledLibraryReference)
        {
          KeyValuePair<string, Image> baseActualImage1 = base.DefaultImageToActualImage(defaultImage);
          return DisabledReferenceImageOverlayMethod(baseActualImage1);
        }
        KeyValuePair<string, Image> baseActualImage = base.DefaultImageToActualImage(defaultImage);
        return ReferenceImageOverlayMethod(baseActualImage);
      }
      else if (CheckGetEntityPart() && EntityPart.CheckGetTarget() &&
               EntityPartTarget.EntityTypeAccess == EntityTypeAccessKind.DisabledLibraryReference)
      {
        KeyValuePair<string, Image> baseActualImage2 = base.DefaultImageToActualImage(defaultImage);
        return DisabledReferenceImageOverlayMethod(baseActualImage2);
      }


      return base.DefaultImageToActualImage(defaultImage);
    }

    /// <summary>
    /// Same condition as the reference branch of DefaultImageToActualImage; each Check call runs
    /// before its property so a failing check yields false rather than an exception.
    /// </summary>
    public bool IsReferenceElement
    {
      get { return (CheckGetIsTypeLibraryRelevant() && IsTypeLibraryRelevant) ||
                   (CheckGetIsPartLibraryRelevant() && IsPartLibraryRelevant); }
    }

    public bool IsTypePartValueCorrect
    {
      get
      {
        // A value is correct when its part reference resolves and, if the part is a library
        // reference, that library reference also resolves. Parts with any other access kind need
        // only the first condition.
        bool isCorrect = CheckGetEntityPart() && EntityPart.CheckGetTarget();
        isCorrect = isCorrect && (EntityPartTarget.EntityTypeAccess != EntityTypeAccessKind.LibraryReference ||
                                  (EntityPartTarget.CheckGetLibraryReference() && 
                                   EntityPartTarget.LibraryReference.CheckGetTarget()));
        return isCorrect;
      }

      // The setter stores nothing; it only raises the change notification, and marks the entity as
      // not dirty, so listeners re-read the computed getter.
      private set // Only for internal use
      {
        NotifyPropertyChanged("IsTypePartValueCorrect", NotifyPropertyChangedSetsIsDirty.no);
      }
    }

    public bool IsTypePartValueCorrectRecursively
    {
      get
      {
        bool isCorrect = IsTypePartValueCorrect;

        IEnumerator<EntityValue> valueEnumerator = Values.GetEnumerator();
        // Stops at the first incorrect value, so deeper children are not visited once the result
        // is false. A value with no children reduces to its own correctness.
        while (isCorrect && valueEnumerator.MoveNext())
        {
          isCorrect = isCorrect && valueEnumerator.Current.IsTypePartValueCorrectRecursively;
        }

        return isCorrect;
      }
    }

    internal virtual bool InternalCheckSetAuthor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      // Null or empty values are accepted; only texts longer than 128 characters are rejected. For
      // example, 129 characters fail and 128 pass.
      if (!string.IsNullOrEmpty(value) && value.Length > 128)
        result &= DoErrorHandlingSetter(AuthorPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);

      return result;
    }

    /// <summary>
    /// Forwards change notifications from the part reference and from its target as
    /// IsTypePartValueCorrect on this value, so the faulty icon updates when either one changes.
    /// The target link is added only when the reference currently resolves, so it is taken from the
    /// state at the time this list is built.
    /// </summary>
    internal override IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems
    {
      get
      {
        List<PropertyEventWrapperItem> result = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);

        if (CheckGetEntityPart())
        {
          result.Add(new PropertyEventWrapperItem(EntityPart, "Target", "IsTypePartValueCorrect"));

          if (EntityPart.CheckGetTarget())
            result.Add(new PropertyEventWrapperItem(EntityPartTarget, "IsTypePartValueCorrect", "IsTypePartValueCorrect"));
        }

        return result;
      }
    }

    /// <summary>
    /// Always returns true for EntityValue.
    /// </summary>
    /// <remarks>
    /// <para>Can be overwritten in a derived class.</para>
    /// </remarks>
    /// <param name="errorHandling">An enumeration value that describes the error handling.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param>
    /// <returns>Always true.</returns> 
    public override bool CheckDelete(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Deletion is never blocked here; subclasses can override to add rules.
      return true;
    }

    public override bool IsFaulty
    {
      get { return !IsTypePartValueCorrect; }
    }

    /// <summary>
    /// Returns a visible Pathname for debugging.
    /// </summary>
    [Category("Debug")]
    public virtual Pathname VisibleQualifiedName
    {
      get
      {
        // Entities without names get an empty path.
        if (this is INamedEntity)
          return ((INamedEntity)this).QualifiedName;

        return new Pathname("");
      }
    }

    /// <summary>
    /// Indicates whether this entity should be visible in SystemDesk's project graph node.
    /// </summary>
    [Category("Debug")]    
    public virtual bool IsBrowsableEntity
    {
      get { return true; }
    }

    /// <summary>
    /// Gets an entity representing the entity for user interaction.
    /// </summary>
    /// <returns>The entity itself.</returns>
    [Category("Debug")]
    public virtual IBrowsableEntity GetVisibleEntity()
    {
      return this;
    }

    /// <summary>
    /// This constructor does not set the author, unlike the parameterless one, so author stays null
    /// until it is set or copied.
    /// </summary>
    public EntityValue(ORInitialize init)
      : base(init)
    {
      Initialize();
    }

    /// <summary>
    /// Both copy kinds copy the part reference and the child list the same way for their kind and
    /// always copy the author as a plain string. Any other CopyKind throws ArgumentException before
    /// the owner is updated.
    /// </summary>
    protected EntityValue(EntityValue source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          this.entityPart = source.entityPart.DeepCopy(copyProtocol) as ObjectReference;
          this.values = source.values.DeepCopy(copyProtocol) as UnionEntityList<EntityValue>;
          InitializePrimitivesForCopy(source);
          break;

        case CopyKind.ShallowCopy:
          this.entityPart = source.entityPart.ShallowCopy() as ObjectReference;
          this.values = source.values.ShallowCopy() as UnionEntityList<EntityValue>;
          InitializePrimitivesForCopy(source);
          break;

        default:
          string message = string.Format("{0} is not a valid enum for {1}", copyKind.ToString(), typeof(CopyKind).Name);
          throw new ArgumentException(message);
      }

      // Runs after the switch so the copied part reference is attached to this copy, whichever
      // copy kind was used.
      UpdateOwnerAfterCopy(entityPart);
    }

    #region Generated code

    #region Get/Set for properties

    /// <summary>
    /// Gets/sets the author of this entity. The author is automatically set when creating a new instance of this class.
    /// </summary>
    /// <remarks>
    /// <para>The maximum length is 128 characters.</para>
    /// </remarks>
    public virtual string Author
    {
      get
      {
          string value;
          // ThrowException makes a failing check raise an error instead of returning null; the Gui
          // variant sends the error to the error provider.
          TryGetAuthor(out value, ErrorHandlingEnum.ThrowException);
          return value;
      }
      set { TrySetAuthor(value, ErrorHandlingEnum.ThrowException); }
    }

    /// <summary>
    /// Gets/sets the author of this entity. The author is automatically set when creating a new instance of this class.
    /// </summary>
    /// <remarks>
    /// <para>The maximum length is 128 characters.</para>
    /// </remarks>
    [GlobalizedCategory("General")]
    public virtual string AuthorGui
    {
      get
      {
          string value;
          TryGetAuthor(out value, ErrorHandlingEnum.SetErrorProvider);
          return value;
      }
      set { TrySetAuthor(value, ErrorHandlingEnum.SetErrorProvider); }
    }

    /// <summary>
    /// Returns true if getting the <see cref="Author"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="errorHandling">An enumeration value that describes the error handling.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    internal virtual bool CheckGetAuthor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // With SetErrorProvider, earlier messages for this property are cleared before the new
      // check, so the error provider shows only the latest result.
      if (errorHandling == ErrorHandlingEnum.SetErrorProvider)
        PropertyErrorMessages.Remove(AuthorPropertyName);

      bool result = InternalCheckGetAuthor(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Returns true if getting the <see cref="Author"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    public virtual bool CheckGetAuthor(params EntityMessageContainer[] messages)
    {
      return CheckGetAuthor( ErrorHandlingEnum.DoNothing, messages );
    }

    /// <summary>
    /// Returns true if getting the <see cref="EntityPart"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    public bool CheckGetEntityPart(params EntityMessageContainer[] messages)
    {
      return CheckGetEntityPart(ErrorHandlingEnum.DoNothing, messages);
    }

    /// <summary>
    /// Returns true if getting the <see cref="EntityPart"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="errorHandling">An enumeration value that describes the error handling.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    internal bool CheckGetEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Reading the part reference cannot fail; the check only clears stale error-provider
      // messages.
      if (errorHandling == ErrorHandlingEnum.SetErrorProvider)
        PropertyErrorMessages.Remove(EntityPartPropertyName);

      return true;
    }

    /// <summary>
    /// Returns true if getting the <see cref="IsLibraryRelevant"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="errorHandling">An enumeration value that describes the error handling.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    internal bool CheckGetIsLibraryRelevant(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetErrorProvider)
        PropertyErrorMessages.Remove(IsLibraryRelevantPropertyName);

      bool result = InternalCheckGetIsLibraryRelevant(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Returns true if getting the <see cref="IsLibraryRelevant"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    public bool CheckGetIsLibraryRelevant(params EntityMessageContainer[] messages)
    {
      return CheckGetIsLibraryRelevant(ErrorHandlingEnum.DoNothing, messages);
    }

    /// <summary>
    /// Returns true if getting the <see cref="IsPartLibraryRelevant"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="errorHandling">An enumeration value that describes the error handling.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    internal bool CheckGetIsPartLibraryRelevant(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetErrorProvider)
        PropertyErrorMessages.Remove(IsPartLibraryRelevantPropertyName);

      bool result = InternalCheckGetIsPartLibraryRelevant(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Returns true if getting the <see cref="IsPartLibraryRelevant"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    public bool CheckGetIsPartLibraryRelevant(params EntityMessageContainer[] messages)
    {
      return CheckGetIsPartLibraryRelevant(ErrorHandlingEnum.DoNothing, messages);
    }

    /// <summary>
    /// Returns true if getting the <see cref="IsTypeLibraryRelevant"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="errorHandling">An enumeration value that describes the error handling.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    internal bool CheckGetIsTypeLibraryRelevant(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetErrorProvider)
        PropertyErrorMessages.Remove(IsTypeLibraryRelevantPropertyName);

      bool result = InternalCheckGetIsTypeLibraryRelevant(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Returns true if getting the <see cref="IsTypeLibraryRelevant"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    public bool CheckGetIsTypeLibraryRelevant(params EntityMessageContainer[] messages)
    {
      return CheckGetIsTypeLibraryRelevant(ErrorHandlingEnum.DoNothing, messages);
    }

    /// <summary>
    /// Returns true if getting the <see cref="ParentValue"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    public bool CheckGetParentValue(params EntityMessageContainer[] messages)
    {
      return CheckGetParentValue(ErrorHandlingEnum.DoNothing, messages);
    }

    /// <summary>
    /// Returns true if getting the <see cref="ParentValue"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="errorHandling">An enumeration value that describes the error handling.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    internal bool CheckGetParentValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetErrorProvider)
        PropertyErrorMessages.Remove(ParentValuePropertyName);

      // ParentValue can be read whenever Owner can; an owner that is not an EntityValue gives null
      // instead of an error.
      bool result = CheckGetOwner(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Returns true if getting the <see cref="Values"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    public bool CheckGetValues(params EntityMessageContainer[] messages)
    {
      return CheckGetValues(ErrorHandlingEnum.DoNothing, messages);
    }

    /// <summary>
    /// Returns true if getting the <see cref="Values"/> property would not generate errors; otherwise, false.
    /// </summary>
    /// <param name="errorHandling">An enumeration value that describes the error handling.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param> 
    /// <returns>Boolean value</returns>
    internal bool CheckGetValues(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetErrorProvider)
        PropertyErrorMessages.Remove(ValuesPropertyName);

      return true;
    }

    /// <summary>
    /// Returns true if it is possible to set the value of the <see cref="Author"/> property; otherwise, false.
    /// </summary>
    /// <param name="value">The value that would be set.</param>
    /// <param name="errorHandling">An enumeration value that describes the error handling.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param>    
    /// <returns>Boolean value</returns>
    internal virtual bool CheckSetAuthor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetErrorProvider)
        PropertyErrorMessages.Remove(AuthorPropertyName);

      // Writes fail on an entity that is not writeable before the value itself is validated.
      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && InternalCheckSetAuthor(value, errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Returns true if it is possible to set the value of the <see cref="Author"/> property; otherwise, false.
    /// </summary>
    /// <param name="value">The value that would be set.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param>    
    /// <returns>Boolean value</returns>
    public virtual bool CheckSetAuthor(string value, params EntityMessageContainer[] messages)
    {
      return CheckSetAuthor(value, ErrorHandlingEnum.DoNothing, messages);
    }

    /// <summary>
    /// Returns true if it is possible to set the value of the <see cref="EntityPart"/> property; otherwise, false.
    /// </summary>
    /// <param name="value">The value that would be set.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param>    
    /// <returns>Boolean value</returns>
    public bool CheckSetEntityPart(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return CheckSetEntityPart(value, ErrorHandlingEnum.DoNothing, messages);
    }

    /// <summary>
    /// Returns true if it is possible to set the value of the <see cref="EntityPart"/> property; otherwise, false.
    /// </summary>
    /// <param name="value">The value that would be set.</param>
    /// <param name="errorHandling">An enumeration value that describes the error handling.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param>    
    /// <returns>Boolean value</returns>
    internal bool CheckSetEntityPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetErrorProvider)
        PropertyErrorMessages.Remove(EntityPartPropertyName);

      bool result = CheckIsWriteable(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Returns true if it is possible to set the value of the <see cref="ParentValue"/> property; otherwise, false.
    /// </summary>
    /// <param name="value">The value that would be set.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param>    
    /// <returns>Boolean value</returns>
    public bool CheckSetParentValue(EntityValue value, params EntityMessageContainer[] messages)
    {
      return CheckSetParentValue(value, ErrorHandlingEnum.DoNothing, messages);
    }

    /// <summary>
    /// Returns true if it is possible to set the value of the <see cref="ParentValue"/> property; otherwise, false.
    /// </summary>
    /// <param name="value">The value that would be set.</param>
    /// <param name="errorHandling">An enumeration value that describes the error handling.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled if error handling is set to collect messages.</param>    
    /// <returns>Boolean value</returns>
    internal bool CheckSetParentValue(EntityValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetErrorProvider)
        PropertyErrorMessages.Remove(ParentValuePropertyName);

      bool result = CheckIsWriteable(errorHandling, messages);
      // A new parent must pass both the write check and the owner check of the base entity.
      result = result && CheckSetOwner(value, errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Returns the <see cref="EntityPart"/> of the EntityValue.
    /// </summary>
    [Category("Debug")]
    public virtual ObjectReference EntityPart
    {
      get
      {
          ObjectReference value;
          TryGetEntityPart(out value, ErrorHandlingEnum.ThrowException);
          return value;
      }
      protected set { TrySetEntityPart(value, ErrorHandlingEnum.ThrowException); }
    }

    /// <summary>
    /// Returns the target of the <see cref="EntityPart"/> of the EntityValue.
    /// </summary>
    [Category("Debug")]
    public virtual EntityPart EntityPartTarget
    {
      get
      {
          ObjectReference value;
          TryGetEntityPart(out value, ErrorHandlingEnum.ThrowException);
          return value.Target as EntityPart;
      }
    }

    #endregion

    #region Check-, Get-, and Set-Methods

    // GET-Methods
    private string GetAuthor()
    {
      return author;
    }

    private ObjectReference GetEntityPart()
    {
      return entityPart;
    }

    private IUnionEntityList<EntityValue> GetValues()
    {
      return values;
    }

    private void Initialize()
    {
      // Starts with a reference that has no target, so EntityPartTarget is null until a part is
      // set.
      entityPart = new ObjectReference(null, typeof(EntityPart));
      values = new UnionEntityList<EntityValue>();
    }

    private void InitializeByConstructor()
    {
      Initialize();
    }

    private void InitializePrimitivesForCopy(EntityValue source)
    {
      author = source.author;
    }

    /// <summary>
    /// Registers the part reference and the child list as owned entities before the base
    /// registration runs.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      OwnedEntities.RegisterEntity(entityPart, this, "EntityPart");
      OwnedEntities.RegisterEntityList(values);

      base.InitializeSubsettedRolls();
    }

    internal virtual bool InternalCheckGetAuthor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    /// <summary>
    /// Returns true, if the entity part is relevant for a library, otherwise false. This property is only read-only.
    /// </summary>
    public bool IsLibraryRelevant
    {
      get
      {
          bool value;
          TryGetIsLibraryRelevant(out value, ErrorHandlingEnum.ThrowException);
          return value;
      }
    }

    /// <summary>
    /// Returns true, if the entity part is relevant for a library, otherwise false. This property is only read-only.
    /// </summary>
    public bool IsPartLibraryRelevant
    {
      get
      {
          bool value;
          TryGetIsPartLibraryRelevant(out value, ErrorHandlingEnum.ThrowException);
          return value;
      }
    }

    /// <summary>
    /// Returns true, if the type is stored in a library, otherwise false.
    /// </summary>
    public bool IsTypeLibraryRelevant
    {
      get
      {
          bool value;
          TryGetIsTypeLibraryRelevant(out value, ErrorHandlingEnum.ThrowException);
          return value;
      }
    }

    /// <summary>
    /// Returns the parent value of the EntityValue.
    /// </summary>
    [Category("Debug")]
    public virtual EntityValue ParentValue
    {
      get
      {
          EntityValue value;
          TryGetParentValue(out value, ErrorHandlingEnum.ThrowException);
          return value;
      }
      protected set { TrySetParentValue(value, ErrorHandlingEnum.ThrowException); }
    }

    internal virtual void SetAuthor(string value)
    {
      if (author != value)
      {
        // The undo command is recorded with the old value before the field changes; equal values
        // create neither an undo entry nor a notification.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "Author", this.author, value);

        author = value;
        NotifyPropertyChanged("Author");
      }
    }

    internal void SetParentValue(EntityValue value)
    {
      // The parent value is stored as the Owner, so setting it replaces whatever owned this value
      // before; passing the current owner does nothing.
      if (Owner != value)
      {
        Owner = value;
        NotifyPropertyChanged("ParentValue");
      }
    }

    // TRY-Getter
    private bool TryGetAuthor(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetAuthor(errorHandling, messages))
      {
        value = GetAuthor();
      }
      else
      {
        result = false;
        // On a failed check the out value is null, so callers must test the return value before
        // using it.
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Tries to get the value of the <see cref="Author"/> property.
    /// </summary>
    /// <param name="value">Assigns the value of the <see cref="Author"/> property to this out parameter.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled on failture.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public virtual bool TryGetAuthor(out string value, params EntityMessageContainer[] messages)
    {
      return TryGetAuthor(out value, ErrorHandlingEnum.DoNothing, messages);
    }

    private bool TryGetEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetEntityPart(errorHandling, messages))
      {
        value = GetEntityPart();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Tries to get the value of the <see cref="EntityPart"/> property.
    /// </summary>
    /// <param name="value">Assigns the value of the <see cref="EntityPart"/> property to this out parameter.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled on failture.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public bool TryGetEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetEntityPart(out value, ErrorHandlingEnum.DoNothing, messages);
    }

    private bool TryGetIsLibraryRelevant(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetIsLibraryRelevant(errorHandling, messages))
      {
        value = GetIsLibraryRelevant();
      }
      else
      {
        result = false;
        // On a failed check the out value is false, which cannot be told apart from a real false
        // without the return value.
        value = false;
      }

      return result;
    }

    /// <summary>
    /// Tries to get the value of the <see cref="IsLibraryRelevant"/> property.
    /// </summary>
    /// <param name="value">Assigns the value of the <see cref="IsLibraryRelevant"/> property to this out parameter.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled on failture.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public bool TryGetIsLibraryRelevant(out bool value, params EntityMessageContainer[] messages)
    {
      return TryGetIsLibraryRelevant(out value, ErrorHandlingEnum.DoNothing, messages);
    }

    private bool TryGetIsPartLibraryRelevant(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetIsPartLibraryRelevant(errorHandling, messages))
      {
        value = GetIsPartLibraryRelevant();
      }
      else
      {
        result = false;
        value = false;
      }

      return result;
    }

    /// <summary>
    /// Tries to get the value of the <see cref="IsPartLibraryRelevant"/> property.
    /// </summary>
    /// <param name="value">Assigns the value of the <see cref="IsPartLibraryRelevant"/> property to this out parameter.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled on failture.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public bool TryGetIsPartLibraryRelevant(out bool value, params EntityMessageContainer[] messages)
    {
      return TryGetIsPartLibraryRelevant(out value, ErrorHandlingEnum.DoNothing, messages);
    }

    private bool TryGetIsTypeLibraryRelevant(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetIsTypeLibraryRelevant(errorHandling, messages))
      {
        value = GetIsTypeLibraryRelevant();
      }
      else
      {
        result = false;
        value = false;
      }

      return result;
    }

    /// <summary>
    /// Tries to get the value of the <see cref="IsTypeLibraryRelevant"/> property.
    /// </summary>
    /// <param name="value">Assigns the value of the <see cref="IsTypeLibraryRelevant"/> property to this out parameter.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled on failture.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public bool TryGetIsTypeLibraryRelevant(out bool value, params EntityMessageContainer[] messages)
    {
      return TryGetIsTypeLibraryRelevant(out value, ErrorHandlingEnum.DoNothing, messages);
    }

    private bool TryGetParentValue(out EntityValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetParentValue(errorHandling, messages))
      {
        value = GetParentValue();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Tries to get the value of the <see cref="ParentValue"/> property.
    /// </summary>
    /// <param name="value">Assigns the value of the <see cref="ParentValue"/> property to this out parameter.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled on failture.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public bool TryGetParentValue(out EntityValue value, params EntityMessageContainer[] messages)
    {
      return TryGetParentValue(out value, ErrorHandlingEnum.DoNothing, messages);
    }

    private bool TryGetValues(out IUnionEntityList<EntityValue> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetValues(errorHandling, messages))
      {
        value = GetValues();
      }
      else
      {
        result = false;
        value = null;
      }

      return result;
    }

    /// <summary>
    /// Tries to get the value of the <see cref="Values"/> property.
    /// </summary>
    /// <param name="value">Assigns the value of the <see cref="Values"/> property to this out parameter.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled on failture.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public bool TryGetValues(out IUnionEntityList<EntityValue> value, params EntityMessageContainer[] messages)
    {
      return TryGetValues(out value, ErrorHandlingEnum.DoNothing, messages);
    }

    // TRY-Setter

    private bool TrySetAuthor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetAuthor(value, errorHandling, messages))
      {
        SetAuthor(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Tries to set the value of the <see cref="Author"/> property.
    /// </summary>
    /// <param name="value">The value which should be set.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled on failture.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public virtual bool TrySetAuthor(string value, params EntityMessageContainer[] messages)
    {
      return TrySetAuthor(value, ErrorHandlingEnum.DoNothing, messages);
    }

    private bool TrySetEntityPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetEntityPart(value, errorHandling, messages))
      {
        SetEntityPart(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Tries to set the value of the <see cref="EntityPart"/> property.
    /// </summary>
    /// <param name="value">The value which should be set.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled on failture.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public bool TrySetEntityPart(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TrySetEntityPart(value, ErrorHandlingEnum.DoNothing, messages);
    }

    private bool TrySetParentValue(EntityValue value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetParentValue(value, errorHandling, messages))
      {
        SetParentValue(value);
      }
      else
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Tries to set the value of the <see cref="ParentValue"/> property.
    /// </summary>
    /// <param name="value">The value which should be set.</param>
    /// <param name="messages">An array of EntityMessageContainers which are filled on failture.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public bool TrySetParentValue(EntityValue value, params EntityMessageContainer[] messages)
    {
      return TrySetParentValue(value, ErrorHandlingEnum.DoNothing, messages);
    }

    /// <summary>
    /// Returns all child values of an EntityValue instance.
    /// </summary>
    [Category("Debug")]
    public virtual IUnionEntityList<EntityValue> Values
    {
      get
      {
          IUnionEntityList<EntityValue> value;
          TryGetValues(out value, ErrorHandlingEnum.ThrowException);
          return value;
      }
    }

    #endregion

    #endregion
  }
}

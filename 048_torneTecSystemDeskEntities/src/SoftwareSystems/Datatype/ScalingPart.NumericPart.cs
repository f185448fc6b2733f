#region Using directives

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using System.ComponentModel;
using torneTec;

#endregion

#pragma warning disable 1591
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
  public partial class ScalingPart
  {
    #region Constructors

    public ScalingPart(ORInitialize init)
      : base(init)
    {
    }

    #endregion
    #region Copy Constructors

    protected ScalingPart(ScalingPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // The base copy has already run when this check throws; only shallow and deep copies are
      // accepted, and any other CopyKind raises ArgumentException.
      switch (copyKind)
      {
        case CopyKind.ShallowCopy:
        case CopyKind.DeepCopy:
          break;
        default:
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
    }

    #endregion
    #region Data Members

    #endregion
    #region CheckGet Functions

    internal override bool CheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old messages for this key are cleared first, so only errors from this check remain
      // afterwards.
      if (errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage)
      {
        PropertyErrorMessages.Remove(NamePropertyName);
      }
      // CheckName makes sure EntityType is readable and not null before the name check is passed
      // on to it.
      bool success = this.CheckName(errorHandling, messages);
      if (success)
      {
        success &= this.EntityType.CheckGetName(errorHandling, messages);
        if (!success && errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage)
        {
          // The entity type's error text for Name is copied under this part's key, so the GUI
          // shows it on the part.
          PropertyErrorMessages.Append(NamePropertyName, EntityType[NamePropertyName]);
        }
      }
      // The internal check runs only if every earlier step succeeded.
      success = success && this.InternalCheckGetName(errorHandling, messages);
      return success;
    }

    public override bool CheckGetName(params EntityMessageContainer[] messages)
    {

      return CheckGetName(ErrorHandlingEnum.NoErrorHandling, messages);
    }

    /// <summary>
    /// Checks if element scalingEntityType is accessible with getter.
    /// </summary>
    /// <param name="messages">
    /// The entity message container.
    /// </param>
    /// <returns>
    /// True, if getter works, otherwise false.
    /// </returns>
    public bool CheckGetScalingEntityType(params EntityMessageContainer[] messages)
    {

      return CheckGetScalingEntityType(ErrorHandlingEnum.NoErrorHandling, messages);
    }
    
    /// <summary>
    /// Checks if element scalingEntityType is accessible with getter.
    /// </summary>
    /// <param name="messages">
    /// The entity message container.
    /// </param>
    /// <param name="errorHandling">
    /// Which handling of errors is done.
    /// </param>
    /// <returns>
    /// True, if getter works, otherwise false.
    /// </returns>
    internal bool CheckGetScalingEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage)
      {
        PropertyErrorMessages.Remove(ScalingEntityTypePropertyName);
      }
      // The base EntityType check comes first; the subsetted check then verifies that the value is
      // a ScalingType.
      bool success = this.CheckGetEntityType(errorHandling, messages);
      success = success && this.InternalCheckGetScalingEntityType(errorHandling, messages);
      return success;
    }

    /// <summary>
    /// Checks if element scalingLibraryReference is accessible with getter.
    /// </summary>
    /// <param name="messages">
    /// The entity message container.
    /// </param>
    /// <returns>
    /// True, if getter works, otherwise false.
    /// </returns>
    public bool CheckGetScalingLibraryReference(params EntityMessageContainer[] messages)
    {

      return CheckGetScalingLibraryReference(ErrorHandlingEnum.NoErrorHandling, messages);
    }
    
    /// <summary>
    /// Checks if element scalingLibraryReference is accessible with getter.
    /// </summary>
    /// <param name="messages">
    /// The entity message container.
    /// </param>
    /// <param name="errorHandling">
    /// Which handling of errors is done.
    /// </param>
    /// <returns>
    /// True, if getter works, otherwise false.
    /// </returns>
    internal bool CheckGetScalingLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage)
      {
        PropertyErrorMessages.Remove(ScalingLibraryReferencePropertyName);
      }
      bool success = this.CheckGetLibraryReference(errorHandling, messages);
      return success;
    }
    
    /// <summary>
    /// Checks if element unit is accessible with getter.
    /// </summary>
    /// <param name="errorHandling">
    /// Type of error handling.
    /// </param>
    /// <param name="messages">
    /// The entity message container.
    /// </param>
    /// <returns>
    /// True, if getter works, otherwise false.
    /// </returns>
    internal bool CheckGetUnit(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage)
      {
        PropertyErrorMessages.Remove(UnitPropertyName);
      }
      bool success = this.CheckUnit(errorHandling, messages);
      if (success)
      {
        // CheckUnit has already ensured that ScalingEntityType is not null here.
        success &= this.ScalingEntityType.CheckGetUnit(errorHandling, messages);
        if (!success && errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage)
        {
          // The scaling type's Unit error is copied onto this part's Unit key.
          PropertyErrorMessages.Append(UnitPropertyName, ScalingEntityType[UnitPropertyName]);
        }
      }
      return success;
    }
    
    /// <summary>
    /// Checks if element unit is accessible with getter.
    /// </summary>
    /// <param name="messages">
    /// The entity message container.
    /// </param>
    /// <returns>
    /// True, if getter works, otherwise false.
    /// </returns>
    public bool CheckGetUnit(params EntityMessageContainer[] messages)
    {

      return CheckGetUnit(ErrorHandlingEnum.NoErrorHandling, messages);
    }

    #endregion
    #region CheckSet Functions

    private bool CheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = this.CheckGetEntityType(errorHandling, messages);
      // The getter check may pass while the type is still unset; in that case the name is not
      // available. ThrowException throws here, SetPropertyErrorMessage records the text, and in
      // the non-throwing modes messages[0] also receives the message.
      if (success && EntityType == null)
      {
        //return error-message: entitti not set.
        success = false;
        string message;
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowException:
            throw new PropertyNotAvailableException("Name", "EntityType");
          case ErrorHandlingEnum.SetPropertyErrorMessage:
            message = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Name");
            PropertyErrorMessages.Append(NamePropertyName, message);
            break;
        }

        if (messages != null && messages.Length > 0)
        {
          messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Name", "EntityType"));
        }
      }
      return success;
    }

    internal override bool CheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage)
      {
        PropertyErrorMessages.Remove(NamePropertyName);
      }
      bool success = false;
      // Name, description and author cannot be edited here. When value equals the current name,
      // success stays false and every later step is skipped. A null value throws on Equals.
      if (!value.Equals(this.GetName()))
      {
        success = this.DoErrorHandlingSetter(NamePropertyName, SoftwareSystemsResources.NameDescriptionAuthorNotEditableForEntity, null, errorHandling, messages);
      }

      // The order is writeable, then type present, then the type's own setter check, and each runs
      // only if the previous one passed.
      success = success && this.CheckIsWriteable(errorHandling, messages);

      success = success && this.CheckName(errorHandling, messages);
      if (success)
      {
        // The name lives on the entity type, so its setter rules decide as well.
        success &= this.EntityType.CheckSetName(value, errorHandling, messages);
        if (!success && errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage)
        {
          // Errors from the entity type's setter are shown under this part's Name key.
          PropertyErrorMessages.Append(NamePropertyName, EntityType[NamePropertyName]);
        }
      }

      success = success && this.InternalCheckSetName(value, errorHandling, messages);

      return success;
    }

    public override bool CheckSetName(params EntityMessageContainer[] messages)
    {
      // Without a value the setter is always reported as not editable.
      bool success = this.DoErrorHandlingSetter(NamePropertyName, SoftwareSystemsResources.NameDescriptionAuthorNotEditableForEntity, null, ErrorHandlingEnum.NoErrorHandling, messages);
      return success;
    }

    public override bool CheckSetName(string value, params EntityMessageContainer[] messages)
    {
      return CheckSetName(value, ErrorHandlingEnum.NoErrorHandling, messages);
    }

    internal override bool CheckSetDescription(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage)
      {
        PropertyErrorMessages.Remove(DescriptionPropertyName);
      }
      bool success = false;
      // Same rule as for the name: only a differing value reaches the not-editable handler, and a
      // null value throws on Equals.
      if (!value.Equals(this.Description))
      {
        success = this.DoErrorHandlingSetter(DescriptionPropertyName, SoftwareSystemsResources.NameDescriptionAuthorNotEditableForEntity, null, errorHandling, messages);
      }

      return success;
    }

    public override bool CheckSetDescription(string value, params EntityMessageContainer[] messages)
    {
      return CheckSetDescription(value, ErrorHandlingEnum.NoErrorHandling, messages);
    }

    public override bool CheckSetDescription(params EntityMessageContainer[] messages)
    {
      bool success = this.DoErrorHandlingSetter(DescriptionPropertyName, SoftwareSystemsResources.NameDescriptionAuthorNotEditableForEntity, null, ErrorHandlingEnum.NoErrorHandling, messages);
      return success;
    }

    internal override bool CheckSetAuthor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage)
      {
        PropertyErrorMessages.Remove(AuthorPropertyName);
      }
      bool success = false;
      // Same rule as for description and name.
      if (!value.Equals(this.Author))
      {
        success = this.DoErrorHandlingSetter(AuthorPropertyName, SoftwareSystemsResources.NameDescriptionAuthorNotEditableForEntity, null, errorHandling, messages);
      }

      return success;
    }

    public override bool CheckSetAuthor(string value, params EntityMessageContainer[] messages)
    {
      return CheckSetAuthor(value, ErrorHandlingEnum.NoErrorHandling, messages);
    }

    public override bool CheckSetAuthor(params EntityMessageContainer[] messages)
    {
      bool success = this.DoErrorHandlingSetter(AuthorPropertyName, SoftwareSystemsResources.NameDescriptionAuthorNotEditableForEntity, null, ErrorHandlingEnum.NoErrorHandling, messages);
      return success;
    }

    internal bool CheckSetUnit(Unit value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage)
      {
        PropertyErrorMessages.Remove(UnitPropertyName);
      }
      // The writeable check comes before CheckUnit, and CheckUnit guarantees ScalingEntityType is
      // not null before the type's unit setter check is called.
      bool success = this.CheckIsWriteable(errorHandling, messages);
      success = success && this.CheckUnit(errorHandling, messages);
      if (success)
      {
        success &= this.ScalingEntityType.CheckSetUnit(value, errorHandling, messages);
        if (!success && errorHandling == ErrorHandlingEnum.SetPropertyErrorMessage)
        {
          PropertyErrorMessages.Append(UnitPropertyName, ScalingEntityType[UnitPropertyName]);
        }
      }
      return success;
    }

    public bool CheckSetUnit(Unit value, params EntityMessageContainer[] messages)
    {
      return CheckSetUnit(value, ErrorHandlingEnum.NoErrorHandling, messages);
    }

    private bool CheckUnit(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = this.CheckGetScalingEntityType(errorHandling, messages);
      // The getter check passed but no scaling type is set, so Unit is not available. The modes
      // behave as in CheckName.
      if (success && ScalingEntityType == null)
      {
        //return error-message: entity not set.
        success = false;
        string message;
        switch (errorHandling)
        {
          case ErrorHandlingEnum.ThrowException:
            throw new PropertyNotAvailableException("Unit", "ScalingEntityType");
          case ErrorHandlingEnum.SetPropertyErrorMessage:
            message = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Unit");
            PropertyErrorMessages.Append(UnitPropertyName, message);
            break;
        }

        if (messages != null && messages.Length > 0)
        {
          messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Unit", "ScalingEntityType"));
        }
      }
      return success;
    }

    #endregion
    #region Deep Copy

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // An element already copied within this protocol is returned again, so shared or cyclic
      // references map to a single copy.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      ScalingPart target = new ScalingPart(this, CopyKind.DeepCopy, copyProtocol);
      // The copy is initialized like a loaded object, without being made persistent again.
      target.InitializeByORMapper();
      return target;
    }

    #endregion
    #region Getter&Setter AutoGen

    private string GetName()
    {
      // The name is never stored on the part itself; it is always read from the entity type.
      return this.EntityType.Name;
    }

    private ScalingType GetScalingEntityType()
    {
      // This cast only runs after InternalCheckGetScalingEntityType has confirmed that the type is
      // a ScalingType.
      return (ScalingType)this.EntityType;
    }

    private ObjectReference GetScalingLibraryReference()
    {
      return this.LibraryReference;
    }
    
    private Unit GetUnit()
    {
      // The unit also belongs to the scaling type, not to the part.
      return this.ScalingEntityType.Unit;
    }

    #endregion
    #region Class Constructor Functions

    private void InitializeByConstructor()
    {
      // These steps run only for this exact type, so a derived class can finish its own
      // construction before roles are set up and the object is made persistent.
      if(this.GetType() == typeof(ScalingPart))
      {
        this.InitializeSubsettedRolls();
      }
      if (this.GetType() == typeof(ScalingPart))
      {
        // MakePersistent comes last, after the roles are initialized.
        this.MakePersistent();
      }
    }

    #endregion
    #region ORMapper Functions

    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      // For loaded objects only the roles are set up; persistence is not changed.
      if(this.GetType() == typeof(ScalingPart))
      {
        this.InitializeSubsettedRolls();
      }
    }
    #endregion
    #region Internal Check Functions

    /// <summary>
    /// Internally checks get name.
    /// </summary>
    /// <param name="errorHandling">The error handling.</param>
    /// <param name="messages">List with possible messages</param>
    /// <returns><c>true</c>, if the name can be get, otherwise <c>false</c>.</returns>
    internal override bool InternalCheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    /// <summary>
    /// Internally checks get scalingEntityType.
    /// </summary>
    /// <param name="errorHandling">The error handling.</param>
    /// <param name="messages">List with possible messages</param>
    /// <returns><c>true</c>, if the scalingEntityType can be get, otherwise <c>false</c>.</returns>
    internal bool InternalCheckGetScalingEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return EntityBase.CheckGetSubsettedProperty<ScalingType>(this.EntityType, "EntityType", "ScalingEntityType", this, errorHandling, messages);
    }

    #endregion

    #region Properties

    /// <summary>
    /// Represents the name of the entity. 
    /// </summary>
    /// <para>
    /// Using this property is like the convenience method
    /// <see cref="EntityBase.TryGetName">TryGetName</see>
    /// <see cref="EntityBase.TrySetName">TrySetName</see>
    /// which does not necessarily throw an exception in case of an error.
    /// </para><para>
    /// Also, several SystemDesk components like the
    /// Model Browser for example rely on this property to get the
    /// name of an entity.
    /// </para>
    [Category("Debug")]
    public override string Name
    {
      get
      {
        string result;
        // Name throws on a failed check, whereas NameGui records the error for display and returns
        // null instead.
        this.TryGetName(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      set
      {
        this.TrySetName(value, ErrorHandlingEnum.ThrowException);
      }
    }

    /// <summary>
    /// Shall not be used in customer's code.
    /// Represents the name of the entity. 
    /// </summary>
    /// <para>
    /// Using this property is like the convenience method
    /// <see cref="EntityBase.TryGetName">TryGetName</see>
    /// <see cref="EntityBase.TrySetName">TrySetName</see>
    /// which does not necessarily throw an exception in case of an error.
    /// </para>
    [GlobalizedCategory("General")]
    public override string NameGui
    {
      get
      {
        string result;
        this.TryGetName(out result, ErrorHandlingEnum.SetPropertyErrorMessage);
        return result;
      }
      set
      {
        this.TrySetName(value, ErrorHandlingEnum.SetPropertyErrorMessage);
      }
    }

    #endregion

    #region internals

    internal override IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems
    {
      get
      {
        // Name and Unit changes on the scaling type are forwarded as this part's own changes, and
        // each is added only when its getter check passes.
        List<PropertyEventWrapperItem> items = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
        if (CheckGetEntityType())
        {
          items.Add(new PropertyEventWrapperItem(this.EntityType, "Name", "Name"));
        }
        if (this.CheckGetScalingEntityType())
        {
          items.Add(new PropertyEventWrapperItem(this.ScalingEntityType, "Unit", "Unit"));
        }
        return items;
      }
    }

    internal override void SetName(string value)
    {
      // Renaming writes through to the entity type.
      this.EntityType.SetName(value);
    }
    #endregion

    #region Rolls

    /// <summary>
    /// Represents the ScalingEntityType role.
    /// </summary>
    [Category("Debug")]
    public ScalingType ScalingEntityType
    {
      get
      {
        ScalingType value;
        this.TryGetScalingEntityType(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
    }

    /// <summary>
    /// Represents the relative path to the library the associated object is referenced from for the ScalingLibraryReference role.
    /// </summary>
    [Category("Debug")]
    public ObjectReference ScalingLibraryReference
    {
      get
      {
        ObjectReference value;
        this.TryGetScalingLibraryReference(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
    }

    /// <summary>
    /// Represents the target for the ScalingLibraryReference role.
    /// </summary>
    [Category("Debug")]
    public ScalingType ScalingLibraryReferenceTarget
    {
      get
      {
        ObjectReference value;
        this.TryGetScalingLibraryReference(out value, ErrorHandlingEnum.ThrowException);
        // The result is null when the reference target is not a ScalingType.
        return value.Target as ScalingType;
      }
    }

    /// <summary>
    /// Represents the Unit role.
    /// </summary>
    public Unit Unit
    {
      get
      {
        Unit value;
        this.TryGetUnit(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
      set
      {
        this.TrySetUnit(value, ErrorHandlingEnum.ThrowException);
      }
    }

    #endregion
    #region Go Functions

    #region Both

    /// <summary>
    /// Call shall only be done from this class internally.
    /// </summary>
    internal void SetUnit(Unit value)
    {
        // Writes the unit on the scaling type; callers must run CheckSetUnit first.
        this.ScalingEntityType.SetUnit(value);
      }
    
    public override object ShallowCopy()
    {
      // A shallow copy uses no copy protocol, so the constructor receives null.
      ScalingPart cloned = new ScalingPart(this, CopyKind.ShallowCopy, null);
      cloned.InitializeShallowCopy(this);
      return cloned;
    }

    private bool TryGetName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      if (this.CheckGetName(errorHandling, messages))
      {
        value = this.GetName();
      }
      else
      {
        success = false;
        // On failure the out value is null and false is returned; with ThrowException the check
        // throws before this point.
        value = null;
      }
      return success;
    }

    /// <summary>
    /// This method returns the actual value of the name attribute.
    /// In contrast to the setter in case of an error it returns null and not an exception.
    /// The value is returned to a passed by reference variable.
    /// The usage is the same like for other TryGet methods within .NET like 
    /// e.g.: <c>int.TryParse(string, out int)</c>
    /// </summary>
    /// <param name="value">Variable to take over the value of the current
    /// instance of name.</param>
    /// <param name="messages">
    /// The entity message container.
    /// </param>
    /// <returns>
    /// <c>true</c> if variable is readable, otherwise <c>false</c>.
    /// </returns>
    public override bool TryGetName(out string value, params EntityMessageContainer[] messages)
    {
      return TryGetName(out value, ErrorHandlingEnum.NoErrorHandling, messages);
    }

    private bool TryGetScalingEntityType(out ScalingType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      if (this.CheckGetScalingEntityType(errorHandling, messages))
      {
        value = this.GetScalingEntityType();
      }
      else
      {
        success = false;
        value = null;
      }
      return success;
    }

    /// <summary>
    /// This method retrieves the role ScalingEntityType.
    /// It behaves like the method <seealso cref="TryGetName(out string, EntityMessageContainer[])"/>.
    /// </summary>
    public bool TryGetScalingEntityType(out ScalingType value, params EntityMessageContainer[] messages)
    {
      return TryGetScalingEntityType(out value, ErrorHandlingEnum.NoErrorHandling, messages);
    }

    private bool TryGetScalingLibraryReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      if (this.CheckGetScalingLibraryReference(errorHandling, messages))
      {
        value = this.GetScalingLibraryReference();
      }
      else
      {
        success = false;
        value = null;
      }
      return success;
    }

    /// <summary>
    /// This method retrieves the role ScalingLibraryReference.
    /// It behaves like the method <seealso cref="TryGetName(out string, EntityMessageContainer[])"/>.
    /// </summary>
    public bool TryGetScalingLibraryReference(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetScalingLibraryReference(out value, ErrorHandlingEnum.NoErrorHandling, messages);
    }

    private bool TryGetUnit(out Unit value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      if (this.CheckGetUnit(errorHandling, messages))
      {
        value = this.GetUnit();
      }
      else
      {
        success = false;
        value = null;
      }
      return success;
    }

    /// <summary>
    /// This method retrieves the role Unit.
    /// It behaves like the method <seealso cref="TryGetName(out string, EntityMessageContainer[])"/>.
    /// </summary>
    public bool TryGetUnit(out Unit value, params EntityMessageContainer[] messages)
    {
      return TryGetUnit(out value, ErrorHandlingEnum.NoErrorHandling, messages);
    }

    private bool TrySetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      if (this.CheckSetName(value, errorHandling, messages))
      {
        // The value is written only after the whole CheckSetName chain has passed.
        this.SetName(value);
      }
      else
      {
        success = false;
      }
      return success;
    }

    /// <summary>
    /// Sets the specified value.
    /// In contrast to the setter no exception is thrown but a boolean return value is returned.
    /// </summary>
    /// <param name="value">The value to be passed to the property.</param>
    /// <param name="messages">
    /// The entity message container.
    /// </param>
    /// <returns>
    /// <c>true</c> if the value of variable is writable, otherwise <c>false</c>.
    /// </returns>
    public override bool TrySetName(string value, params EntityMessageContainer[] messages)
    {
      return TrySetName(value, ErrorHandlingEnum.NoErrorHandling, messages);
    }
    #endregion

    #region Scaling

    private bool TrySetUnit(Unit value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      if (this.CheckSetUnit(value, errorHandling, messages))
      {
        // The unit is set only after the writeable, type-present and scaling-type setter checks
        // have all passed.
        this.SetUnit(value);
      }
      else
      {
        success = false;
      }
      return success;
    }

    /// <summary>
    /// This method sets the value of the Unit.
    /// It behaves like the method <seealso cref="TrySetName(string, ErrorHandlingEnum, EntityMessageContainer[])"/>.
    /// </summary>
    /// <param name="value">The value</param>
    /// <param name="messages">
    /// The entity message container.
    /// </param>
    /// <returns>
    /// <c>true</c>, if no error happens, otherwise <c>false</c>.
    /// </returns>
    public bool TrySetUnit(Unit value, params EntityMessageContainer[] messages)
    {
      return TrySetUnit(value, ErrorHandlingEnum.NoErrorHandling, messages);
    }
    #endregion
    #endregion
  }
}
#pragma warning restore 1591

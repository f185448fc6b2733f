using  System.Collections.Generic;
using  torneTec.SystemDesk.Entities.EntityFoundation;
using  torneTec.SystemDesk.Entities.EntityFoundation.Core;
using  torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using  torneTec.SystemDesk.Entities.Diagrams;
using  torneTec.SystemDesk.Entities.Simulations;
using  torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace  torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
  partial class SoftwareComponentPart
  {
    /// <summary>
    /// Provides the value of the <see cref="AssemblyPorts" /> property.
    /// </summary>
    /// <returns>The <see cref="AssemblyPorts" />.</returns>
    IAssemblyPortList GetAssemblyPorts()
    {
      // Assembly ports belong to the component type; every part of the same type returns the same
      // list.
      return this.SoftwareComponentEntityType.AssemblyPorts;
    }
    /// <summary>
    /// Provides the value of the <see cref="ComponentTypeDiagram" /> property.
    /// </summary>
    /// <returns>The <see cref="ComponentTypeDiagram" />.</returns>
    GraphicalComponentTypeDiagram GetComponentTypeDiagram()
    {
      // The diagram is the type's own diagram and is shared by all parts of that type.
      return this.SoftwareComponentEntityType.ComponentTypeDiagram;
    }

    /// <summary>
    /// Provides the value of the <see cref="SoftwareComponentEntityType" /> property.
    /// </summary>
    /// <returns>The <see cref="SoftwareComponentEntityType" />.</returns>
    SoftwareComponentType GetSoftwareComponentEntityType()
    {                 
      // A hard cast: a stored entity type that is not a SoftwareComponentType throws
      // InvalidCastException, so callers run the subset check first.
      return (SoftwareComponentType)this.SoftwareComponentsEntityType;           
    }

    /// <summary>
    /// Provides the value of the <see cref="SoftwareComponentLibraryReference" /> property.
    /// </summary>
    /// <returns>The <see cref="SoftwareComponentLibraryReference" />.</returns>
    ObjectReference GetSoftwareComponentLibraryReference()
    {      
      // The stored reference is returned as it is; its Target is not resolved here.
      return this.SoftwareComponentsLibraryReference;
    }

    /// <summary>
    /// Provides the value of the <see cref="SoftwareComponentOwner" /> property.
    /// </summary>
    /// <returns>The <see cref="SoftwareComponentOwner" />.</returns>
    CompositionType GetSoftwareComponentOwner()
    {      
      // A hard cast that relies on InternalCheckGetSoftwareComponentOwner having confirmed the
      // owner is a CompositionType.
      return (CompositionType)this.OwnerType;
    }

    /// <summary>
    /// Performs basic initialization steps of attributes.
    /// </summary>
    private void InitializeByConstructor()
    {
    }

    /// <summary>
    /// Performs basic initialization steps after instantiation from OR-Mapper.
    /// </summary>
    public override void InitializeByORMapper()
    {
      // Nothing of this class is initialized here yet; the override only forwards to the base.
      base.InitializeByORMapper();
    }

    /// <summary>
    /// Internal implementation of a check, whether the <see cref="SoftwareComponentEntityType" /> property can be accessed.
    /// </summary>
    /// <preliminary />
    internal bool InternalCheckGetSoftwareComponentEntityType( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
    {
      // Checks that the general SoftwareComponentsEntityType value is really a
      // SoftwareComponentType, the narrower type this property promises.
      return EntityBase.CheckGetSubsettedProperty<SoftwareComponentType>( this.SoftwareComponentsEntityType, "SoftwareComponentsEntityType", "SoftwareComponentEntityType", this, errorHandling, messages );
    }

    /// <summary>
    /// Internal implementation of a check, whether the <see cref="SoftwareComponentOwner" /> property can be accessed.
    /// </summary>
    /// <preliminary />
    internal bool InternalCheckGetSoftwareComponentOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Checks that the general OwnerType is a CompositionType before SoftwareComponentOwner casts
      // it.
      return EntityBase.CheckGetSubsettedProperty<CompositionType>(this.OwnerType, "OwnerType", "SoftwareComponentOwner", this, errorHandling, messages);
    }

    /// <summary>
    /// Gets the list of sobserved properties.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Adds these members to the observed property list, which forward their notification to this instance. 
    /// </para>
    /// </remarks>
    internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
    {
      // The getter is evaluated again on every read, so the forwarded items follow the current
      // entity type.
      get
      {
        List<PropertyEventWrapperItem> items = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
        // Forwarding is only added when the type can be read; without a type, port and diagram
        // changes are not passed on to this part.
        if (this.CheckGetSoftwareComponentEntityType())
        {
          // Changes to the type's AssemblyPorts and ComponentTypeDiagram are raised on this part
          // under the same names, since this part exposes both values from its type.
          items.Add(new PropertyEventWrapperItem(this.SoftwareComponentEntityType, "AssemblyPorts", "AssemblyPorts"));
          items.Add(new PropertyEventWrapperItem(this.SoftwareComponentEntityType, "ComponentTypeDiagram", "ComponentTypeDiagram"));
        }
        return items;
      }
    }

    /// <summary>
    /// Internal implementation of a method, setting the value of the <see cref="SoftwareComponentEntityType" /> property.
    /// </summary>
    /// <param name="value">Desired value for the <see cref="SoftwareComponentEntityType" /> property.</param>
    /// <preliminary />
    internal void SetSoftwareComponentEntityType(SoftwareComponentType value)
    {
      // Setting the same value again raises no PropertyChanged.
      if (this.SoftwareComponentsEntityType != value)
      {
        this.SoftwareComponentsEntityType = value;
        // Only the narrow property name is raised here; the NotificationDelegation attributes on
        // the class link it to SoftwareComponentsEntityType.
        this.NotifyPropertyChanged("SoftwareComponentEntityType");
      }
    }
    /// <summary>
    /// Gets the virtual <see cref="AssemblyPorts" /> property available to debugger.
    /// </summary>
    /// <remarks>
    /// <para>
    /// For the generation of the property we use the security implementation with
    /// error handling mode <see cref="ErrorHandlingEnum"/>.Exception.
    /// </para>
    /// </remarks>
    [global::System.ComponentModel.Category( "Debug" )]
    public IAssemblyPortList AssemblyPorts
    {
      get
      {
        IAssemblyPortList debuggerProperty;
        // Exception mode: an unreachable type throws instead of returning null.
        this.TryGetAssemblyPorts(out debuggerProperty, ErrorHandlingEnum.Exception);
        return debuggerProperty;
      }
    }
    /// <summary>
    /// Gets the virtual <see cref="AssemblyPortsGui">PropertyGuiWrapper</see> for <see cref="AssemblyPorts" /> property used in GUI.
    /// </summary>
    /// <remarks>
    /// <para>
    /// For the generation of the property we use the security implementation with
    /// error handling mode <see cref="ErrorHandlingEnum"/>.Gui.
    /// </para>
    /// </remarks>
    [global::System.ComponentModel.Category( "Content" )]
    public IAssemblyPortList AssemblyPortsGui
    {
      get
      {
        IAssemblyPortList guiProperty;
        // Gui mode: failures are stored in PropertyErrorMessages and the value comes back null, so
        // the property grid can show the error without an exception.
        this.TryGetAssemblyPorts(out guiProperty, ErrorHandlingEnum.Gui);
        return guiProperty;
      }
    }
    /// <summary>
    /// Internal implementation of a check, whether the <see cref="AssemblyPorts" /> property can be accessed.
    /// </summary>
    /// <preliminary />
    bool CheckAssemblyPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // A successful entity type check does not rule out a null type, so null is tested separately
      // right after it.
      bool success = CheckGetSoftwareComponentEntityType(errorHandling, messages);
      if (success && this.SoftwareComponentEntityType == null)
      {
        success = false;
        switch (errorHandling)
        {
          case ErrorHandlingEnum.Exception:
            // The exception names both the requested property and the missing one it depends on.
            throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException( "AssemblyPorts", "SoftwareComponentEntityType");
          case ErrorHandlingEnum.Gui:
            string error = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "AssemblyPorts");
            this.PropertyErrorMessages.Append(AssemblyPortsPropertyName, error);
            break;
        }
        // Only the first message container receives the detail; further containers are ignored.
        if (messages != null && messages.Length > 0)
        {
          messages[0].AddMessage( new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage( "AssemblyPorts", "SoftwareComponentEntityType" ) );
        }
      }  
       
      return success;
    }
    /// <summary>
    /// Gets the virtual <see cref="ComponentTypeDiagram" /> property available to debugger.
    /// </summary>
    /// <remarks>
    /// <para>
    /// For the generation of the property we use the security implementation with
    /// error handling mode <see cref="ErrorHandlingEnum"/>.Exception.
    /// </para>
    /// </remarks>
    [global::System.ComponentModel.Category( "Debug" )]
    public GraphicalComponentTypeDiagram ComponentTypeDiagram
    {
      get
      {
        GraphicalComponentTypeDiagram debuggerProperty;
        this.TryGetComponentTypeDiagram(out debuggerProperty, ErrorHandlingEnum.Exception);
        return debuggerProperty;
      }
    }
    /// <summary>
    /// Gets the virtual <see cref="ComponentTypeDiagramGui">PropertyGuiWrapper</see> for <see cref="ComponentTypeDiagram" /> property used in GUI.
    /// </summary>
    /// <remarks>
    /// <para>
    /// For the generation of the property we use the security implementation with
    /// error handling mode <see cref="ErrorHandlingEnum"/>.Gui.
    /// </para>
    /// </remarks>
    [global::System.ComponentModel.Category( "Content" )]
    public GraphicalComponentTypeDiagram ComponentTypeDiagramGui
    {
      get
      {
        GraphicalComponentTypeDiagram guiProperty;
        this.TryGetComponentTypeDiagram(out guiProperty, ErrorHandlingEnum.Gui);
        return guiProperty;
      }
    }
    /// <summary>
    /// Internal implementation of a check, whether the <see cref="ComponentTypeDiagram" /> property can be accessed.
    /// </summary>
    /// <preliminary />
    bool CheckComponentTypeDiagram(ErrorHandlingEnum errorHandling,  params EntityMessageContainer[] messages)
    {
      // Same pattern as CheckAssemblyPorts: the type check can succeed on a null value, so null is
      // tested explicitly.
      bool success = CheckGetSoftwareComponentEntityType(errorHandling, messages);
      if (success && this.SoftwareComponentEntityType == null)
      {
        success = false;
        switch (errorHandling)
        {
          case ErrorHandlingEnum.Exception:
            throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException( "ComponentTypeDiagram", "SoftwareComponentEntityType");
          case ErrorHandlingEnum.Gui:
            string error = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ComponentTypeDiagram");
            this.PropertyErrorMessages.Append(ComponentTypeDiagramPropertyName, error);
            break;
        }
        // Only the first message container receives the detail; further containers are ignored.
        if (messages != null && messages.Length > 0)
        {
          messages[0].AddMessage( new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage( "ComponentTypeDiagram", "SoftwareComponentEntityType" ) );
        }
      }  
       
      return success;
    }
    /// <summary>
    /// Tests, if the <see cref="AssemblyPorts" /> property may be accessed.
    /// </summary>
    /// <param name="errorHandling">Indicates how an error shall be handled.</param>
    /// <param name="messages">Accepts error messages providing details on failures.</param>
    /// <returns>
    /// <para>Returns <see langword="true" /> if the <see cref="AssemblyPorts" /> property may be accessed; otherwise <see langword="false" />.</para>
    /// <para>If the property may not be accessed the <see cref="PropertyErrorMessages" /> are appended with the reason,
    /// the previously appended messages are removed first.</para>
    /// <para>If other errors throw while performing the check the error is handled the property method accordingly to <see cref="ErrorHandlingEnum" />.</para>
    /// <para>Details are appended to <paramref name="messages" />.</para>
    /// </returns>
    /// <preliminary />
    internal bool CheckGetAssemblyPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old GUI errors for this property are removed first, so only the outcome of this check is
      // left stored.
      if (errorHandling == ErrorHandlingEnum.Gui)
      {
        this.PropertyErrorMessages.Remove(AssemblyPortsPropertyName);
      }

      bool success = this.CheckAssemblyPorts(errorHandling, messages);
      if (success)
      {
        // The type's own access rules also apply, because the value comes from the type.
        success = success && this.SoftwareComponentEntityType.CheckGetAssemblyPorts(errorHandling, messages);
        if (!success && errorHandling == ErrorHandlingEnum.Gui)
        {
      	  // The type's GUI error text for the same key is copied onto this part so the grid row
      	  // for this part shows why access failed.
      	  this.PropertyErrorMessages.Append(AssemblyPortsPropertyName, ((System.ComponentModel.IDataErrorInfo)this.SoftwareComponentEntityType)[AssemblyPortsPropertyName]);
        }
      }
      return success;
    }
    /// <summary>
    /// Tests, if the <see cref="AssemblyPorts" /> property may be accessed.
    /// </summary>
    /// <param name="messages">Accepts error messages providing details on failures.</param>
    /// <returns>
    /// <para>Returns <see langword="true" /> if the <see cref="AssemblyPorts" /> property may be accessed; otherwise <see langword="false" />.</para>
    /// <para>If other errors throw while performing the check the error is handled the property method accordingly to <see cref="ErrorHandlingEnum.None" />.</para>
    /// <para>Details are appended to <paramref name="messages" />.</para>
    /// </returns>
    public bool CheckGetAssemblyPorts(params EntityMessageContainer[] messages)
    {
      // None mode: no exception is thrown and no GUI errors are stored; only the messages record
      // the failure.
      return this.CheckGetAssemblyPorts(ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// Tests, if the <see cref="ComponentTypeDiagram" /> property may be accessed.
    /// </summary>
    /// <param name="errorHandling">Indicates how an error shall be handled.</param>
    /// <param name="messages">Accepts error messages providing details on failures.</param>
    /// <returns>
    /// <para>Returns <see langword="true" /> if the <see cref="ComponentTypeDiagram" /> property may be accessed; otherwise <see langword="false" />.</para>
    /// <para>If the property may not be accessed the <see cref="PropertyErrorMessages" /> are appended with the reason,
    /// the previously appended messages are removed first.</para>
    /// <para>If other errors throw while performing the check the error is handled the property method accordingly to <see cref="ErrorHandlingEnum" />.</para>
    /// <para>Details are appended to <paramref name="messages" />.</para>
    /// </returns>
    /// <preliminary />
    internal bool CheckGetComponentTypeDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old GUI errors for this property are removed first, so only the outcome of this check is
      // left stored.
      if (errorHandling == ErrorHandlingEnum.Gui)
      {
        this.PropertyErrorMessages.Remove(ComponentTypeDiagramPropertyName);
      }

      bool success = this.CheckComponentTypeDiagram(errorHandling, messages);
      if (success)
      {
        // The type's own access rules for its diagram also apply.
        success = success && this.SoftwareComponentEntityType.CheckGetComponentTypeDiagram(errorHandling, messages);
        if (!success && errorHandling == ErrorHandlingEnum.Gui)
        {
      	  // The type's GUI error text is copied onto this part under the same key.
      	  this.PropertyErrorMessages.Append(ComponentTypeDiagramPropertyName, ((System.ComponentModel.IDataErrorInfo)this.SoftwareComponentEntityType)[ComponentTypeDiagramPropertyName]);
        }
      }
      return success;
    }
    /// <summary>
    /// Tests, if the <see cref="ComponentTypeDiagram" /> property may be accessed.
    /// </summary>
    /// <param name="messages">Accepts error messages providing details on failures.</param>
    /// <returns>
    /// <para>Returns <see langword="true" /> if the <see cref="ComponentTypeDiagram" /> property may be accessed; otherwise <see langword="false" />.</para>
    /// <para>If other errors throw while performing the check the error is handled the property method accordingly to <see cref="ErrorHandlingEnum.None" />.</para>
    /// <para>Details are appended to <paramref name="messages" />.</para>
    /// </returns>
    public bool CheckGetComponentTypeDiagram(params EntityMessageContainer[] messages)
    {
      return this.CheckGetComponentTypeDiagram(ErrorHandlingEnum.None, messages);
    }

    /// <summary>
    /// Tests, if the property may be accessed.
    /// </summary>
    /// <param name="messages">Accepts error messages providing details on failures.</param>
    /// <returns>
    /// <para>Returns <see langword="true" /> if the property may be accessed; otherwise <see langword="false" />.</para>
    /// <para>If the property may not be accessed the <see cref="EntityMessageContainer" />s which are passed as argument
    /// are appended with the reason which the property may be not accessed. For errors occuring while performing the check, 
    /// the <see cref="EntityFoundationMessageCodes.UndefinedError" /> message is used.</para>
    /// </returns>
    /// <remarks>
    /// <para>
    /// This method provides a pure test. Use <see cref="SoftwareComponentPart.SoftwareComponentEntityType" /> or 
    /// <see cref="SoftwareComponentPart.TryGetSoftwareComponentEntityType(out SoftwareComponentType, EntityMessageContainer[])" /> for usage with
    /// exception handling for failures.
    /// </para>
    /// </remarks>
    public bool CheckGetSoftwareComponentEntityType(params EntityMessageContainer[] messages)
    {
      return CheckGetSoftwareComponentEntityType(ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// Tests, if the property may be accessed.
    /// </summary>
    /// <param name="errorHandling">Determines the error handling.</param>
    /// <param name="messages">Accepts error messages providing details on failures.</param>
    /// <returns>
    /// <para>Returns <see langword="true" /> if the property may be accessed; otherwise <see langword="false" />.</para>
    /// <para>If the property may not be accessed the <see cref="EntityMessageContainer" />s which are passed as argument
    /// are appended with the reason which the property may be not accessed. For errors occuring while performing the check, 
    /// the <see cref="EntityFoundationMessageCodes.UndefinedError" /> message is used.</para>
    /// </returns>
    internal bool CheckGetSoftwareComponentEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old GUI errors are removed before the checks so a stale entry does not outlive a
      // successful read.
      if (errorHandling == ErrorHandlingEnum.Gui)
      {
        this.PropertyErrorMessages.Remove(SoftwareComponentEntityTypePropertyName);
      }

      bool success;
      // The base property must be readable before it is checked against the narrower type.
      success = CheckGetSoftwareComponentsEntityType(errorHandling, messages);
      success = success && this.InternalCheckGetSoftwareComponentEntityType(errorHandling, messages);
      return success;
    }

    /// <summary>
    /// Tests, if the property may be accessed.
    /// </summary>
    /// <param name="messages">Accepts error messages providing details on failures.</param>
    /// <returns>
    /// <para>Returns <see langword="true" /> if the property may be accessed; otherwise <see langword="false" />.</para>
    /// <para>If the property may not be accessed the <see cref="EntityMessageContainer" />s which are passed as argument
    /// are appended with the reason which the property may be not accessed. For errors occuring while performing the check, 
    /// the <see cref="EntityFoundationMessageCodes.UndefinedError" /> message is used.</para>
    /// </returns>
    /// <remarks>
    /// <para>
    /// This method provides a pure test. Use <see cref="SoftwareComponentPart.SoftwareComponentLibraryReference" /> or 
    /// <see cref="SoftwareComponentPart.TryGetSoftwareComponentLibraryReference(out ObjectReference, EntityMessageContainer[])" /> for usage with
    /// exception handling for failures.
    /// </para>
    /// </remarks>
    public bool CheckGetSoftwareComponentLibraryReference(params EntityMessageContainer[] messages)
    {
      return CheckGetSoftwareComponentLibraryReference(ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// Tests, if the property may be accessed.
    /// </summary>
    /// <param name="errorHandling">Determines the error handling.</param>
    /// <param name="messages">Accepts error messages providing details on failures.</param>
    /// <returns>
    /// <para>Returns <see langword="true" /> if the property may be accessed; otherwise <see langword="false" />.</para>
    /// <para>If the property may not be accessed the <see cref="EntityMessageContainer" />s which are passed as argument
    /// are appended with the reason which the property may be not accessed. For errors occuring while performing the check, 
    /// the <see cref="EntityFoundationMessageCodes.UndefinedError" /> message is used.</para>
    /// </returns>
    internal bool CheckGetSoftwareComponentLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui)
      {
        this.PropertyErrorMessages.Remove(SoftwareComponentLibraryReferencePropertyName);
      }

      bool success;
      // The library reference has no narrower type, so the base check alone decides.
      success = CheckGetSoftwareComponentsLibraryReference(errorHandling, messages);
      return success;
    }

    /// <summary>
    /// Tests, if the property may be accessed.
    /// </summary>
    /// <param name="messages">Accepts error messages providing details on failures.</param>
    /// <returns>
    /// <para>Returns <see langword="true" /> if the property may be accessed; otherwise <see langword="false" />.</para>
    /// <para>If the property may not be accessed the <see cref="EntityMessageContainer" />s which are passed as argument
    /// are appended with the reason which the property may be not accessed. For errors occuring while performing the check, 
    /// the <see cref="EntityFoundationMessageCodes.UndefinedError" /> message is used.</para>
    /// </returns>
    /// <remarks>
    /// <para>
    /// This method provides a pure test. Use <see cref="SoftwareComponentPart.SoftwareComponentOwner" /> or 
    /// <see cref="SoftwareComponentPart.TryGetSoftwareComponentOwner(out CompositionType, EntityMessageContainer[])" /> for usage with
    /// exception handling for failures.
    /// </para>
    /// </remarks>
    public bool CheckGetSoftwareComponentOwner(params EntityMessageContainer[] messages)
    {
      return CheckGetSoftwareComponentOwner(ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// Tests, if the property may be accessed.
    /// </summary>
    /// <param name="errorHandling">Determines the error handling.</param>
    /// <param name="messages">Accepts error messages providing details on failures.</param>
    /// <returns>
    /// <para>Returns <see langword="true" /> if the property may be accessed; otherwise <see langword="false" />.</para>
    /// <para>If the property may not be accessed the <see cref="EntityMessageContainer" />s which are passed as argument
    /// are appended with the reason which the property may be not accessed. For errors occuring while performing the check, 
    /// the <see cref="EntityFoundationMessageCodes.UndefinedError" /> message is used.</para>
    /// </returns>
    internal bool CheckGetSoftwareComponentOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Old GUI errors are removed before the owner checks run.
      if (errorHandling == ErrorHandlingEnum.Gui)
      {
        this.PropertyErrorMessages.Remove(SoftwareComponentOwnerPropertyName);
      }

      bool success;
      // The owner must be readable before it is checked to be a CompositionType.
      success = this.CheckGetOwnerType(errorHandling, messages);
      success = success && this.InternalCheckGetSoftwareComponentOwner(errorHandling, messages);
      return success;
    }

    /// <summary>
    /// Tests, if the property may be accessed.
    /// </summary>
    /// <param name="value">The value that shall be checked.</param>
    /// <param name="messages">Accepts error messages providing details on failures.</param>
    /// <returns>
    /// <para>Returns <see langword="true" /> if the property may access with <paramref name="value" />; otherwise <see langword="false" />.</para>
    /// <para>If the property may not be set the <see cref="EntityMessageContainer" />s which are passed as argument
    /// are appended with the reason why the property may not be set. For errors occuring while performing the check, 
    /// the <see cref="EntityFoundationMessageCodes.UndefinedError" /> message is used.</para>
    /// </returns>
    /// <remarks>
    /// <para>
    /// This method provides a pure test. Use <see cref="SoftwareComponentPart.SoftwareComponentEntityType" /> or 
    /// <see cref="SoftwareComponentPart.TrySetSoftwareComponentEntityType(SoftwareComponentType, EntityMessageContainer[])" /> for usage with
    /// exception handling for failures.
    /// </para>
    /// </remarks>
    public bool CheckSetSoftwareComponentEntityType(SoftwareComponentType value, params EntityMessageContainer[] messages)
    {
      return CheckSetSoftwareComponentEntityType(value, ErrorHandlingEnum.None, messages);
    }

    /// <summary>
    /// Tests, if the property may be accessed.
    /// </summary>
    /// <param name="value">The value that shall be checked.</param>
    /// <param name="errorHandling">Determines the error handling.</param>
    /// <param name="messages">Accepts error messages providing details on failures.</param>
    /// <returns>
    /// <para>Returns <see langword="true" /> if the property may access with <paramref name="value" />; otherwise <see langword="false" />.</para>
    /// <para>If the property may not be set the <see cref="EntityMessageContainer" />s which are passed as argument
    /// are appended with the reason why the property may not be set. For errors occuring while performing the check, 
    /// the <see cref="EntityFoundationMessageCodes.UndefinedError" /> message is used.</para>
    /// </returns>
    internal bool CheckSetSoftwareComponentEntityType(SoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui)
      {
        this.PropertyErrorMessages.Remove(SoftwareComponentEntityTypePropertyName);
      }

      // Writability is checked first; the value is only tested when the part can be written.
      bool success = this.CheckIsWriteable(errorHandling, messages);
      // Validating the value is left entirely to the base property.
      success = success && this.CheckSetSoftwareComponentsEntityType(value, errorHandling, messages);

      return success;
    }
    /// <summary>
    /// Gets the virtual <see cref="SoftwareComponentEntityType" /> property available to debugger.
    /// </summary>
    /// <remarks>
    /// <para>
    /// For the generation of the property we use the security implementation with
    /// error handling mode <see cref="ErrorHandlingEnum"/>.Exception.
    /// </para>
    /// </remarks>
    [global::System.ComponentModel.Category( "Debug" )]
    public virtual SoftwareComponentType SoftwareComponentEntityType
    {
      get
      {
        SoftwareComponentType debuggerProperty;
        this.TryGetSoftwareComponentEntityType(out debuggerProperty, ErrorHandlingEnum.Exception);
        return debuggerProperty;
      }
      internal set
      {
        // Exception mode: a setter call that is refused throws.
        this.TrySetSoftwareComponentEntityType(value, ErrorHandlingEnum.Exception);
      }
    }

    /// <summary>
    /// Gets the virtual <see cref="SoftwareComponentLibraryReference" /> property available to debugger.
    /// </summary>
    /// <remarks>
    /// <para>
    /// For the generation of the property we use the security implementation with
    /// error handling mode <see cref="ErrorHandlingEnum"/>.Exception.
    /// </para>
    /// </remarks>
    [global::System.ComponentModel.Category( "Debug" )]
    public virtual ObjectReference SoftwareComponentLibraryReference
    {
      get
      {
        ObjectReference debuggerProperty;
        this.TryGetSoftwareComponentLibraryReference(out debuggerProperty, ErrorHandlingEnum.Exception);
        return debuggerProperty;
      }
    }

    /// <summary>
    /// Gets the virtual <see cref="SoftwareComponentLibraryReference" /> target property available to debugger.
    /// </summary>
    /// <remarks>
    /// <para>
    /// For the generation of the property we use the security implementation with
    /// error handling mode <see cref="ErrorHandlingEnum"/>.Exception.
    /// </para>
    /// </remarks>
    [global::System.ComponentModel.Category( "Debug" )]
    public virtual SoftwareComponentType SoftwareComponentLibraryReferenceTarget
    {
      get
      {
        ObjectReference objRef;
        this.TryGetSoftwareComponentLibraryReference(out objRef, ErrorHandlingEnum.Exception);
        // Exception mode throws when the reference cannot be read; a missing reference, or one whose
        // Target is not a SoftwareComponentType, gives null.
        return objRef == null ? null : objRef.Target as SoftwareComponentType;
      }
    }

    /// <summary>
    /// Gets the virtual <see cref="SoftwareComponentOwner" /> property available to debugger.
    /// </summary>
    /// <remarks>
    /// <para>
    /// For the generation of the property we use the security implementation with
    /// error handling mode <see cref="ErrorHandlingEnum"/>.Exception.
    /// </para>
    /// </remarks>
    public virtual CompositionType SoftwareComponentOwner
    {
      get
      {
        CompositionType debuggerProperty;
        this.TryGetSoftwareComponentOwner(out debuggerProperty, ErrorHandlingEnum.Exception);
        return debuggerProperty;
      }
    }

    /// <summary>
    /// Tries to get the <see cref="AssemblyPorts" /> property.
    /// </summary>
    /// <param name="value">
    /// <para>The requested property value.</para>
    /// </param>
    /// <param name="errorHandling">Determines the error handling.</param>
    /// <param name="messages">
    /// <para>Details on failures are appended to this.</para>
    /// </param>
    /// <remarks>
    /// <para>
    /// Because there are no value based setter for read-only properties there is no 
    /// <b>TrySet...</b> method for the property <see cref="AssemblyPorts" />, use the
    /// corresponding <see cref="AssemblyPorts" /> property instead for
    /// modification of the value.
    /// </para>
    /// </remarks>
    /// <returns><c>True</c> on success, otherwise <c>false</c>.</returns>
    bool TryGetAssemblyPorts(out IAssemblyPortList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      // Getting the value is guarded by the check, so GetAssemblyPorts only runs with a reachable,
      // non-null type.
      if (this.CheckGetAssemblyPorts(errorHandling, messages))
      {
        value = this.GetAssemblyPorts();
      }
      else
      {
        success = false;
        // On failure the out value is null unless the mode threw earlier.
        value = null;
      }
      return success;
    }
    /// <summary>
    /// Tries to get the <see cref="AssemblyPorts" /> property.
    /// </summary>
    /// <param name="value">
    /// <para>The requested property value.</para>
    /// </param>
    /// <param name="messages">
    /// <para>Details on failures are appended to this.</para>
    /// </param>
    /// <remarks>
    /// <para>
    /// Use this method, if you prefer to query and handle the result values in comparison to
    /// use <c>try { } catch (torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException) {}</c> to
    /// handle errors as exception. 
    /// </para>
    /// <para>
    /// There is no specified behavior for out value <paramref name="value" /> on failures. In failure cases the virtual 
    /// <see cref="SoftwareComponentPart.AssemblyPortsGui">AssemblyPorts</see> property could either return <see langword="null" /> or 
    /// throw an exception, depending on the behavior of the property getter member function called internally.
    /// In such cases you can call <see cref="SoftwareComponentPart.CheckGetAssemblyPorts(EntityMessageContainer[])" /> in 
    /// advance to check whether exceptions a thrown or not.
    /// </para>
    /// <para>
    /// Because there are no value based setter for read-only properties there is no 
    /// <b>TrySet...</b> method for the property <see cref="AssemblyPorts" />, use the
    /// corresponding <see cref="AssemblyPorts" /> property instead for
    /// modification of the value.
    /// </para>
    /// </remarks>
    /// <returns><c>True</c> on success, otherwise <c>false</c>.</returns>
    public bool TryGetAssemblyPorts(out IAssemblyPortList value, params EntityMessageContainer[] messages)
    {
      return this.TryGetAssemblyPorts(out value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// Tries to get the <see cref="ComponentTypeDiagram" /> property.
    /// </summary>
    /// <param name="value">
    /// <para>The requested property value.</para>
    /// </param>
    /// <param name="errorHandling">Determines the error handling.</param>
    /// <param name="messages">
    /// <para>Details on failures are appended to this.</para>
    /// </param>
    /// <remarks>
    /// <para>
    /// Because there are no value based setter for read-only properties there is no 
    /// <b>TrySet...</b> method for the property <see cref="ComponentTypeDiagram" />, use the
    /// corresponding <see cref="ComponentTypeDiagram" /> property instead for
    /// modification of the value.
    /// </para>
    /// </remarks>
    /// <returns><c>True</c> on success, otherwise <c>false</c>.</returns>
    bool TryGetComponentTypeDiagram(out GraphicalComponentTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      // Getting the value is guarded by the check, so the diagram is only read with a reachable,
      // non-null type.
      if (this.CheckGetComponentTypeDiagram(errorHandling, messages))
      {
        value = this.GetComponentTypeDiagram();
      }
      else
      {
        success = false;
        value = null;
      }
      return success;
    }
    /// <summary>
    /// Tries to get the <see cref="ComponentTypeDiagram" /> property.
    /// </summary>
    /// <param name="value">
    /// <para>The requested property value.</para>
    /// </param>
    /// <param name="messages">
    /// <para>Details on failures are appended to this.</para>
    /// </param>
    /// <remarks>
    /// <para>
    /// Use this method, if you prefer to query and handle the result values in comparison to
    /// use <c>try { } catch (torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException) {}</c> to
    /// handle errors as exception. 
    /// </para>
    /// <para>
    /// There is no specified behavior for out value <paramref name="value" /> on failures. In failure cases the virtual 
    /// <see cref="SoftwareComponentPart.ComponentTypeDiagramGui">ComponentTypeDiagram</see> property could either return <see langword="null" /> or 
    /// throw an exception, depending on the behavior of the property getter member function called internally.
    /// In such cases you can call <see cref="SoftwareComponentPart.CheckGetComponentTypeDiagram(EntityMessageContainer[])" /> in 
    /// advance to check whether exceptions a thrown or not.
    /// </para>
    /// <para>
    /// Because there are no value based setter for read-only properties there is no 
    /// <b>TrySet...</b> method for the property <see cref="ComponentTypeDiagram" />, use the
    /// corresponding <see cref="ComponentTypeDiagram" /> property instead for
    /// modification of the value.
    /// </para>
    /// </remarks>
    /// <returns><c>True</c> on success, otherwise <c>false</c>.</returns>
    public bool TryGetComponentTypeDiagram(out GraphicalComponentTypeDiagram value, params EntityMessageContainer[] messages)
    {
      return this.TryGetComponentTypeDiagram(out value, ErrorHandlingEnum.None, messages);
    }

    /// <summary>
    /// Tries to access the <see cref="SoftwareComponentEntityType" /> property.
    /// </summary>
    /// <param name="value">
    /// <para>The requested property value.</para>
    /// </param>
    /// <param name="errorHandling">Determines the error handling.</param>
    /// <param name="messages">
    /// <para>Details on failures are appended to this.</para>
    /// </param>
    /// <returns><c>True</c> on success, otherwise <c>false</c>.</returns>
    /// <remarks>
    /// <para>
    /// Use this method, if you prefer to query and handle the result values in comparison to
    /// use <c>try { } catch (torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException) {}</c> to
    /// handle errors as exception.
    /// </para>
    /// <para>
    /// There is no specified behavior for out value <paramref name="value" /> on failures. In failure cases the virtual 
    /// <see cref="SoftwareComponentPart.SoftwareComponentEntityType" /> property could either return <see langword="null" /> or 
    /// throw an exception, depending on the behavior of the property getter member function called internally.
    /// In such cases you can call <see cref="SoftwareComponentPart.CheckGetSoftwareComponentEntityType(EntityMessageContainer[])" /> in 
    /// advance to check whether exceptions a thrown or not.
    /// </para>
    /// </remarks>
    bool TryGetSoftwareComponentEntityType(out SoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      // The check runs before the cast in GetSoftwareComponentEntityType, so a mismatched type
      // ends in false instead of an InvalidCastException.
      if (this.CheckGetSoftwareComponentEntityType(errorHandling, messages))
      {
        value = this.GetSoftwareComponentEntityType();
      }
      else
      {
        success = false;
        value = null;
      }
      return success;
    }

    /// <summary>
    /// Tries to access the <see cref="SoftwareComponentEntityType" /> property.
    /// </summary>
    /// <param name="value">
    /// <para>The requested property value.</para>
    /// </param>
    /// <param name="messages">
    /// <para>Details on failures are appended to this.</para>
    /// </param>
    /// <returns><c>True</c> on success, otherwise <c>false</c>.</returns>
    /// <remarks>
    /// <para>
    /// Use this method, if you prefer to query and handle the result values in comparison to
    /// use <c>try { } catch (torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException) {}</c> to
    /// handle errors as exception.
    /// </para>
    /// <para>
    /// There is no specified behavior for out value <paramref name="value" /> on failures. In failure cases the virtual 
    /// <see cref="SoftwareComponentPart.SoftwareComponentEntityType" /> property could either return <see langword="null" /> or 
    /// throw an exception, depending on the behavior of the property getter member function called internally.
    /// In such cases you can call <see cref="SoftwareComponentPart.CheckGetSoftwareComponentEntityType(EntityMessageContainer[])" /> in 
    /// advance to check whether exceptions a thrown or not.
    /// </para>
    /// </remarks>
    public bool TryGetSoftwareComponentEntityType(out SoftwareComponentType value, params EntityMessageContainer[] messages)
    {
      return this.TryGetSoftwareComponentEntityType(out value, ErrorHandlingEnum.None, messages);
    }

    /// <summary>
    /// Tries to access the <see cref="SoftwareComponentLibraryReference" /> property.
    /// </summary>
    /// <param name="value">
    /// <para>The requested property value.</para>
    /// </param>
    /// <param name="errorHandling">Determines the error handling.</param>
    /// <param name="messages">
    /// <para>Details on failures are appended to this.</para>
    /// </param>
    /// <returns><c>True</c> on success, otherwise <c>false</c>.</returns>
    /// <remarks>
    /// <para>
    /// Use this method, if you prefer to query and handle the result values in comparison to
    /// use <c>try { } catch (torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException) {}</c> to
    /// handle errors as exception.
    /// </para>
    /// <para>
    /// There is no specified behavior for out value <paramref name="value" /> on failures. In failure cases the virtual 
    /// <see cref="SoftwareComponentPart.SoftwareComponentLibraryReference" /> property could either return <see langword="null" /> or 
    /// throw an exception, depending on the behavior of the property getter member function called internally.
    /// In such cases you can call <see cref="SoftwareComponentPart.CheckGetSoftwareComponentLibraryReference(EntityMessageContainer[])" /> in 
    /// advance to check whether exceptions a thrown or not.
    /// </para>
    /// </remarks>
    bool TryGetSoftwareComponentLibraryReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      // Getting the value is guarded by the base access check.
      if (this.CheckGetSoftwareComponentLibraryReference(errorHandling, messages))
      {
        value = this.GetSoftwareComponentLibraryReference();
      }
      else
      {
        success = false;
        value = null;
      }
      return success;
    }

    /// <summary>
    /// Tries to access the <see cref="SoftwareComponentLibraryReference" /> property.
    /// </summary>
    /// <param name="value">
    /// <para>The requested property value.</para>
    /// </param>
    /// <param name="messages">
    /// <para>Details on failures are appended to this.</para>
    /// </param>
    /// <returns><c>True</c> on success, otherwise <c>false</c>.</returns>
    /// <remarks>
    /// <para>
    /// Use this method, if you prefer to query and handle the result values in comparison to
    /// use <c>try { } catch (torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException) {}</c> to
    /// handle errors as exception.
    /// </para>
    /// <para>
    /// There is no specified behavior for out value <paramref name="value" /> on failures. In failure cases the virtual 
    /// <see cref="SoftwareComponentPart.SoftwareComponentLibraryReference" /> property could either return <see langword="null" /> or 
    /// throw an exception, depending on the behavior of the property getter member function called internally.
    /// In such cases you can call <see cref="SoftwareComponentPart.CheckGetSoftwareComponentLibraryReference(EntityMessageContainer[])" /> in 
    /// advance to check whether exceptions a thrown or not.
    /// </para>
    /// </remarks>
    public bool TryGetSoftwareComponentLibraryReference(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return this.TryGetSoftwareComponentLibraryReference(out value, ErrorHandlingEnum.None, messages);
    }

    /// <summary>
    /// Tries to access the <see cref="SoftwareComponentOwner" /> property.
    /// </summary>
    /// <param name="value">
    /// <para>The requested property value.</para>
    /// </param>
    /// <param name="errorHandling">Determines the error handling.</param>
    /// <param name="messages">
    /// <para>Details on failures are appended to this.</para>
    /// </param>
    /// <returns><c>True</c> on success, otherwise <c>false</c>.</returns>
    /// <remarks>
    /// <para>
    /// Use this method, if you prefer to query and handle the result values in comparison to
    /// use <c>try { } catch (torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException) {}</c> to
    /// handle errors as exception.
    /// </para>
    /// <para>
    /// There is no specified behavior for out value <paramref name="value" /> on failures. In failure cases the virtual 
    /// <see cref="SoftwareComponentPart.SoftwareComponentOwner" /> property could either return <see langword="null" /> or 
    /// throw an exception, depending on the behavior of the property getter member function called internally.
    /// In such cases you can call <see cref="SoftwareComponentPart.CheckGetSoftwareComponentOwner(EntityMessageContainer[])" /> in 
    /// advance to check whether exceptions a thrown or not.
    /// </para>
    /// </remarks>
    bool TryGetSoftwareComponentOwner(out CompositionType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      // The check runs before the cast in GetSoftwareComponentOwner, so a non-composition owner
      // ends in false.
      if (this.CheckGetSoftwareComponentOwner(errorHandling, messages))
      {
        value = this.GetSoftwareComponentOwner();
      }
      else
      {
        success = false;
        value = null;
      }
      return success;
    }

    /// <summary>
    /// Tries to access the <see cref="SoftwareComponentOwner" /> property.
    /// </summary>
    /// <param name="value">
    /// <para>The requested property value.</para>
    /// </param>
    /// <param name="messages">
    /// <para>Details on failures are appended to this.</para>
    /// </param>
    /// <returns><c>True</c> on success, otherwise <c>false</c>.</returns>
    /// <remarks>
    /// <para>
    /// Use this method, if you prefer to query and handle the result values in comparison to
    /// use <c>try { } catch (torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException) {}</c> to
    /// handle errors as exception.
    /// </para>
    /// <para>
    /// There is no specified behavior for out value <paramref name="value" /> on failures. In failure cases the virtual 
    /// <see cref="SoftwareComponentPart.SoftwareComponentOwner" /> property could either return <see langword="null" /> or 
    /// throw an exception, depending on the behavior of the property getter member function called internally.
    /// In such cases you can call <see cref="SoftwareComponentPart.CheckGetSoftwareComponentOwner(EntityMessageContainer[])" /> in 
    /// advance to check whether exceptions a thrown or not.
    /// </para>
    /// </remarks>
    public bool TryGetSoftwareComponentOwner(out CompositionType value, params EntityMessageContainer[] messages)
    {
      return this.TryGetSoftwareComponentOwner(out value, ErrorHandlingEnum.None, messages);
    }

    /// <summary>
    /// Tries to set the <see cref="SoftwareComponentEntityType" /> property.
    /// </summary>
    /// <param name="value">
    /// <para>The property value that shall be set.</para>
    /// </param>
    /// <param name="errorHandling">Determines the error handling.</param>
    /// <param name="messages">
    /// <para>Details on failures are appended to this.</para>
    /// </param>
    /// <returns><c>True</c> on success, otherwise <c>false</c>.</returns>
    /// <remarks>
    /// <para>
    /// Use this method, if you prefer to query and handle the result values in comparison to
    /// use <c>try { } catch (torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException) {}</c> or 
    /// <c>try { } catch (torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotWriteableException) {}</c> to
    /// handle errors as exception. 
    /// </para>
    /// </remarks>
    bool TrySetSoftwareComponentEntityType(SoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool success = true;
      // The value is only stored after writability and value checks pass; a refused value leaves
      // the stored type unchanged.
      if (this.CheckSetSoftwareComponentEntityType(value, errorHandling, messages))
      {
        // The setter raises a change only when the value is actually different.
        this.SetSoftwareComponentEntityType(value);
      }
      else
      {
        success = false;
      }
      return success;
    }
    /// <summary>
    /// Tries to set the <see cref="SoftwareComponentEntityType" /> property.
    /// </summary>
    /// <param name="value">
    /// <para>The property value that shall be set.</para>
    /// </param>
    /// <param name="messages">
    /// <para>Details on failures are appended to this.</para>
    /// </param>
    /// <returns><c>True</c> on success, otherwise <c>false</c>.</returns>
    /// <remarks>
    /// <para>
    /// Use this method, if you prefer to query and handle the result values in comparison to
    /// use <c>try { } catch (torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException) {}</c> or 
    /// <c>try { } catch (torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotWriteableException) {}</c> to
    /// handle errors as exception. 
    /// </para>
    /// </remarks>
    internal bool TrySetSoftwareComponentEntityType(SoftwareComponentType value, params EntityMessageContainer[] messages)
    {
      return this.TrySetSoftwareComponentEntityType(value, ErrorHandlingEnum.None, messages);
    }
  }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.Common.MessageHandler;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
  using torneTec.SystemDesk.Entities.Properties;
  using torneTec.SystemDesk.Entities.SoftwareSystems;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
  using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
  
  /// <summary>
  /// Abstract entity for a data element of a sender-receiver interface. Array width, data type,
  /// limits, scaling and unit are stored on the target of DataInterfaceElementEntityPart and are
  /// only forwarded from here. Computed, LimitType, ProcessingType and ExtAnnotations are held in
  /// this object. Every property follows one pattern: a CheckXxx validates, a TryXxx runs the check
  /// and then the plain Get/Set, and the public property calls TryXxx with ThrowException, so a
  /// failed check throws instead of returning a default.
  /// </summary>
  [Serializable]
  [NotificationDelegation("DataInterfaceElementEntityPart", "InterfaceElementEntityPart")]
  [NotificationDelegation("OwnerSenderReceiver", "OwnerInterfacePart")]
  public abstract class PortDataInterfaceElement : PortInterfaceElement, IDataElement
  {
    /// <summary>
    /// These names are the keys in PropertyErrorMessages. They are also the keys used to read the
    /// target's own IDataErrorInfo entries, so the same "Gui" spelling must be used on both sides
    /// or the merged target messages are lost.
    /// </summary>
    private const string ArrayWidthPropertyName = "ArrayWidthGui";
    private const string ComputedPropertyName = "ComputedGui";
    private const string DataInterfaceElementEntityPartPropertyName = "DataInterfaceElementEntityPartGui";
    private const string DataTypePropertyName = "DataTypeGui";
    private const string ExtAnnotationsPropertyName = "ExtAnnotationsGui";
    private const string LimitTypePropertyName = "LimitTypeGui";
    private const string MaxValuePropertyName = "MaxValueGui";
    private const string MinValuePropertyName = "MinValueGui";
    private const string OwnerSenderReceiverPropertyName = "OwnerSenderReceiverGui";
    private const string ProcessingTypePropertyName = "ProcessingTypeGui";
    private const string ScalingPropertyName = "ScalingGui";
    private const string UnitAsStringPropertyName = "UnitAsStringGui";

    private bool computed;
    private EntityList<ExtPortAnnotation> extAnnotations;
    private DataLimitEnum limitType;
    private PortAnnotationProcessingTypeEnum processingType;

    /// <summary>
    /// Creating a new entity goes through InitializeByConstructor, which makes sure extAnnotations
    /// exists before any accessor or InitializeSubsettedRolls reads it.
    /// </summary>
    public PortDataInterfaceElement(DataInterfaceElementPart interfaceElementEntityPart, SenderReceiverInterfacePart ownerInterfacePart)
      : base(interfaceElementEntityPart, ownerInterfacePart)
    {
      InitializeByConstructor();
    }
    
    /// <summary> 
    /// Defines a new data type instance and sets it to the corresponding data type role (see entity conditions
    /// for details).<br/> 
    /// This is introduced as a plain call on purpose rather than as a property set in order to only allow this under
    /// specific circumstances and with the specified logic.
    /// </summary>
    /// <param name="dataType">Defines the kind of data type to set. Think of it as being "new SomeDataType(...)" 
    /// - the instance will be created already here which then will be connected to the proper role 
    /// (return value is the instance).</param>
    /// <returns>Return new data type part instance created with the specified data type.</returns>
    public DataTypePart SetDataTypeInstance(DataType dataType)
    {
      // The target is read through a getter that throws if the entity part cannot be reached, so
      // callers should run the matching check first when the part may be missing.
      return DataInterfaceElementEntityPartTarget.SetDataTypeInstance(dataType);
    }

    /// <summary> 
    /// Defines a new data type instance and sets it to the corresponding data type role (see entity conditions
    /// for details).<br/> 
    /// This is introduced on purpose as a plain call rather than as a set operation on the property in order to
    /// only allow this under specific circumstances and with the specified logic.
    /// </summary>
    /// <returns>Return new data type part instance created with default settings.</returns>
    public DataTypePart SetNewDataType()
    {
      return DataInterfaceElementEntityPartTarget.SetNewDataType();
    }

    /// <summary> 
    /// Checks whether a new scaling instance of the given type can be defined and set to the corresponding scaling
    /// role (see entity conditions for details). Returns true if so, otherwise false and writes the reason to the messages
    /// container. Use <see cref="SetScalingInstance"/> to actually perform the operation. 
    /// </summary>
    /// <param name="scaling"> Defines the kind of scaling to set.
    /// - the instance will be created already here which then will be connected to the proper role (return-value is the instance). </param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> true if <see cref="SetScalingInstance"/> can be called to define a new scaling instance of the given type, otherwise false. </returns>
    public bool CheckSetScalingInstance(ScalingType scaling, params EntityMessageContainer[] messages)
    {
      // The public overload always uses ErrorHandlingEnum.None, so a failure is reported only
      // through the return value and the first message container, never by an exception or a
      // recorded error.
      return CheckSetScalingInstance(scaling, ErrorHandlingEnum.None, messages);
    }

    /// <summary> 
    /// Checks whether a new scaling instance of the given type can be defined and set to the corresponding scaling
    /// role (see entity conditions for details). Returns true if so, otherwise false and writes the reason to the messages
    /// container. Use <see cref="SetScalingInstance"/> to actually perform the operation. 
    /// </summary>
    /// <param name="scaling"> Defines the kind of scaling to set.
    /// - the instance will be created already here which then will be connected to the proper role (return-value is the instance). </param>
    /// <param name="errorHandling"> Handles kind of error reporting. If errorHandling is set to <see cref="ErrorHandlingEnum.ThrowException"/>, it will throwan exception when an error occred.</param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> true if <see cref="SetScalingInstance"/> can be called to define a new scaling instance of the given type, otherwise false. </returns>
    internal bool CheckSetScalingInstance(ScalingType scaling, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      
      // Assume result is true
      bool r = true;
      // Check property DataInterfaceElementEntityPart
      r = r && CheckGetDataInterfaceElementEntityPart(errorHandling, messages);

      // This may only run after the previous check has passed. The DataInterfaceElementEntityPart
      // getter throws when its own check fails, and && skips this line in that case.
      r = r && DataInterfaceElementEntityPart.CheckGetTarget(errorHandling, messages); 
          
      // Check subsetted role DataInterfaceElement~>DataInterfaceElementEntityPartTarget
      r = r && DataInterfaceElementEntityPartTarget.CheckSetScalingInstance(scaling, errorHandling, messages);
      
      // Because of short-circuiting, only the first failing step adds messages; later steps are
      // not evaluated.
      return r;
    }

    /// <summary> 
    /// Defines a new scaling instance and sets it to the corresponding scaling role (see entity conditions
    /// for details).<br/> 
    /// This is introduced as a plain call on purpose rather than as a property set in order to only allow this under
    /// specific circumstances and with the specified logic.
    /// </summary>
    /// <param name="scaling">Defines the kind of scaling to set. Think of it as being "new SomeScaling(...)" 
    /// - the instance will be created already here which then will be connected to the proper role 
    /// (return value is the instance).</param>
    /// <returns>Return new scaling part instance created with the specified scaling.</returns>
    public ScalingPart SetScalingInstance(ScalingType scaling)
    {
      return DataInterfaceElementEntityPartTarget.SetScalingInstance(scaling);
    }


    /// <summary> 
    /// Checks whether a new scaling instance can be defined and to the corresponding scaling
    /// role (see entity conditions for details). Returns true if so, otherwise false and writes the reason to the messages
    /// container. Use <see cref="SetNewScaling"/> to actually perform the operation. 
    /// </summary>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> true if <see cref="SetNewScaling"/> can be called to define new scaling, otherwise false. </returns>
    public bool CheckSetNewScaling(params EntityMessageContainer[] messages)
    {
      return CheckSetNewScaling(ErrorHandlingEnum.None, messages);
    }

    /// <summary> 
    /// Checks whether a new scaling instance can be defined and to the corresponding scaling
    /// role (see entity conditions for details). Returns true if so, otherwise false and writes the reason to the messages
    /// container. Use <see cref="SetNewScaling"/> to actually perform the operation. 
    /// </summary>
    /// <param name="errorHandling"> Handles kind of error reporting. If errorHandling is set to <see cref="ErrorHandlingEnum.ThrowException"/>, it will throwan exception when an error occred.</param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> true if <see cref="SetNewScaling"/> can be called to define a new scaling instance of the given type, otherwise false. </returns>
    internal bool CheckSetNewScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      
      // Assume result is true
      bool r = true;
      // Check property DataInterfaceElementEntityPart
      r = r && CheckGetDataInterfaceElementEntityPart(errorHandling, messages);

      r = r && DataInterfaceElementEntityPart.CheckGetTarget(errorHandling, messages); 
          
      // Check subsetted role DataInterfaceElement~>DataInterfaceElementEntityPartTarget
      r = r && DataInterfaceElementEntityPartTarget.CheckSetNewScaling(errorHandling, messages);
      
      return r;
    }

    /// <summary> 
    /// Defines new scaling.<br/> 
    /// This is introduced as a plain call on purpose rather than as a property set in order to only allow this under
    /// specific circumstances and with the specified logic.
    /// </summary>
    /// <returns>Return new scaling part instance created.</returns>
    public ScalingPart SetNewScaling()
    {
      return DataInterfaceElementEntityPartTarget.SetNewScaling();
    }

    /// <summary> 
    /// Sets the maximum value of the data as internal value.
    /// </summary>
    /// <param name="internalValue"> Internal value of the max value.</param>
    /// <param name="valueIncluded"> Is valid if maximum values are allways of the type "including" or "excluding". Then this value defines if the value is included or excluded. Otherwise this value is ignored. </param>
    public void SetMaxValueByInternalValue(double internalValue, bool valueIncluded)
    {
      DataInterfaceElementEntityPartTarget.SetMaxValueByInternalValue(internalValue, valueIncluded);
    }

    /// <summary> 
    /// Checks whether this entity can perform <see cref="SetMaxValueByInternalValue"/> with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TrySetMaxValueByInternalValue"/> to actually perform the operation. 
    /// </summary>
    /// <param name="internalValue"> Internal value of the max value.</param>
    /// <param name="valueIncluded"> Is valid if maximum values are always of the type "including" or "excluding". Then this value defines if the value is included or excluded. Otherwise this value is ignored. </param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages. </param>
    /// <returns> true if <see cref="SetMaxValueByInternalValue"/> can be called, otherwise false. </returns>
    public bool CheckSetMaxValueByInternalValue(double internalValue, bool valueIncluded, params EntityMessageContainer[] messages)
    {
      return CheckSetMaxValueByInternalValue(internalValue, valueIncluded, ErrorHandlingEnum.None, messages);
    }

    /// <summary> 
    /// Checks whether this entity can perform <see cref="SetMaxValueByInternalValue"/> with the specified parameters. 
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TrySetMaxValueByInternalValue"/> to actually perform the operation. 
    /// </summary>
    /// <param name="internalValue"> Internal value of the max value.</param>
    /// <param name="valueIncluded"> Is valid if maximum values are always of the type "including" or "excluding". Then this value defines if the value is included or excluded. Otherwise this value is ignored. </param>
    /// <param name="errorHandling"> Handles kind of error reporting. If errorHandling is set to <see cref="ErrorHandlingEnum.ThrowException"/>, it will throwan exception when an error occred.</param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages. </param>
    /// <returns> true if <see cref="SetMaxValueByInternalValue"/> can be called, otherwise false. </returns>
    internal bool CheckSetMaxValueByInternalValue(double internalValue, bool valueIncluded, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Assume result is true
      bool r = true;
      // Check property DataInterfaceElementEntityPart
      r = r && CheckGetDataInterfaceElementEntityPart(errorHandling, messages);

      r = r && DataInterfaceElementEntityPart.CheckGetTarget(errorHandling, messages); 
          
      // Check subsetted role DataInterfaceElement~>DataInterfaceElementEntityPartTarget
      r = r && DataInterfaceElementEntityPartTarget.CheckSetMaxValueByInternalValue(internalValue, valueIncluded, errorHandling, messages);
      
      return r;
    }

    /// <summary> 
    /// Performs <see cref="SetMaxValueByInternalValue"/>.
    /// Returns true if successful, otherwise false and writes the reason to the messages container.
    /// </summary>
    /// <param name="internalValue"> Internal value of the max value.</param>
    /// <param name="valueIncluded"> Is valid if maximum values are always of the type "including" or "excluding". Then this value defines if the value is included or excluded. Otherwise this value is ignored. </param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages. </param>
    /// <returns> true if <see cref="SetMaxValueByInternalValue"/> was successful, otherwise false. </returns>
    public bool TrySetMaxValueByInternalValue(double internalValue, bool valueIncluded, params EntityMessageContainer[] messages)
    {
      // The check uses ErrorHandlingEnum.None, so a rejected value returns false and is never
      // thrown; the setter is reached only after a successful check.
      if (!CheckSetMaxValueByInternalValue(internalValue, valueIncluded, messages))
      {
        return false;
      }
      SetMaxValueByInternalValue(internalValue, valueIncluded);
      return true;
    }

    /// <summary> 
    /// Sets the minimum value of the data as internal value.
    /// </summary>
    /// <param name="internalValue"> Internal value of the min value.</param>
    /// <param name="valueIncluded"> Is valid if minimum values are allways of the type "including" or "excluding". Then this value defines if the value is included or excluded. Otherwise this value is ignored. </param>
    public void SetMinValueByInternalValue(double internalValue, bool valueIncluded)
    {
      DataInterfaceElementEntityPartTarget.SetMinValueByInternalValue(internalValue, valueIncluded);
    }

    /// <summary> 
    /// Checks whether this entity can perform <see cref="SetMinValueByInternalValue"/> with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TrySetMinValueByInternalValue"/> to actually perform the operation. 
    /// </summary>
    /// <param name="internalValue"> Internal value of the min value.</param>
    /// <param name="valueIncluded"> Is valid if minimum values are always of the type "including" or "excluding". Then this value defines if the value is included or excluded. Otherwise this value is ignored. </param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages. </param>
    /// <returns> true if <see cref="SetMinValueByInternalValue"/> can be called, otherwise false. </returns>
    public bool CheckSetMinValueByInternalValue(double internalValue, bool valueIncluded, params EntityMessageContainer[] messages)
    {
      return CheckSetMinValueByInternalValue(internalValue, valueIncluded, ErrorHandlingEnum.None, messages);
    }

    /// <summary> 
    /// Checks whether this entity can perform <see cref="SetMinValueByInternalValue"/> with the specified parameters. 
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TrySetMinValueByInternalValue"/> to actually perform the operation. 
    /// </summary>
    /// <param name="internalValue"> Internal value of the min value.</param>
    /// <param name="valueIncluded"> Is valid if minimum values are always of the type "including" or "excluding". Then this value defines if the value is included or excluded. Otherwise this value is ignored. </param>
    /// <param name="errorHandling"> Handles kind of error reporting. If errorHandling is set to <see cref="ErrorHandlingEnum.ThrowException"/>, it will throwan exception when an error occred.</param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages. </param>
    /// <returns> true if <see cref="SetMinValueByInternalValue"/> can be called, otherwise false. </returns>
    internal bool CheckSetMinValueByInternalValue(double internalValue, bool valueIncluded, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Assume result is true
      bool r = true;
      // Check property DataInterfaceElementEntityPart
      r = r && CheckGetDataInterfaceElementEntityPart(errorHandling, messages);

      r = r && DataInterfaceElementEntityPart.CheckGetTarget(errorHandling, messages); 
          
      // Check subsetted role DataInterfaceElement~>DataInterfaceElementEntityPartTarget
      r = r && DataInterfaceElementEntityPartTarget.CheckSetMinValueByInternalValue(internalValue, valueIncluded, errorHandling, messages);
      
      return r;
    }

    /// <summary> 
    /// Performs <see cref="SetMinValueByInternalValue"/>.
    /// Returns true if successful, otherwise false and writes the reason to the messages container.
    /// </summary>
    /// <param name="internalValue"> Internal value of the min value.</param>
    /// <param name="valueIncluded"> Is valid if minimum values are always of the type "including" or "excluding". Then this value defines if the value is included or excluded. Otherwise this value is ignored. </param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages. </param>
    /// <returns> true if <see cref="SetMinValueByInternalValue"/> was successful, otherwise false. </returns>
    public bool TrySetMinValueByInternalValue(double internalValue, bool valueIncluded, params EntityMessageContainer[] messages)
    {
      if (!CheckSetMinValueByInternalValue(internalValue, valueIncluded, messages))
      {
        return false;
      }
      SetMinValueByInternalValue(internalValue, valueIncluded);
      return true;
    }

    /// <summary> 
    /// Returns the internal max value of the data.
    /// </summary>
    public double GetMaxValueAsInternalValue()
    {
      return DataInterfaceElementEntityPartTarget.GetMaxValueAsInternalValue();
    }

    /// <summary> 
    /// Checks whether this entity can perform <see cref="GetMaxValueAsInternalValue"/>. 
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetMaxValueAsInternalValue"/> to actually perform the operation. 
    /// </summary>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages. </param>
    /// <returns> true if <see cref="GetMaxValueAsInternalValue"/> can be called, otherwise false. </returns>
    public bool CheckGetMaxValueAsInternalValue(params EntityMessageContainer[] messages)
    {
      return CheckGetMaxValueAsInternalValue(ErrorHandlingEnum.None, messages);
    }

    /// <summary> 
    /// Checks whether this entity can perform <see cref="GetMaxValueAsInternalValue"/>. 
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetMaxValueAsInternalValue"/> to actually perform the operation. 
    /// </summary>
    /// <param name="errorHandling"> Handles kind of error reporting. If errorHandling is set to <see cref="ErrorHandlingEnum.ThrowException"/>, it will throwan exception when an error occred.</param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages. </param>
    /// <returns> true if <see cref="GetMaxValueAsInternalValue"/> can be called, otherwise false. </returns>
    internal bool CheckGetMaxValueAsInternalValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Assume result is true
      bool r = true;
      // Check property DataInterfaceElementEntityPart
      r = r && CheckGetDataInterfaceElementEntityPart(errorHandling, messages);

      r = r && DataInterfaceElementEntityPart.CheckGetTarget(errorHandling, messages); 
          
      // Check subsetted role DataInterfaceElement~>DataInterfaceElementEntityPartTarget
      r = r && DataInterfaceElementEntityPartTarget.CheckGetMaxValueAsInternalValue(errorHandling, messages);
      
      return r;
    }

    /// <summary> 
    /// Performs <see cref="GetMaxValueAsInternalValue"/>.
    /// Returns true if successful, otherwise false and writes the reason to the messages container.
    /// </summary>
    /// <param name="internalValue"> Internal max value.</param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages. </param>
    /// <returns> true if <see cref="GetMaxValueAsInternalValue"/> was successful, otherwise false. </returns>
    public bool TryGetMaxValueAsInternalValue(out double internalValue, params EntityMessageContainer[] messages)
    {
      // On failure the out value is 0. Callers must look at the return value, because 0 cannot be
      // told apart from a real internal limit of 0.
      if (!CheckGetMaxValueAsInternalValue(messages))
      {
        internalValue = 0;
        return false;
      }
      internalValue = GetMaxValueAsInternalValue();
      return true;
    }

    /// <summary> 
    /// Returns the internal min value of the data.
    /// </summary>
    public double GetMinValueAsInternalValue()
    {
      return DataInterfaceElementEntityPartTarget.GetMinValueAsInternalValue();
    }

    /// <summary> 
    /// Checks whether this entity can perform <see cref="GetMinValueAsInternalValue"/>. 
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetMinValueAsInternalValue"/> to actually perform the operation. 
    /// </summary>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages. </param>
    /// <returns> true if <see cref="GetMinValueAsInternalValue"/> can be called, otherwise false. </returns>
    public bool CheckGetMinValueAsInternalValue(params EntityMessageContainer[] messages)
    {
      return CheckGetMinValueAsInternalValue(ErrorHandlingEnum.None, messages);
    }

    /// <summary> 
    /// Checks whether this entity can perform <see cref="GetMinValueAsInternalValue"/>. 
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetMinValueAsInternalValue"/> to actually perform the operation. 
    /// </summary>
    /// <param name="errorHandling"> Handles kind of error reporting. If errorHandling is set to <see cref="ErrorHandlingEnum.ThrowException"/>, it will throwan exception when an error occred.</param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages. </param>
    /// <returns> true if <see cref="GetMinValueAsInternalValue"/> can be called, otherwise false. </returns>
    internal bool CheckGetMinValueAsInternalValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Assume result is true
      bool r = true;
      // Check property DataInterfaceElementEntityPart
      r = r && CheckGetDataInterfaceElementEntityPart(errorHandling, messages);

      r = r && DataInterfaceElementEntityPart.CheckGetTarget(errorHandling, messages); 
          
      // Check subsetted role DataInterfaceElement~>DataInterfaceElementEntityPartTarget
      r = r && DataInterfaceElementEntityPartTarget.CheckGetMinValueAsInternalValue(errorHandling, messages);
      
      return r;
    }

    /// <summary> 
    /// Performs <see cref="GetMinValueAsInternalValue"/>.
    /// Returns true if successful, otherwise false and writes the reason to the messages container.
    /// </summary>
    /// <param name="internalValue"> Internal min value.</param>
    /// <param name="messages"> Optional parameter which will receive error state exceptions and messages. </param>
    /// <returns> true if <see cref="GetMinValueAsInternalValue"/> was successful, otherwise false. </returns>
    public bool TryGetMinValueAsInternalValue(out double internalValue, params EntityMessageContainer[] messages)
    {
      // Same contract as the max variant: on failure the out value is 0, so the bool result, not
      // the number, says whether a limit was read.
      if (!CheckGetMinValueAsInternalValue(messages))
      {
        internalValue = 0;
        return false;
      }
      internalValue = GetMinValueAsInternalValue();
      return true;
    }
    /// <summary>
    /// The qualified name is the owner's path with this element's name appended. For example, an
    /// owner path A/B and the name C give A/B/C. If the owner is not a sender-receiver part or the
    /// name cannot be read, the base class name is used instead.
    /// </summary>
    public override Pathname QualifiedName
    {
      get
      {
        // Both checks run without error handling, so a missing owner or name falls through to the
        // base implementation silently instead of throwing.
        if(CheckGetOwnerSenderReceiver() && CheckGetName())
        {
          // A new Pathname is built from FullPath so that adding a name below does not change the
          // owner's own path object.
          Pathname path = new Pathname(OwnerSenderReceiver.QualifiedName.FullPath);
          path.NameList.Add(this.Name);
          return path;
        }
          
        return base.QualifiedName;
      }
    }
    /// <summary>
    /// Constructor used by the OR mapper. It calls Initialize directly so the annotation list
    /// exists before mapped data is loaded.
    /// </summary>
    public PortDataInterfaceElement(ORInitialize init) : base(init) 
    { 
      Initialize();
    }
    /// <summary>
    /// Copy constructor. Both copy kinds copy the three primitive fields; they differ only in how
    /// the annotation list is copied.
    /// </summary>
    protected PortDataInterfaceElement(PortDataInterfaceElement source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
      base(source, copyKind, copyProtocol)
    {
      switch(copyKind)
      {
        case CopyKind.DeepCopy:
          // A deep copy copies the annotation entities through the copy protocol. The "as" cast
          // yields null if the copy is not an EntityList<ExtPortAnnotation>.
          extAnnotations = source.extAnnotations.DeepCopy(copyProtocol) as EntityList<ExtPortAnnotation>;
          InitializePrimitivesForCopy(source);
          break;
        case CopyKind.ShallowCopy:
          // A shallow copy copies only the list, which keeps referring to the same annotation
          // entities as the source.
          extAnnotations = source.extAnnotations.ShallowCopy() as EntityList<ExtPortAnnotation>;
          InitializePrimitivesForCopy(source);
          break;
        // Any other CopyKind is rejected, so an object is never left without its annotation list.
        default:
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
      
    }
    #region public
    /// <summary>
    /// See <see cref="DataInterfaceElement.ArrayWidth"/>.
    /// </summary>
    public Int32? ArrayWidth
    {
      get
      {
        Int32? result;
        // Because of ThrowException, a failed check throws here; the default value from
        // TryGetArrayWidth is never returned to the caller.
        TryGetArrayWidth(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      set
      {
        // The return value is ignored; with ThrowException a rejected value throws rather than
        // being dropped silently.
        TrySetArrayWidth(value, ErrorHandlingEnum.ThrowException);
      }
    }
    #endregion
    #region errorprovider_privat
    /// <summary>
    /// Checks whether errors have occurred when the specified property value was set (only necessary for
    /// properties that have so far not been checked and whose results are stored by PropertyErrorMessages).
    /// </summary>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to throwException, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if property does not have properly set errors. Already an error can make false.</returns>
    private bool CheckArrayWidth(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Shared precondition for every property forwarded to the target: first the entity part
      // itself must be readable.
      bool result = CheckGetDataInterfaceElementEntityPart(errorHandling, messages);
      
      if(result == false)
      {
        return false;
      }

      // The target check runs without passing the containers along; the single message added
      // further down is the only record of this failure.
      if (DataInterfaceElementEntityPart == null || !DataInterfaceElementEntityPart.CheckGetTarget())
      {
      result = false;

      // ThrowException throws before any message is added to a container. RecordError stores the
      // text under the property key. None records nothing here but still reaches the container
      // below.
      switch (errorHandling)
      {
        case ErrorHandlingEnum.ThrowException:
          throw new PropertyNotAvailableException("ArrayWidth", "DataInterfaceElementEntityPart");

        case ErrorHandlingEnum.RecordError:
          // Append error message to list or replace it (if it has a message id) to/in list of error messages
          string errorMessage = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ArrayWidth");
    
          PropertyErrorMessages.Append(ArrayWidthPropertyName, errorMessage);
          break;
      }
      //Add error message to container
      if (messages != null && messages.Length>0)
      {
        // Only the first container receives the message; any further containers passed in params
        // are ignored.
        messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ArrayWidth", "DataInterfaceElementEntityPart"));
      }
     }
      return result;
    }
    #endregion
    #region errorprovider_privat
    /// <summary>
    /// Checks whether errors have occurred when the specified property value was set (only necessary for
    /// properties that have so far not been checked and whose results are stored by PropertyErrorMessages).
    /// </summary>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to throwException, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if property does not have properly set errors. Already an error can make false.</returns>
    private bool CheckDataType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Same precondition sequence as CheckArrayWidth, keyed to DataType.
      bool result = CheckGetDataInterfaceElementEntityPart(errorHandling, messages);
      
      if(result == false)
      {
        return false;
      }

      if (DataInterfaceElementEntityPart == null || !DataInterfaceElementEntityPart.CheckGetTarget())
      {
      result = false;

      switch (errorHandling)
      {
        case ErrorHandlingEnum.ThrowException:
          throw new PropertyNotAvailableException("DataType", "DataInterfaceElementEntityPart");

        case ErrorHandlingEnum.RecordError:
          // Append error message to list or replace it (if it has a message id) to/in list of error messages
          string errorMessage = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "DataType");
    
          PropertyErrorMessages.Append(DataTypePropertyName, errorMessage);
          break;
      }
      //Add error message to container
      if (messages != null && messages.Length>0)
      {
        messages[0].AddMessage(new PropertyNotAvailableErrorMessage("DataType", "DataInterfaceElementEntityPart"));
      }
     }
      return result;
    }
    #endregion
    #region customCode
        /// <summary>
    /// Provides an error provider for <see cref="ArrayWidth"/>.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum"/>
    /// <param name="errorHandling"> Handles kind of error reporting. </param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the check to get this property returns true, otherwise false. </returns>
    internal bool CheckGetArrayWidth(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
    { 
      // With RecordError, old messages for this property are removed first so that errors from an
      // earlier check do not pile up or outlive a fix.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckGetXxx.
        PropertyErrorMessages.Remove(ArrayWidthPropertyName);
      } 

      // Assume result is true
      bool result = CheckArrayWidth(errorHandling, messages); 

      // Check for errors of the property <Target.ArrayWidth>
      if (result)
      {
        // The target is asked only once this entity's own preconditions have passed, because the
        // DataInterfaceElementEntityPartTarget getter throws otherwise.
        result = result && DataInterfaceElementEntityPartTarget.CheckGetArrayWidth(errorHandling, messages);
      
        // When recording, the target's error text for the same key is copied into this entity's
        // messages, so a bound UI sees the target's reason on this property.
        if (result == false && errorHandling == ErrorHandlingEnum.RecordError)
        {
          // Append target error messages 
          PropertyErrorMessages.Append(ArrayWidthPropertyName, ((IDataErrorInfo)DataInterfaceElementEntityPartTarget)[ArrayWidthPropertyName]);      
        }
      }

      //Return result
      return result; 
    }

    /// <summary>
    /// Validation for property ArrayWidth.
    /// </summary>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the property can be accessed, otherwise false. </returns>
    /// <remarks> 
    /// This method simply returns the value of the
    /// <seealso cref="PortDataInterfaceElement.CheckGetArrayWidth(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// method (called with ErrorHandlingEnum.None) to validate the property.
    /// </remarks>
    public bool CheckGetArrayWidth(params EntityMessageContainer[] messages) 
    { 
      return CheckGetArrayWidth(ErrorHandlingEnum.None, messages);
    }

    /// <summary>
    /// Provides an error provider for <see cref="Computed"/>.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum"/>
    /// <param name="errorHandling"> Handles kind of error reporting. </param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the check to get this property returns true, otherwise false. </returns>
    internal bool CheckGetComputed(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
    { 
      // Computed is a local field with no preconditions, so the check only clears stale recorded
      // errors and always succeeds.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckGetXxx.
        PropertyErrorMessages.Remove(ComputedPropertyName);
      } 



      return true; 
    }

    /// <summary>
    /// Validation for property Computed.
    /// </summary>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the property can be accessed, otherwise false. </returns>
    /// <remarks> 
    /// This method simply returns the value of the
    /// <seealso cref="PortDataInterfaceElement.CheckGetComputed(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// method (called with ErrorHandlingEnum.None) to validate the property.
    /// </remarks>
    public bool CheckGetComputed(params EntityMessageContainer[] messages) 
    { 
      return CheckGetComputed(ErrorHandlingEnum.None, messages);
    }

    /// <summary>
    /// Validation for property DataInterfaceElementEntityPart.
    /// </summary>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the property can be accessed, otherwise false. </returns>
    /// <remarks> 
    /// This method simply returns the value of the
    /// <seealso cref="PortDataInterfaceElement.CheckGetDataInterfaceElementEntityPart(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// method (called with ErrorHandlingEnum.None) to validate the property.
    /// </remarks>
    public bool CheckGetDataInterfaceElementEntityPart(params EntityMessageContainer[] messages) 
    { 
      return CheckGetDataInterfaceElementEntityPart(ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// Provides an error provider for <see cref="DataInterfaceElementEntityPart"/>.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum"/>
    /// <param name="errorHandling"> Handles kind of error reporting. </param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the check to get this property returns true, otherwise false. </returns>
    internal bool CheckGetDataInterfaceElementEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
    { 
      // This part is the base class InterfaceElementEntityPart seen under another name, so its
      // readability is decided entirely by the base check.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckGetXxx.
        PropertyErrorMessages.Remove(DataInterfaceElementEntityPartPropertyName);
      } 



      // Assume result is true
      bool result = CheckGetInterfaceElementEntityPart(errorHandling, messages); 

      //Return result
      return result; 
    }

    /// <summary>
    /// Provides an error provider for <see cref="DataType"/>.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum"/>
    /// <param name="errorHandling"> Handles kind of error reporting. </param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the check to get this property returns true, otherwise false. </returns>
    internal bool CheckGetDataType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
    { 
      // Same pattern as ArrayWidth: clear old errors, check this entity, then ask the target and
      // merge its messages.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckGetXxx.
        PropertyErrorMessages.Remove(DataTypePropertyName);
      } 

      // Assume result is true
      bool result = CheckDataType(errorHandling, messages); 

      // Check for errors of the property <Target.DataType>
      if (result)
      {
        result = result && DataInterfaceElementEntityPartTarget.CheckGetDataType(errorHandling, messages);
      
        if (result == false && errorHandling == ErrorHandlingEnum.RecordError)
        {
          // Append target error messages 
          PropertyErrorMessages.Append(DataTypePropertyName, ((IDataErrorInfo)DataInterfaceElementEntityPartTarget)[DataTypePropertyName]);      
        }
      }

      //Return result
      return result; 
    }

    /// <summary>
    /// Validation for property DataType.
    /// </summary>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the property can be accessed, otherwise false. </returns>
    /// <remarks> 
    /// This method simply returns the value of the
    /// <seealso cref="PortDataInterfaceElement.CheckGetDataType(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// method (called with ErrorHandlingEnum.None) to validate the property.
    /// </remarks>
    public bool CheckGetDataType(params EntityMessageContainer[] messages) 
    { 
      return CheckGetDataType(ErrorHandlingEnum.None, messages);
    }

    /// <summary>
    /// Validation for property ExtAnnotations.
    /// </summary>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the property can be accessed, otherwise false. </returns>
    /// <remarks> 
    /// This method simply returns the value of the
    /// <seealso cref="PortDataInterfaceElement.CheckGetExtAnnotations(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// method (called with ErrorHandlingEnum.None) to validate the property.
    /// </remarks>
    public bool CheckGetExtAnnotations(params EntityMessageContainer[] messages) 
    { 
      return CheckGetExtAnnotations(ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// Provides an error provider for <see cref="ExtAnnotations"/>.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum"/>
    /// <param name="errorHandling"> Handles kind of error reporting. </param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the check to get this property returns true, otherwise false. </returns>
    internal bool CheckGetExtAnnotations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
    { 
      // ExtAnnotations is a local list, so apart from clearing old errors this check always
      // succeeds.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckGetXxx.
        PropertyErrorMessages.Remove(ExtAnnotationsPropertyName);
      } 



      return true; 
    }

    /// <summary>
    /// Validation for property LimitType.
    /// </summary>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the property can be accessed, otherwise false. </returns>
    /// <remarks> 
    /// This method simply returns the value of the
    /// <seealso cref="PortDataInterfaceElement.CheckGetLimitType(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// method (called with ErrorHandlingEnum.None) to validate the property.
    /// </remarks>
    public bool CheckGetLimitType(params EntityMessageContainer[] messages) 
    { 
      return CheckGetLimitType(ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// Provides an error provider for <see cref="LimitType"/>.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum"/>
    /// <param name="errorHandling"> Handles kind of error reporting. </param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the check to get this property returns true, otherwise false. </returns>
    internal bool CheckGetLimitType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
    { 
      // LimitType is a local field, so apart from clearing old errors this check always succeeds.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckGetXxx.
        PropertyErrorMessages.Remove(LimitTypePropertyName);
      } 



      return true; 
    }

    /// <summary>
    /// Provides an error provider for <see cref="MaxValue"/>.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum"/>
    /// <param name="errorHandling"> Handles kind of error reporting. </param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the check to get this property returns true, otherwise false. </returns>
    internal bool CheckGetMaxValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
    { 
      // MaxValue is stored on the target; the same clear, check, ask-target and merge sequence as
      // the other forwarded properties applies.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckGetXxx.
        PropertyErrorMessages.Remove(MaxValuePropertyName);
      } 

      // Assume result is true
      bool result = CheckMaxValue(errorHandling, messages); 

      // Check for errors of the property <Target.MaxValue>
      if (result)
      {
        result = result && DataInterfaceElementEntityPartTarget.CheckGetMaxValue(errorHandling, messages);
      
        if (result == false && errorHandling == ErrorHandlingEnum.RecordError)
        {
          // Append target error messages 
          PropertyErrorMessages.Append(MaxValuePropertyName, ((IDataErrorInfo)DataInterfaceElementEntityPartTarget)[MaxValuePropertyName]);      
        }
      }

      //Return result
      return result; 
    }

    /// <summary>
    /// Validation for property MaxValue.
    /// </summary>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the property can be accessed, otherwise false. </returns>
    /// <remarks> 
    /// This method simply returns the value of the
    /// <seealso cref="PortDataInterfaceElement.CheckGetMaxValue(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// method (called with ErrorHandlingEnum.None) to validate the property.
    /// </remarks>
    public bool CheckGetMaxValue(params EntityMessageContainer[] messages) 
    { 
      return CheckGetMaxValue(ErrorHandlingEnum.None, messages);
    }

    /// <summary>
    /// Provides an error provider for <see cref="MinValue"/>.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum"/>
    /// <param name="errorHandling"> Handles kind of error reporting. </param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the check to get this property returns true, otherwise false. </returns>
    internal bool CheckGetMinValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
    { 
      // MinValue follows the same pattern as MaxValue.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckGetXxx.
        PropertyErrorMessages.Remove(MinValuePropertyName);
      } 

      // Assume result is true
      bool result = CheckMinValue(errorHandling, messages); 

      // Check for errors of the property <Target.MinValue>
      if (result)
      {
        result = result && DataInterfaceElementEntityPartTarget.CheckGetMinValue(errorHandling, messages);
      
        if (result == false && errorHandling == ErrorHandlingEnum.RecordError)
        {
          // Append target error messages 
          PropertyErrorMessages.Append(MinValuePropertyName, ((IDataErrorInfo)DataInterfaceElementEntityPartTarget)[MinValuePropertyName]);      
        }
      }

      //Return result
      return result; 
    }

    /// <summary>
    /// Validation for property MinValue.
    /// </summary>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the property can be accessed, otherwise false. </returns>
    /// <remarks> 
    /// This method simply returns the value of the
    /// <seealso cref="PortDataInterfaceElement.CheckGetMinValue(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// method (called with ErrorHandlingEnum.None) to validate the property.
    /// </remarks>
    public bool CheckGetMinValue(params EntityMessageContainer[] messages) 
    { 
      return CheckGetMinValue(ErrorHandlingEnum.None, messages);
    }

    /// <summary>
    /// Validation for property OwnerSenderReceiver.
    /// </summary>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the property can be accessed, otherwise false. </returns>
    /// <remarks> 
    /// This method simply returns the value of the
    /// <seealso cref="PortDataInterfaceElement.CheckGetOwnerSenderReceiver(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// method (called with ErrorHandlingEnum.None) to validate the property.
    /// </remarks>
    public bool CheckGetOwnerSenderReceiver(params EntityMessageContainer[] messages) 
    { 
      return CheckGetOwnerSenderReceiver(ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// Provides an error provider for <see cref="OwnerSenderReceiver"/>.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum"/>
    /// <param name="errorHandling"> Handles kind of error reporting. </param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the check to get this property returns true, otherwise false. </returns>
    internal bool CheckGetOwnerSenderReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
    { 
      // Clear old recorded errors for this property first so they do not accumulate across checks.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckGetXxx.
        PropertyErrorMessages.Remove(OwnerSenderReceiverPropertyName);
      } 


      // Assume result is true
      bool result = CheckGetOwnerInterfacePart(errorHandling, messages); 

      // The owner must exist and also be a SenderReceiverInterfacePart. GetOwnerSenderReceiver
      // relies on this, because its hard cast would throw on any other owner type.
      result = result && InternalCheckGetOwnerSenderReceiver(errorHandling, messages);

      //Return result
      return result; 
    }

    /// <summary>
    /// Validation for property ProcessingType.
    /// </summary>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the property can be accessed, otherwise false. </returns>
    /// <remarks> 
    /// This method simply returns the value of the
    /// <seealso cref="PortDataInterfaceElement.CheckGetProcessingType(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// method (called with ErrorHandlingEnum.None) to validate the property.
    /// </remarks>
    public bool CheckGetProcessingType(params EntityMessageContainer[] messages) 
    { 
      return CheckGetProcessingType(ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// Provides an error provider for <see cref="ProcessingType"/>.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum"/>
    /// <param name="errorHandling"> Handles kind of error reporting. </param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the check to get this property returns true, otherwise false. </returns>
    internal bool CheckGetProcessingType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
    { 
      // ProcessingType is a local field, so apart from clearing old errors this check always
      // succeeds.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckGetXxx.
        PropertyErrorMessages.Remove(ProcessingTypePropertyName);
      } 



      return true; 
    }
    /// <summary>
    /// Provides an error provider for <see cref="Scaling"/>.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum"/>
    /// <param name="errorHandling"> Handles kind of error reporting. </param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the check to get this property returns true, otherwise false. </returns>
    internal bool CheckGetScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
    { 
      // Scaling is stored on the target; same pattern as the other forwarded properties.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckGetXxx.
        PropertyErrorMessages.Remove(ScalingPropertyName);
      } 

      // Assume result is true
      bool result = CheckScaling(errorHandling, messages); 

      // Check for errors of the property <Target.ScalingPart>
      if (result)
      {
        result = result && DataInterfaceElementEntityPartTarget.CheckGetScaling(errorHandling, messages);
      
        if (result == false && errorHandling == ErrorHandlingEnum.RecordError)
        {
          // Append target error messages 
          PropertyErrorMessages.Append(ScalingPropertyName, ((IDataErrorInfo)DataInterfaceElementEntityPartTarget)[ScalingPropertyName]);      
        }
      }

      //Return result
      return result; 
    }

    /// <summary>
    /// Validation for property Scaling.
    /// </summary>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the property can be accessed, otherwise false. </returns>
    /// <remarks> 
    /// This method simply returns the value of the
    /// <seealso cref="PortDataInterfaceElement.CheckGetScaling(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// method (called with ErrorHandlingEnum.None) to validate the property.
    /// </remarks>
    public bool CheckGetScaling(params EntityMessageContainer[] messages) 
    { 
      return CheckGetScaling(ErrorHandlingEnum.None, messages);
    }

    /// <summary>
    /// Provides an error provider for <see cref="UnitAsString"/>.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum"/>
    /// <param name="errorHandling"> Handles kind of error reporting. </param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the check to get this property returns true, otherwise false. </returns>
    internal bool CheckGetUnitAsString(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
    { 
      // UnitAsString is stored on the target; same pattern as the other forwarded properties.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckGetXxx.
        PropertyErrorMessages.Remove(UnitAsStringPropertyName);
      } 

      // Assume result is true
      bool result = CheckUnitAsString(errorHandling, messages); 

      // Check for errors of the property <Target.UnitAsString>
      if (result)
      {
        result = result && DataInterfaceElementEntityPartTarget.CheckGetUnitAsString(errorHandling, messages);
      
        if (result == false && errorHandling == ErrorHandlingEnum.RecordError)
        {
          // Append target error messages 
          PropertyErrorMessages.Append(UnitAsStringPropertyName, ((IDataErrorInfo)DataInterfaceElementEntityPartTarget)[UnitAsStringPropertyName]);      
        }
      }

      //Return result
      return result; 
    }

    /// <summary>
    /// Validation for property UnitAsString.
    /// </summary>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns> Returns true in case the property can be accessed, otherwise false. </returns>
    /// <remarks> 
    /// This method simply returns the value of the
    /// <seealso cref="PortDataInterfaceElement.CheckGetUnitAsString(ErrorHandlingEnum, EntityMessageContainer[])"/>
    /// method (called with ErrorHandlingEnum.None) to validate the property.
    /// </remarks>
    public bool CheckGetUnitAsString(params EntityMessageContainer[] messages) 
    { 
      return CheckGetUnitAsString(ErrorHandlingEnum.None, messages);
    }
    #endregion
    #region errorprovider_privat
    /// <summary>
    /// Checks whether errors have occurred when the specified property value was set (only necessary for
    /// properties that have so far not been checked and whose results are stored by PropertyErrorMessages).
    /// </summary>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to throwException, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if property does not have properly set errors. Already an error can make false.</returns>
    private bool CheckMaxValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Same precondition sequence as CheckArrayWidth, keyed to MaxValue.
      bool result = CheckGetDataInterfaceElementEntityPart(errorHandling, messages);
      
      if(result == false)
      {
        return false;
      }

      if (DataInterfaceElementEntityPart == null || !DataInterfaceElementEntityPart.CheckGetTarget())
      {
      result = false;

      switch (errorHandling)
      {
        case ErrorHandlingEnum.ThrowException:
          throw new PropertyNotAvailableException("MaxValue", "DataInterfaceElementEntityPart");

        case ErrorHandlingEnum.RecordError:
          // Append error message to list or replace it (if it has a message id) to/in list of error messages
          string errorMessage = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "MaxValue");
    
          PropertyErrorMessages.Append(MaxValuePropertyName, errorMessage);
          break;
      }
      //Add error message to container
      if (messages != null && messages.Length>0)
      {
        messages[0].AddMessage(new PropertyNotAvailableErrorMessage("MaxValue", "DataInterfaceElementEntityPart"));
      }
     }
      return result;
    }
    #endregion
    #region errorprovider_privat
    /// <summary>
    /// Checks whether errors have occurred when the specified property value was set (only necessary for
    /// properties that have so far not been checked and whose results are stored by PropertyErrorMessages).
    /// </summary>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to throwException, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if property does not have properly set errors. Already an error can make false.</returns>
    private bool CheckMinValue(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Same precondition sequence as CheckArrayWidth, keyed to MinValue.
      bool result = CheckGetDataInterfaceElementEntityPart(errorHandling, messages);
      
      if(result == false)
      {
        return false;
      }

      if (DataInterfaceElementEntityPart == null || !DataInterfaceElementEntityPart.CheckGetTarget())
      {
      result = false;

      switch (errorHandling)
      {
        case ErrorHandlingEnum.ThrowException:
          throw new PropertyNotAvailableException("MinValue", "DataInterfaceElementEntityPart");

        case ErrorHandlingEnum.RecordError:
          // Append error message to list or replace it (if it has a message id) to/in list of error messages
          string errorMessage = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "MinValue");
    
          PropertyErrorMessages.Append(MinValuePropertyName, errorMessage);
          break;
      }
      //Add error message to container
      if (messages != null && messages.Length>0)
      {
        messages[0].AddMessage(new PropertyNotAvailableErrorMessage("MinValue", "DataInterfaceElementEntityPart"));
      }
     }
      return result;
    }
    #endregion
    #region errorprovider_privat
    /// <summary>
    /// Checks whether errors have occurred when the specified property value was set (only necessary for
    /// properties that have so far not been checked and whose results are stored by PropertyErrorMessages).
    /// </summary>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to throwException, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if property does not have properly set errors. Already an error can make false.</returns>
    private bool CheckScaling(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Same precondition sequence as CheckArrayWidth, keyed to Scaling.
      bool result = CheckGetDataInterfaceElementEntityPart(errorHandling, messages);
      
      if(result == false)
      {
        return false;
      }

      if (DataInterfaceElementEntityPart == null || !DataInterfaceElementEntityPart.CheckGetTarget())
      {
      result = false;

      switch (errorHandling)
      {
        case ErrorHandlingEnum.ThrowException:
          throw new PropertyNotAvailableException("Scaling", "DataInterfaceElementEntityPart");

        case ErrorHandlingEnum.RecordError:
          // Append error message to list or replace it (if it has a message id) to/in list of error messages
          string errorMessage = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Scaling");
    
          PropertyErrorMessages.Append(ScalingPropertyName, errorMessage);
          break;
      }
      //Add error message to container
      if (messages != null && messages.Length>0)
      {
        messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Scaling", "DataInterfaceElementEntityPart"));
      }
     }
      return result;
    }
    #endregion
    #region methods_private
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetArrayWidth"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetArrayWidth"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetArrayWidth()</param>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to Throw exception, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetArrayWidth can be called, otherwise false.</returns>
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    internal bool CheckSetArrayWidth(Int32? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Clearing old errors before the check means a successful set also removes the errors left
      // by an earlier failed attempt.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckSetXxx or TrySetXxx.
        PropertyErrorMessages.Remove(ArrayWidthPropertyName);
      }

      // Assume result is true
      bool result = true;

      // check for existing of value argument
      result = result && CheckIsWriteable(errorHandling, messages);

      // Order matters: writability first, then reachability of the target, then the target's own
      // rule for the value. Each step is skipped once an earlier one fails.
      result = result && this.CheckArrayWidth(errorHandling, messages);

      // Check Target ArrayWidth
      if (result)
      {
        // The value is checked by the target, which owns the stored array width; this entity adds
        // no value rule of its own.
        result = result && DataInterfaceElementEntityPartTarget.CheckSetArrayWidth(value, errorHandling, messages);
      
        if (result == false && errorHandling == ErrorHandlingEnum.RecordError)
        {
          // Append target error messages 
          PropertyErrorMessages.Append(ArrayWidthPropertyName, ((IDataErrorInfo)DataInterfaceElementEntityPartTarget)[ArrayWidthPropertyName]);      
        }
      }

      return result;
    }
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetArrayWidth"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetArrayWidth"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetArrayWidth</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetArrayWidth can be called, otherwise false.</returns> 
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    public bool CheckSetArrayWidth(Int32? value, params EntityMessageContainer[] messages)
    {
      return CheckSetArrayWidth(value, ErrorHandlingEnum.None, messages);
    }


    /// <summary>
    /// Checks whether this entity can perform <see cref="SetComputed"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetComputed"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetComputed()</param>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to Throw exception, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetComputed can be called, otherwise false.</returns>
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    internal bool CheckSetComputed(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Computed needs only writability; any bool is accepted.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckSetXxx or TrySetXxx.
        PropertyErrorMessages.Remove(ComputedPropertyName);
      }

      // Assume result is true
      bool result = true;

      // check for existing of value argument
      result = result && CheckIsWriteable(errorHandling, messages);


      return result;
    }
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetComputed"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetComputed"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetComputed</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetComputed can be called, otherwise false.</returns> 
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    public bool CheckSetComputed(bool value, params EntityMessageContainer[] messages)
    {
      return CheckSetComputed(value, ErrorHandlingEnum.None, messages);
    }

    /// <summary> 
    /// Checks whether property DataInterfaceElementEntityPart can be set with the specified value.
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TrySetDataInterfaceElementEntityPart"/> to actually perform the operation.
    /// </summary>
    /// <param name="value">The (not yet existing) entity part for the entity.</param>
    /// <returns>True if <see cref="TrySetDataInterfaceElementEntityPart"/> can be called, otherwise false.</returns>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>. </remarks>
    public bool CheckSetDataInterfaceElementEntityPart(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return CheckSetDataInterfaceElementEntityPart(value, ErrorHandlingEnum.None, messages);
    }

    /// <summary> 
    /// Checks whether property DataInterfaceElementEntityPart can be set with the specified value.
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TrySetDataInterfaceElementEntityPart"/> to actually perform the operation.
    /// </summary>
    /// <param name="value">The (not yet existing) entity part for the entity.</param>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to Throw exception, it will throwan exception when an error occred.</param>
    /// <returns>True if <see cref="TrySetDataInterfaceElementEntityPart"/> can be called, otherwise false.</returns>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>. </remarks>
    internal bool CheckSetDataInterfaceElementEntityPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Clear old recorded errors for this property before checking.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckSetXxx or TrySetXxx.
        PropertyErrorMessages.Remove(DataInterfaceElementEntityPartPropertyName);
      }

      // Assume result is true
      bool result = true;
      
      // check for existing of value argument
      result = result && CheckIsWriteable(errorHandling, messages);


      
      // This entity part is the base InterfaceElementEntityPart, so the base setter check decides
      // whether the new reference is accepted.
      result = result && CheckSetInterfaceElementEntityPart(value, errorHandling, messages);
      
      return result;
    }
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetDataType"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetDataType"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetDataType()</param>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to Throw exception, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetDataType can be called, otherwise false.</returns>
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    internal bool CheckSetDataType(DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Clear old recorded errors for this property before checking.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckSetXxx or TrySetXxx.
        PropertyErrorMessages.Remove(DataTypePropertyName);
      }

      // Assume result is true
      bool result = true;

      // check for existing of value argument
      result = result && CheckIsWriteable(errorHandling, messages);

      // Same order as ArrayWidth: writability, target reachability, then the target's rule for the
      // new data type.
      result = result && this.CheckDataType(errorHandling, messages);

      // Check Target DataType
      if (result)
      {
        result = result && DataInterfaceElementEntityPartTarget.CheckSetDataType(value, errorHandling, messages);
      
        if (result == false && errorHandling == ErrorHandlingEnum.RecordError)
        {
          // Append target error messages 
          PropertyErrorMessages.Append(DataTypePropertyName, ((IDataErrorInfo)DataInterfaceElementEntityPartTarget)[DataTypePropertyName]);      
        }
      }

      return result;
    }
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetDataType"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetDataType"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetDataType</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetDataType can be called, otherwise false.</returns> 
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    public bool CheckSetDataType(DataTypePart value, params EntityMessageContainer[] messages)
    {
      return CheckSetDataType(value, ErrorHandlingEnum.None, messages);
    }

    /// <summary> 
    /// Checks whether property LimitType can be set with the specified value.
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TrySetLimitType"/> to actually perform the operation.
    /// </summary>
    /// <param name="value">Specifies whether the variable is limited in value range.</param>
    /// <returns>True if <see cref="TrySetLimitType"/> can be called, otherwise false.</returns>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>. <para/>
    /// If value is None, that means no limitation of the data.
    /// Otherwise MaxValue or MinValue or both not allowed to be null.</remarks>
    public bool CheckSetLimitType(DataLimitEnum value, params EntityMessageContainer[] messages)
    {
      return CheckSetLimitType(value, ErrorHandlingEnum.None, messages);
    }

    /// <summary> 
    /// Checks whether property LimitType can be set with the specified value.
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TrySetLimitType"/> to actually perform the operation.
    /// </summary>
    /// <param name="value">Specifies whether the variable is limited in value range.</param>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to Throw exception, it will throwan exception when an error occred.</param>
    /// <returns>True if <see cref="TrySetLimitType"/> can be called, otherwise false.</returns>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>. <para/>
    /// If value is None, that means no limitation of the data.
    /// Otherwise MaxValue or MinValue or both not allowed to be null.</remarks>
    internal bool CheckSetLimitType(DataLimitEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Only writability is checked here. Any DataLimitEnum value passes, and it is not compared
      // with MinValue or MaxValue at this point.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckSetXxx or TrySetXxx.
        PropertyErrorMessages.Remove(LimitTypePropertyName);
      }

      // Assume result is true
      bool result = true;
      
      // check for existing of value argument
      result = result && CheckIsWriteable(errorHandling, messages);


      
      return result;
    }
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetMaxValue"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetMaxValue"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetMaxValue()</param>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to Throw exception, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetMaxValue can be called, otherwise false.</returns>
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    internal bool CheckSetMaxValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Clear old recorded errors for this property before checking.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckSetXxx or TrySetXxx.
        PropertyErrorMessages.Remove(MaxValuePropertyName);
      }

      // Assume result is true
      bool result = true;

      // check for existing of value argument
      result = result && CheckIsWriteable(errorHandling, messages);

      // Same order as ArrayWidth: writability, target reachability, then the target's rule for the
      // new limit.
      result = result && this.CheckMaxValue(errorHandling, messages);

      // Check Target MaxValue
      if (result)
      {
        result = result && DataInterfaceElementEntityPartTarget.CheckSetMaxValue(value, errorHandling, messages);
      
        if (result == false && errorHandling == ErrorHandlingEnum.RecordError)
        {
          // Append target error messages 
          PropertyErrorMessages.Append(MaxValuePropertyName, ((IDataErrorInfo)DataInterfaceElementEntityPartTarget)[MaxValuePropertyName]);      
        }
      }

      return result;
    }
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetMaxValue"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetMaxValue"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetMaxValue</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetMaxValue can be called, otherwise false.</returns> 
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    public bool CheckSetMaxValue(Limit? value, params EntityMessageContainer[] messages)
    {
      return CheckSetMaxValue(value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetMinValue"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetMinValue"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetMinValue()</param>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to Throw exception, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetMinValue can be called, otherwise false.</returns>
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    internal bool CheckSetMinValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Clear old recorded errors for this property before checking.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckSetXxx or TrySetXxx.
        PropertyErrorMessages.Remove(MinValuePropertyName);
      }

      // Assume result is true
      bool result = true;

      // check for existing of value argument
      result = result && CheckIsWriteable(errorHandling, messages);

      // Same order as MaxValue.
      result = result && this.CheckMinValue(errorHandling, messages);

      // Check Target MinValue
      if (result)
      {
        result = result && DataInterfaceElementEntityPartTarget.CheckSetMinValue(value, errorHandling, messages);
      
        if (result == false && errorHandling == ErrorHandlingEnum.RecordError)
        {
          // Append target error messages 
          PropertyErrorMessages.Append(MinValuePropertyName, ((IDataErrorInfo)DataInterfaceElementEntityPartTarget)[MinValuePropertyName]);      
        }
      }

      return result;
    }
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetMinValue"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetMinValue"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetMinValue</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetMinValue can be called, otherwise false.</returns> 
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    public bool CheckSetMinValue(Limit? value, params EntityMessageContainer[] messages)
    {
      return CheckSetMinValue(value, ErrorHandlingEnum.None, messages);
    }

    /// <summary> 
    /// Checks whether property ProcessingType can be set with the specified value.
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TrySetProcessingType"/> to actually perform the operation.
    /// </summary>
    /// <param name="value">Specifies how the pointer is processed for further use.</param>
    /// <returns>True if <see cref="TrySetProcessingType"/> can be called, otherwise false.</returns>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>. </remarks>
    public bool CheckSetProcessingType(PortAnnotationProcessingTypeEnum value, params EntityMessageContainer[] messages)
    {
      return CheckSetProcessingType(value, ErrorHandlingEnum.None, messages);
    }

    /// <summary> 
    /// Checks whether property ProcessingType can be set with the specified value.
    /// Returns true if so, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TrySetProcessingType"/> to actually perform the operation.
    /// </summary>
    /// <param name="value">Specifies how the pointer is processed for further use.</param>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to Throw exception, it will throwan exception when an error occred.</param>
    /// <returns>True if <see cref="TrySetProcessingType"/> can be called, otherwise false.</returns>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>. </remarks>
    internal bool CheckSetProcessingType(PortAnnotationProcessingTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Only writability is checked here; any ProcessingType value passes.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckSetXxx or TrySetXxx.
        PropertyErrorMessages.Remove(ProcessingTypePropertyName);
      }

      // Assume result is true
      bool result = true;
      
      // check for existing of value argument
      result = result && CheckIsWriteable(errorHandling, messages);


      
      return result;
    }
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetScaling"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetScaling"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetScaling()</param>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to Throw exception, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetScaling can be called, otherwise false.</returns>
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    internal bool CheckSetScaling(ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Clear old recorded errors for this property before checking.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckSetXxx or TrySetXxx.
        PropertyErrorMessages.Remove(ScalingPropertyName);
      }

      // Assume result is true
      bool result = true;

      // check for existing of value argument
      result = result && CheckIsWriteable(errorHandling, messages);

      // Same order as ArrayWidth: writability, target reachability, then the target's rule for the
      // new scaling.
      result = result && this.CheckScaling(errorHandling, messages);

      // Check Target Scaling
      if (result)
      {
        result = result && DataInterfaceElementEntityPartTarget.CheckSetScaling(value, errorHandling, messages);
      
        if (result == false && errorHandling == ErrorHandlingEnum.RecordError)
        {
          // Append target error messages 
          PropertyErrorMessages.Append(ScalingPropertyName, ((IDataErrorInfo)DataInterfaceElementEntityPartTarget)[ScalingPropertyName]);      
        }
      }

      return result;
    }
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetScaling"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetScaling"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetScaling</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetScaling can be called, otherwise false.</returns> 
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    public bool CheckSetScaling(ScalingPart value, params EntityMessageContainer[] messages)
    {
      return CheckSetScaling(value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetUnitAsString"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetUnitAsString"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetUnitAsString()</param>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to Throw exception, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetUnitAsString can be called, otherwise false.</returns>
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    internal bool CheckSetUnitAsString(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Clear old recorded errors for this property before checking.
      if (errorHandling == ErrorHandlingEnum.RecordError)
      {
        //Reset errors of this property from the last CheckSetXxx or TrySetXxx.
        PropertyErrorMessages.Remove(UnitAsStringPropertyName);
      }

      // Assume result is true
      bool result = true;

      // check for existing of value argument
      result = result && CheckIsWriteable(errorHandling, messages);

      // Same order as ArrayWidth; any check on the content of the string is made by the target.
      result = result && this.CheckUnitAsString(errorHandling, messages);

      // Check Target UnitAsString
      if (result)
      {
        result = result && DataInterfaceElementEntityPartTarget.CheckSetUnitAsString(value, errorHandling, messages);
      
        if (result == false && errorHandling == ErrorHandlingEnum.RecordError)
        {
          // Append target error messages 
          PropertyErrorMessages.Append(UnitAsStringPropertyName, ((IDataErrorInfo)DataInterfaceElementEntityPartTarget)[UnitAsStringPropertyName]);      
        }
      }

      return result;
    }
    /// <summary>
    /// Checks whether this entity can perform <see cref="SetUnitAsString"/>
    /// with the specified parameters.
    /// Returns true if so, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="TrySetUnitAsString"/> to perform the operation. 
    /// </summary>
    /// <param name="value">See SetUnitAsString</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if TrySetUnitAsString can be called, otherwise false.</returns> 
    
    /// <remarks>
    /// In case this command cannot be performed, the reason can be found in the
    /// specified parameter <paramref name="messages"/>.
    /// </remarks>
    public bool CheckSetUnitAsString(string value, params EntityMessageContainer[] messages)
    {
      return CheckSetUnitAsString(value, ErrorHandlingEnum.None, messages);
    }
    #endregion
    #region errorprovider_privat
    /// <summary>
    /// Checks whether errors have occurred when the specified property value was set (only necessary for
    /// properties that have so far not been checked and whose results are stored by PropertyErrorMessages).
    /// </summary>
    /// <param name="errorHandling">Handles kind of error reporting. If errorHandling is set to throwException, it will throwan exception when an error occred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if property does not have properly set errors. Already an error can make false.</returns>
    private bool CheckUnitAsString(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Same precondition sequence as CheckArrayWidth, keyed to UnitAsString.
      bool result = CheckGetDataInterfaceElementEntityPart(errorHandling, messages);
      
      if(result == false)
      {
        return false;
      }

      if (DataInterfaceElementEntityPart == null || !DataInterfaceElementEntityPart.CheckGetTarget())
      {
      result = false;

      switch (errorHandling)
      {
        case ErrorHandlingEnum.ThrowException:
          throw new PropertyNotAvailableException("UnitAsString", "DataInterfaceElementEntityPart");

        case ErrorHandlingEnum.RecordError:
          // Append error message to list or replace it (if it has a message id) to/in list of error messages
          string errorMessage = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "UnitAsString");
    
          PropertyErrorMessages.Append(UnitAsStringPropertyName, errorMessage);
          break;
      }
      //Add error message to container
      if (messages != null && messages.Length>0)
      {
        messages[0].AddMessage(new PropertyNotAvailableErrorMessage("UnitAsString", "DataInterfaceElementEntityPart"));
      }
     }
      return result;
    }
    #endregion
    #region properties_public
    /// <summary>
    /// See <see cref="DataInterfaceElement.Computed"/>.
    /// </summary>
    public bool Computed
    {
      get
      {
        bool result;
        // With ThrowException, a failed check throws instead of returning false.
        TryGetComputed(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      set
      {
        TrySetComputed(value, ErrorHandlingEnum.ThrowException);
      }
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.DataInterfaceElementEntityPart"/>.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public virtual ObjectReference DataInterfaceElementEntityPart
    {
      get
      {
        ObjectReference result;
        // The getter throws when the base entity part cannot be read. Several other members read
        // this property right after a check that has already passed.
        TryGetDataInterfaceElementEntityPart(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      // The setter is protected, so only derived entities can rebind the part.
      protected set
      {
        TrySetDataInterfaceElementEntityPart(value, ErrorHandlingEnum.ThrowException);
      }
    }
    /// <summary>
    /// Reference for subsetted access to property <see cref="DataInterfaceElementEntityPart.DataInterfaceElement"/>.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public virtual DataInterfaceElementPart DataInterfaceElementEntityPartTarget
    {
      get
      {
        ObjectReference dataInterfaceElementEntityPart;
        TryGetDataInterfaceElementEntityPart(out dataInterfaceElementEntityPart, ErrorHandlingEnum.ThrowException);
        // The "as" cast gives null when the referenced target is not a DataInterfaceElementPart.
        // Every forwarding member would then fail with a NullReferenceException rather than a
        // check error.
        return dataInterfaceElementEntityPart.Target as DataInterfaceElementPart;
      }
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.DataType"/>.
    /// </summary>
    public DataTypePart DataType
    {
      get
      {
        DataTypePart result;
        // With ThrowException, a failed check throws; null comes back only when the target itself
        // holds no data type.
        TryGetDataType(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      set
      {
        TrySetDataType(value, ErrorHandlingEnum.ThrowException);
      }
    }

    /// <summary>
    /// Returns list of ExtAnnotations of this PortDataInterfaceElement, 
    /// and defines ExtAnnotations as dependent from PortDataInterfaceElement.
    /// </summary>
    /// <remarks>
    /// Accessing the property ExtAnnotations requires an instance of this class.
    /// </remarks>
    public IEntityList<ExtPortAnnotation> ExtAnnotations
    {
      get
      {
        IEntityList<ExtPortAnnotation> result;
        // The returned list is the live field, not a copy, so changes made through it change this
        // entity's annotations.
        TryGetExtAnnotations(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
    }
    
    #region explicitGets_privat
    /// <summary>
    /// See <see cref="DataInterfaceElement.ArrayWidth"/>.
    /// </summary>
    private Int32? GetArrayWidth()
    {
      // Called only after CheckGetArrayWidth has passed, so the target is reachable here.
      return DataInterfaceElementEntityPartTarget.ArrayWidth;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.Computed"/>.
    /// </summary>
    private bool GetComputed()
    {
      return this.computed;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.DataInterfaceElementEntityPart"/>.
    /// </summary>
    private ObjectReference GetDataInterfaceElementEntityPart()
    {
      // Same reference as the base InterfaceElementEntityPart, exposed under the data element's
      // name.
      return this.InterfaceElementEntityPart;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.DataType"/>.
    /// </summary>
    private DataTypePart GetDataType()
    {
      return DataInterfaceElementEntityPartTarget.DataType;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.ExtAnnotations"/>.
    /// </summary>
    private IEntityList<ExtPortAnnotation> GetExtAnnotations()
    {
      return this.extAnnotations;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.LimitType"/>.
    /// </summary>
    private DataLimitEnum GetLimitType()
    {
      return this.limitType;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.MaxValue"/>.
    /// </summary>
    private Limit? GetMaxValue()
    {
      return DataInterfaceElementEntityPartTarget.MaxValue;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.MinValue"/>.
    /// </summary>
    private Limit? GetMinValue()
    {
      return DataInterfaceElementEntityPartTarget.MinValue;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.OwnerSenderReceiver"/>.
    /// </summary>
    private SenderReceiverInterfacePart GetOwnerSenderReceiver()
    {
      // A hard cast; the check in CheckGetOwnerSenderReceiver must pass first, or this throws
      // InvalidCastException.
      return (SenderReceiverInterfacePart)this.OwnerInterfacePart;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.ProcessingType"/>.
    /// </summary>
    private PortAnnotationProcessingTypeEnum GetProcessingType()
    {
      return this.processingType;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.Scaling"/>.
    /// </summary>
    private ScalingPart GetScaling()
    {
      return DataInterfaceElementEntityPartTarget.Scaling;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.UnitAsString"/>.
    /// </summary>
    private string GetUnitAsString()
    {
      return DataInterfaceElementEntityPartTarget.UnitAsString;
    }
    #endregion
    #region initialize
    /// <summary>
    /// Create all new dependent entities and initialize all roles which have cardinalities like 0..* or 1..*.
    /// </summary>
    private void Initialize()
    {
      // Both the creation path and the OR mapper path run this, so the list is never null after
      // construction. The copy constructor replaces it with a copied list instead.
      this.extAnnotations = new torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<ExtPortAnnotation>();
    }
    /// <summary>
    /// Invokes the <see cref="PortDataInterfaceElement.Initialize"/> method and needs to be called in every constructor
    /// once, so that new parts or entities and initial values are created and set before the constructor is finished.
    /// </summary>
    private void InitializeByConstructor()
    {
      // Must run exactly once per constructor call, so that the list exists before the entity is
      // used.
      this.Initialize();
    }
    /// <summary>
    /// Invokes the <see cref="EntityBase.InitializeByORMapper"/> method. It has to be overwritten in every entity
    /// containing further code to be executed before a database handler will conduct data mapping.
    /// </summary>
    public override void InitializeByORMapper()
    {
      // Kept as an override point; it only forwards to the base class.
      base.InitializeByORMapper();
    }
    /// <summary>
    /// This method initializes all primitive variables for copy construction 
    /// and writes their values to the private protocol implicitly.
    /// </summary>
    /// <param name="source">Instance that will provide the primitive values the method.</param>
   private void InitializePrimitivesForCopy(PortDataInterfaceElement source)
    {
      // Only the locally stored fields are copied. Values that live on the target come along
      // through the entity part, which the base copy constructor handles.
      this.computed = source.computed;
      this.limitType = source.limitType;
      this.processingType = source.processingType;
    }

    /// <summary>
    /// The annotation list is registered into OwnedEntities before the base class sets up its own
    /// roles, so annotations count as owned children. A list replaced afterwards would not be
    /// registered.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntityList(extAnnotations);
            
      base.InitializeSubsettedRolls();    
    }
    #endregion
    #region customCode

    /// <summary>
    /// Checks, that OwnerSenderReceiver can be called without problems.
    /// </summary>
    /// <seealso cref="ErrorHandlingEnum" />
    /// <param name="errorHandling"> Handles kind of error reporting. If errorHandling is set to <see cref="ErrorHandlingEnum.ThrowException"/>, it will throw an exception when an error occurred.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if property does not have an error. Already an error can make false.</returns>
    internal bool InternalCheckGetOwnerSenderReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return EntityBase.CheckGetSubsettedProperty<SenderReceiverInterfacePart>(OwnerInterfacePart, "OwnerInterfacePart", 
                                                                               "OwnerSenderReceiver", this, errorHandling, messages);
    }    
    #endregion
    /// <summary>
    /// See <see cref="DataInterfaceElement.LimitType"/>.
    /// </summary>
    public DataLimitEnum LimitType
    {
      get
      {
        DataLimitEnum result;
        // With ThrowException, a failed check throws instead of returning DataLimitEnum.None.
        TryGetLimitType(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      set
      {
        // A failed set throws; a value equal to the current one is a no-op in SetLimitType.
        TrySetLimitType(value, ErrorHandlingEnum.ThrowException);
      }
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.MaxValue"/>.
    /// </summary>
    public Limit? MaxValue
    {
      get
      {
        Limit? result;
        // A null result after a passed check means the target holds no maximum, not that reading
        // failed.
        TryGetMaxValue(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      set
      {
        // A failed set throws. The value is stored on the target, so undo and notification are up
        // to the target.
        TrySetMaxValue(value, ErrorHandlingEnum.ThrowException);
      }
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.MinValue"/>.
    /// </summary>
    public Limit? MinValue
    {
      get
      {
        Limit? result;
        // A null result after a passed check means the target holds no minimum, not that reading
        // failed.
        TryGetMinValue(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      set
      {
        // A failed set throws; the value is stored on the target.
        TrySetMinValue(value, ErrorHandlingEnum.ThrowException);
      }
    }
    /// <summary>
    /// Reference for subsetted access to property <see cref="DataInterfaceElementEntityPart.RemoteSenderReceiverInterface~>OwnerInterfacePart"/>.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public virtual SenderReceiverInterfacePart OwnerSenderReceiver
    {
      get
      {
        SenderReceiverInterfacePart result;
        // Throws when there is no owner or the owner is not a SenderReceiverInterfacePart.
        TryGetOwnerSenderReceiver(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.ProcessingType"/>.
    /// </summary>
    public PortAnnotationProcessingTypeEnum ProcessingType
    {
      get
      {
        PortAnnotationProcessingTypeEnum result;
        // With ThrowException, a failed check throws instead of returning
        // PortAnnotationProcessingTypeEnum.None.
        TryGetProcessingType(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      set
      {
        TrySetProcessingType(value, ErrorHandlingEnum.ThrowException);
      }
    }
    internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
    {
      get
      {
        // The base list is copied so that adding items here does not change the sequence the base
        // class returned.
        List<PropertyEventWrapperItem> items = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
        // The target's change events are forwarded only when the target can be reached, so without
        // a target these six properties raise no change events through this entity. This line
        // reads DataInterfaceElementEntityPart, which throws if the part itself cannot be read.
        if (DataInterfaceElementEntityPart.CheckGetTarget())
        {
          // Each item forwards a change of the named property on the target to the same property
          // name on this entity, so bindings on this entity see updates made on the target.
          items.Add(new PropertyEventWrapperItem(DataInterfaceElementEntityPartTarget, "ArrayWidth", "ArrayWidth"));
          items.Add(new PropertyEventWrapperItem(DataInterfaceElementEntityPartTarget, "DataType", "DataType"));
          items.Add(new PropertyEventWrapperItem(DataInterfaceElementEntityPartTarget, "MaxValue", "MaxValue"));
          items.Add(new PropertyEventWrapperItem(DataInterfaceElementEntityPartTarget, "MinValue", "MinValue"));
          items.Add(new PropertyEventWrapperItem(DataInterfaceElementEntityPartTarget, "Scaling", "Scaling"));
          items.Add(new PropertyEventWrapperItem(DataInterfaceElementEntityPartTarget, "UnitAsString", "UnitAsString"));
        }
        return items;
      }
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.Scaling"/>.
    /// </summary>
    public ScalingPart Scaling
    {
      get
      {
        ScalingPart result;
        // With ThrowException, a failed check throws; null after a passed check means no scaling
        // is set on the target.
        TryGetScaling(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      set
      {
        TrySetScaling(value, ErrorHandlingEnum.ThrowException);
      }
    }
    #endregion
    #region setter_internalSet_privat
    /// <summary>
    /// Sets the ArrayWidth. See <see cref="ArrayWidth"/>
    /// </summary>
    internal void SetArrayWidth(Int32? value)
    {
      // Callers must check first, because the target getter throws when the part is unreachable.
      // Undo and notification are left to the target.
      DataInterfaceElementEntityPartTarget.SetArrayWidth(value);
    }
    #endregion
    #region setter_internalSet_privat
    /// <summary>
    /// Sets the Computed. See <see cref="Computed"/>
    /// </summary>
    internal void SetComputed(bool value)
    {
      // Equal values are skipped so that no empty undo step and no change event are produced.
      if (this.computed != value)
      {
        // The undo command is created from the old value before the field is overwritten;
        // reversing these two lines would record the new value as the old one.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "Computed", this.computed, value);
        this.computed = value;
        // Notification comes last, so listeners already read the new value.
        base.NotifyPropertyChanged("Computed");
      }
    }
    #endregion
    #region setter_internalSet_privat
    /// <summary>
    /// Sets the DataInterfaceElementEntityPart. See <see cref="DataInterfaceElementEntityPart"/>
    /// </summary>
    internal void SetDataInterfaceElementEntityPart(ObjectReference value)
    {
      // Compares references; assigning the same reference again sends no notification. No undo
      // command is created here.
      if (this.InterfaceElementEntityPart != value)
      {
        this.InterfaceElementEntityPart = value;
        // Notifies under the data element's property name, although the base property is the one
        // that changed.
        base.NotifyPropertyChanged("DataInterfaceElementEntityPart");
      }
    }
    #endregion
    #region setter_internalSet_privat
    /// <summary>
    /// Sets the DataType. See <see cref="DataType"/>
    /// </summary>
    internal void SetDataType(DataTypePart value)
    {
      // Forwarded to the target, which keeps the stored data type.
      DataInterfaceElementEntityPartTarget.SetDataType(value);
    }
    #endregion
    #region setter_internalSet_privat
    /// <summary>
    /// Sets the LimitType. See <see cref="LimitType"/>
    /// </summary>
    internal void SetLimitType(DataLimitEnum value)
    {
      // Same order as SetComputed: skip equal values, record undo with the old value, assign, then
      // notify.
      if (limitType != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "LimitType", this.limitType, value);
        this.limitType = value;
        base.NotifyPropertyChanged("LimitType");
      }
    }
    #endregion
    #region setter_internalSet_privat
    /// <summary>
    /// Sets the MaxValue. See <see cref="MaxValue"/>
    /// </summary>
    internal void SetMaxValue(Limit? value)
    {
      // Forwarded to the target; no local state changes.
      DataInterfaceElementEntityPartTarget.SetMaxValue(value);
    }
    #endregion
    #region setter_internalSet_privat
    /// <summary>
    /// Sets the MinValue. See <see cref="MinValue"/>
    /// </summary>
    internal void SetMinValue(Limit? value)
    {
      // Forwarded to the target; no local state changes.
      DataInterfaceElementEntityPartTarget.SetMinValue(value);
    }
    #endregion
    #region setter_internalSet_privat
    /// <summary>
    /// Sets the ProcessingType. See <see cref="ProcessingType"/>
    /// </summary>
    internal void SetProcessingType(PortAnnotationProcessingTypeEnum value)
    {
      // Same order as SetComputed: skip equal values, record undo with the old value, assign, then
      // notify.
      if (processingType != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "ProcessingType", this.processingType, value);
        this.processingType = value;
        base.NotifyPropertyChanged("ProcessingType");
      }
    }
    #endregion
    #region setter_internalSet_privat
    /// <summary>
    /// Sets the Scaling. See <see cref="Scaling"/>
    /// </summary>
    internal void SetScaling(ScalingPart value)
    {
      // Forwarded to the target; no local state changes.
      DataInterfaceElementEntityPartTarget.SetScaling(value);
    }
    #endregion
    #region setter_internalSet_privat
    /// <summary>
    /// Sets the UnitAsString. See <see cref="UnitAsString"/>
    /// </summary>
    internal void SetUnitAsString(string value)
    {
      // Forwarded to the target; no local state changes.
      DataInterfaceElementEntityPartTarget.SetUnitAsString(value);
    }
    #endregion
    #region tryget
    /// <summary>
    /// See <see cref="DataInterfaceElement.ArrayWidth"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetArrayWidth" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of ArrayWidth.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    private bool TryGetArrayWidth(out System.Nullable<System.Int32> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      
      // The check decides between a real read and the fallback. With ThrowException the check
      // throws and the else branch is never reached.
      if (CheckGetArrayWidth(errorHandling, messages))
      {
        value = GetArrayWidth();
      }
      else
      {
        result = false;
        // The fallback null cannot be told apart from a stored "no width" value, so callers must
        // use the return value.
        value = default(System.Nullable<System.Int32>);
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.ArrayWidth"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetArrayWidth" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of ArrayWidth.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    public bool TryGetArrayWidth(out System.Nullable<System.Int32> value, params EntityMessageContainer[] messages )
    {
      return this.TryGetArrayWidth(out value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.Computed"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetComputed" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of Computed.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    private bool TryGetComputed(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      
      if (CheckGetComputed(errorHandling, messages))
      {
        value = GetComputed();
      }
      else
      {
        result = false;
        // The fallback false looks like a real false; only the return value tells them apart.
        value = false;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.Computed"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetComputed" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of Computed.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    public bool TryGetComputed(out bool value, params EntityMessageContainer[] messages )
    {
      return this.TryGetComputed(out value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.DataInterfaceElementEntityPart"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetDataInterfaceElementEntityPart" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of DataInterfaceElementEntityPart.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    private bool TryGetDataInterfaceElementEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      
      if (CheckGetDataInterfaceElementEntityPart(errorHandling, messages))
      {
        value = GetDataInterfaceElementEntityPart();
      }
      else
      {
        result = false;
        // Null here means the check failed, not that the part is empty.
        value = null;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.DataInterfaceElementEntityPart"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetDataInterfaceElementEntityPart" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of DataInterfaceElementEntityPart.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    public bool TryGetDataInterfaceElementEntityPart(out ObjectReference value, params EntityMessageContainer[] messages )
    {
      return this.TryGetDataInterfaceElementEntityPart(out value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.DataType"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetDataType" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of DataType.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    private bool TryGetDataType(out DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      
      if (CheckGetDataType(errorHandling, messages))
      {
        value = GetDataType();
      }
      else
      {
        result = false;
        // Null means either a failed check or no data type on the target; the return value tells
        // which.
        value = null;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.DataType"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetDataType" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of DataType.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    public bool TryGetDataType(out DataTypePart value, params EntityMessageContainer[] messages )
    {
      return this.TryGetDataType(out value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.ExtAnnotations"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetExtAnnotations" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of ExtAnnotations.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    private bool TryGetExtAnnotations(out IEntityList<ExtPortAnnotation> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      
      if (CheckGetExtAnnotations(errorHandling, messages))
      {
        value = GetExtAnnotations();
      }
      else
      {
        result = false;
        // Null appears only on a failed check; after a successful one the list is never null.
        value = null;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.ExtAnnotations"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetExtAnnotations" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of ExtAnnotations.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    public bool TryGetExtAnnotations(out IEntityList<ExtPortAnnotation> value, params EntityMessageContainer[] messages )
    {
      return this.TryGetExtAnnotations(out value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.LimitType"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetLimitType" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of LimitType.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    private bool TryGetLimitType(out DataLimitEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      
      if (CheckGetLimitType(errorHandling, messages))
      {
        value = GetLimitType();
      }
      else
      {
        result = false;
        // The fallback None looks the same as a stored "no limit" value; use the return value.
        value = DataLimitEnum.None;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.LimitType"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetLimitType" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of LimitType.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    public bool TryGetLimitType(out DataLimitEnum value, params EntityMessageContainer[] messages )
    {
      return this.TryGetLimitType(out value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.MaxValue"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetMaxValue" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of MaxValue.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    private bool TryGetMaxValue(out System.Nullable<Limit> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      
      if (CheckGetMaxValue(errorHandling, messages))
      {
        value = GetMaxValue();
      }
      else
      {
        result = false;
        // The fallback null looks the same as a stored "no maximum"; use the return value.
        value = default(System.Nullable<Limit>);
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.MaxValue"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetMaxValue" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of MaxValue.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    public bool TryGetMaxValue(out System.Nullable<Limit> value, params EntityMessageContainer[] messages )
    {
      return this.TryGetMaxValue(out value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.MinValue"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetMinValue" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of MinValue.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    private bool TryGetMinValue(out System.Nullable<Limit> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      
      if (CheckGetMinValue(errorHandling, messages))
      {
        value = GetMinValue();
      }
      else
      {
        result = false;
        // The fallback null looks the same as a stored "no minimum"; use the return value.
        value = default(System.Nullable<Limit>);
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.MinValue"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetMinValue" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of MinValue.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    public bool TryGetMinValue(out System.Nullable<Limit> value, params EntityMessageContainer[] messages )
    {
      return this.TryGetMinValue(out value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.OwnerSenderReceiver"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetOwnerSenderReceiver" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of OwnerSenderReceiver.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    private bool TryGetOwnerSenderReceiver(out SenderReceiverInterfacePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      
      if (CheckGetOwnerSenderReceiver(errorHandling, messages))
      {
        value = GetOwnerSenderReceiver();
      }
      else
      {
        result = false;
        // Null means the owner is missing or is not a SenderReceiverInterfacePart.
        value = null;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.OwnerSenderReceiver"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetOwnerSenderReceiver" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of OwnerSenderReceiver.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    public bool TryGetOwnerSenderReceiver(out SenderReceiverInterfacePart value, params EntityMessageContainer[] messages )
    {
      return this.TryGetOwnerSenderReceiver(out value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.ProcessingType"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetProcessingType" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of ProcessingType.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    private bool TryGetProcessingType(out PortAnnotationProcessingTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      
      if (CheckGetProcessingType(errorHandling, messages))
      {
        value = GetProcessingType();
      }
      else
      {
        result = false;
        // The fallback None looks the same as a stored None; use the return value.
        value = PortAnnotationProcessingTypeEnum.None;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.ProcessingType"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetProcessingType" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of ProcessingType.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    public bool TryGetProcessingType(out PortAnnotationProcessingTypeEnum value, params EntityMessageContainer[] messages )
    {
      return this.TryGetProcessingType(out value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.Scaling"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetScaling" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of Scaling.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    private bool TryGetScaling(out ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      
      if (CheckGetScaling(errorHandling, messages))
      {
        value = GetScaling();
      }
      else
      {
        result = false;
        // Null means either a failed check or no scaling on the target.
        value = null;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.Scaling"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetScaling" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of Scaling.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    public bool TryGetScaling(out ScalingPart value, params EntityMessageContainer[] messages )
    {
      return this.TryGetScaling(out value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.UnitAsString"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetUnitAsString" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of UnitAsString.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    private bool TryGetUnitAsString(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      
      if (CheckGetUnitAsString(errorHandling, messages))
      {
        value = GetUnitAsString();
      }
      else
      {
        result = false;
        // Null means either a failed check or no unit on the target.
        value = null;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.UnitAsString"/>
    /// Returns true if value can be retrived, otherwise false and writes the reason to the messages container.
    /// Use <see cref="TryGetUnitAsString" /> to actually perform the operation.
    /// </summary>
    /// <param name="value">The value of UnitAsString.</param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param>
    /// <returns>True if <see cref="GetValue" /> can be called, otherwise false.</returns>
    public bool TryGetUnitAsString(out string value, params EntityMessageContainer[] messages )
    {
      return this.TryGetUnitAsString(out value, ErrorHandlingEnum.None, messages);
    }
    #endregion
    #region tryset
    /// <summary>
    /// See <see cref="DataInterfaceElement.ArrayWidth"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetArrayWidth" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of ArrayWidth to be set. <see cref="DataInterfaceElement.ArrayWidth"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetArrayWidth"/> can be called, otherwise false.</returns>
    private bool TrySetArrayWidth(Int32? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {   
      bool result = true;
      
      // The set runs only after the full check chain has passed, so the target getter used by
      // SetArrayWidth cannot throw here.
      if (CheckSetArrayWidth(value, errorHandling, messages))
      {
        SetArrayWidth(value);
      }
      else
      {
        result = false;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.ArrayWidth"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetArrayWidth" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of ArrayWidth to be set. <see cref="DataInterfaceElement.ArrayWidth"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetArrayWidth"/> can be called, otherwise false.</returns>
    public bool TrySetArrayWidth(Int32? value, params EntityMessageContainer[] messages )
    {
      return this.TrySetArrayWidth(value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.Computed"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetComputed" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of Computed to be set. <see cref="DataInterfaceElement.Computed"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetComputed"/> can be called, otherwise false.</returns>
    private bool TrySetComputed(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {   
      bool result = true;
      
      // Only writability can make this fail; SetComputed still skips values equal to the current
      // one.
      if (CheckSetComputed(value, errorHandling, messages))
      {
        SetComputed(value);
      }
      else
      {
        result = false;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.Computed"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetComputed" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of Computed to be set. <see cref="DataInterfaceElement.Computed"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetComputed"/> can be called, otherwise false.</returns>
    public bool TrySetComputed(bool value, params EntityMessageContainer[] messages )
    {
      return this.TrySetComputed(value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.DataInterfaceElementEntityPart"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetDataInterfaceElementEntityPart" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of DataInterfaceElementEntityPart to be set. <see cref="DataInterfaceElement.DataInterfaceElementEntityPart"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetDataInterfaceElementEntityPart"/> can be called, otherwise false.</returns>
    private bool TrySetDataInterfaceElementEntityPart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {   
      bool result = true;
      
      // The set runs only after the base setter check has accepted the new reference.
      if (CheckSetDataInterfaceElementEntityPart(value, errorHandling, messages))
      {
        SetDataInterfaceElementEntityPart(value);
      }
      else
      {
        result = false;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.DataInterfaceElementEntityPart"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetDataInterfaceElementEntityPart" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of DataInterfaceElementEntityPart to be set. <see cref="DataInterfaceElement.DataInterfaceElementEntityPart"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetDataInterfaceElementEntityPart"/> can be called, otherwise false.</returns>
    protected bool TrySetDataInterfaceElementEntityPart(ObjectReference value, params EntityMessageContainer[] messages )
    {
      return this.TrySetDataInterfaceElementEntityPart(value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.DataType"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetDataType" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of DataType to be set. <see cref="DataInterfaceElement.DataType"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetDataType"/> can be called, otherwise false.</returns>
    private bool TrySetDataType(DataTypePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {   
      bool result = true;
      
      // The set runs only after this entity and the target have accepted the value.
      if (CheckSetDataType(value, errorHandling, messages))
      {
        SetDataType(value);
      }
      else
      {
        result = false;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.DataType"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetDataType" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of DataType to be set. <see cref="DataInterfaceElement.DataType"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetDataType"/> can be called, otherwise false.</returns>
    public bool TrySetDataType(DataTypePart value, params EntityMessageContainer[] messages )
    {
      return this.TrySetDataType(value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.LimitType"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetLimitType" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of LimitType to be set. <see cref="DataInterfaceElement.LimitType"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetLimitType"/> can be called, otherwise false.</returns>
    private bool TrySetLimitType(DataLimitEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {   
      bool result = true;
      
      // Only writability can make this fail.
      if (CheckSetLimitType(value, errorHandling, messages))
      {
        SetLimitType(value);
      }
      else
      {
        result = false;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.LimitType"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetLimitType" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of LimitType to be set. <see cref="DataInterfaceElement.LimitType"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetLimitType"/> can be called, otherwise false.</returns>
    public bool TrySetLimitType(DataLimitEnum value, params EntityMessageContainer[] messages )
    {
      return this.TrySetLimitType(value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.MaxValue"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetMaxValue" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of MaxValue to be set. <see cref="DataInterfaceElement.MaxValue"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetMaxValue"/> can be called, otherwise false.</returns>
    private bool TrySetMaxValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {   
      bool result = true;
      
      // The set runs only after this entity and the target have accepted the value.
      if (CheckSetMaxValue(value, errorHandling, messages))
      {
        SetMaxValue(value);
      }
      else
      {
        result = false;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.MaxValue"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetMaxValue" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of MaxValue to be set. <see cref="DataInterfaceElement.MaxValue"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetMaxValue"/> can be called, otherwise false.</returns>
    public bool TrySetMaxValue(Limit? value, params EntityMessageContainer[] messages )
    {
      return this.TrySetMaxValue(value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.MinValue"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetMinValue" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of MinValue to be set. <see cref="DataInterfaceElement.MinValue"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetMinValue"/> can be called, otherwise false.</returns>
    private bool TrySetMinValue(Limit? value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {   
      bool result = true;
      
      // The set runs only after this entity and the target have accepted the value.
      if (CheckSetMinValue(value, errorHandling, messages))
      {
        SetMinValue(value);
      }
      else
      {
        result = false;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.MinValue"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetMinValue" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of MinValue to be set. <see cref="DataInterfaceElement.MinValue"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetMinValue"/> can be called, otherwise false.</returns>
    public bool TrySetMinValue(Limit? value, params EntityMessageContainer[] messages )
    {
      return this.TrySetMinValue(value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.ProcessingType"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetProcessingType" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of ProcessingType to be set. <see cref="DataInterfaceElement.ProcessingType"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetProcessingType"/> can be called, otherwise false.</returns>
    private bool TrySetProcessingType(PortAnnotationProcessingTypeEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {   
      bool result = true;
      
      // Only writability can make this fail.
      if (CheckSetProcessingType(value, errorHandling, messages))
      {
        SetProcessingType(value);
      }
      else
      {
        result = false;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.ProcessingType"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetProcessingType" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of ProcessingType to be set. <see cref="DataInterfaceElement.ProcessingType"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetProcessingType"/> can be called, otherwise false.</returns>
    public bool TrySetProcessingType(PortAnnotationProcessingTypeEnum value, params EntityMessageContainer[] messages )
    {
      return this.TrySetProcessingType(value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.Scaling"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetScaling" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of Scaling to be set. <see cref="DataInterfaceElement.Scaling"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetScaling"/> can be called, otherwise false.</returns>
    private bool TrySetScaling(ScalingPart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {   
      bool result = true;
      
      // The set runs only after this entity and the target have accepted the value.
      if (CheckSetScaling(value, errorHandling, messages))
      {
        SetScaling(value);
      }
      else
      {
        result = false;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.Scaling"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetScaling" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of Scaling to be set. <see cref="DataInterfaceElement.Scaling"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetScaling"/> can be called, otherwise false.</returns>
    public bool TrySetScaling(ScalingPart value, params EntityMessageContainer[] messages )
    {
      return this.TrySetScaling(value, ErrorHandlingEnum.None, messages);
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.UnitAsString"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetUnitAsString" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of UnitAsString to be set. <see cref="DataInterfaceElement.UnitAsString"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetUnitAsString"/> can be called, otherwise false.</returns>
    private bool TrySetUnitAsString(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {   
      bool result = true;
      
      // The set runs only after this entity and the target have accepted the value.
      if (CheckSetUnitAsString(value, errorHandling, messages))
      {
        SetUnitAsString(value);
      }
      else
      {
        result = false;
      }
      
      return result;
    }
    /// <summary>
    /// See <see cref="DataInterfaceElement.UnitAsString"/>
    /// Returns true if the property can be set, otherwise false and writes the reason to the messages container. 
    /// Use <see cref="SetUnitAsString" /> to perform the operation.
    /// </summary>
    /// <param name="value">The value of UnitAsString to be set. <see cref="DataInterfaceElement.UnitAsString"/></param>
    /// <param name="messages">Optional parameter which will receive error state exceptions and messages.</param> 
    /// <returns>True if <see cref="SetUnitAsString"/> can be called, otherwise false.</returns>
    public bool TrySetUnitAsString(string value, params EntityMessageContainer[] messages )
    {
      return this.TrySetUnitAsString(value, ErrorHandlingEnum.None, messages);
    }
    #endregion
    /// <summary>
    /// See <see cref="DataInterfaceElement.UnitAsString"/>.
    /// </summary>
    public string UnitAsString
    {
      get
      {
        string result;
        // With ThrowException, a failed check throws instead of returning null.
        TryGetUnitAsString(out result, ErrorHandlingEnum.ThrowException);
        return result;
      }
      set
      {
        // A failed set throws; the value is stored on the target.
        TrySetUnitAsString(value, ErrorHandlingEnum.ThrowException);
      }
    }
  }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations
{
  /// <summary>
  /// Entity for one alarm autostart entry: alarm time, cycle time and a list of references to
  /// start-up modes. Every read and write passes through a Check chain first, so a failed check
  /// yields a default value instead of an exception.
  /// </summary>
  [Serializable]
  public class OSAlarmAutostart : global::torneTec.SystemDesk.Entities.EcuConfigurations.Core.EcuConfigurationContainer
  {
    #region Constructors

    /// <summary>
    /// Constructor that is called after object instantiation. Performs an initialization.
    /// </summary>
    /// <seealso cref="Initialize"/>
    public OSAlarmAutostart()
      : base(true)
    {
      // Initialize 
      this.InitializeByConstructor();
    }

    /// <internalonly />
    protected override void ShallowEntityUpdate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase sourceEntity)
    {
      // Primitives are copied before the base update runs, so the base logic already sees the
      // source's alarm and cycle times.
      InitializePrimitivesForCopy((OSAlarmAutostart)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    /// <internalonly />
    internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
    {
      // The references are collected into a separate list first because Delete may remove the
      // reference from AutoStartModes, and removing items while enumerating that collection would
      // invalidate the enumerator.
      List<NamedObjectReference> deleteList = new List<NamedObjectReference>();

      // This reads AutoStartModes through the checked getter; if that check ever fails the getter
      // returns null and the loop throws.
      foreach (NamedObjectReference nor in this.AutoStartModes)
      {
        deleteList.Add(nor);
      }

      foreach (NamedObjectReference nor in deleteList)
      {
        // Any reference that is empty, cannot resolve its target, or points at an object not
        // present as a copied value in the protocol is removed. After a deep copy only references
        // to objects copied in the same operation survive. The cast assumes the protocol is a
        // Hashtable; any other implementation makes the cast yield null and the ContainsValue call
        // throws.
        if (nor.IsEmpty || !nor.CheckGetTarget() || nor.Target == null || (protocol as Hashtable).ContainsValue(nor.Target) == false)
        {
          nor.Delete();
        }
      }
    }


    /// <summary>
    /// Constructor that is called by the ORMapper.
    /// </summary>
    /// <param name="init">Initialization data of the object</param>
    public OSAlarmAutostart(ORInitialize init)  : base(init) 
    {
      // The ORMapper constructor only creates the empty reference list; registration of owned
      // lists happens later in InitializeByORMapper, once the loaded data is in place.
      this.Initialize();
      }

    /// <summary>Object is initialized to a copy of source by the specified copyProtocol.</summary>
    /// <param name="source">Contains the values of the object that will be copied.</param>
    /// <param name="copyKind">Kind of copying</param>
    /// <param name="copyProtocol">Protocol about previously copied objects.</param>
    protected OSAlarmAutostart(OSAlarmAutostart source, CopyKind copyKind, ICopyProtocol copyProtocol)
      :base(source,  copyKind,  copyProtocol)
    {
      // The reference list is copied before the primitives and before the copy-kind hooks. A deep
      // copy copies the referenced list through the protocol so shared objects are copied once; a
      // shallow copy keeps references to the same targets.
      switch(copyKind) {
          case CopyKind.DeepCopy:
              this.autoStartModes = source.autoStartModes.DeepCopy(copyProtocol) as NamedObjectReferenceList;
              this.InitializePrimitivesForCopy(source);
              this.InitializeForDeepCopy(source, copyProtocol);
              break;
          case CopyKind.ShallowCopy:
              this.autoStartModes = source.autoStartModes.ShallowCopy() as NamedObjectReferenceList;
              this.InitializePrimitivesForCopy(source);
              this.InitializeForShallowCopy(source);
              break;
          default:
              // Any CopyKind value other than deep or shallow is rejected here rather than leaving
              // the list field null.
              string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
              throw new ArgumentException(message);
      }
    }

    #endregion Constructors
    
    #region Public Methods

#region AutoStartModes

        #region Property AutoStartModes

    /// <summary>
    /// Gets the value of the property AutoStartModes.
    /// </summary>
    /// <value>The property value or null if an error occurs.</value>
    /// <remarks>
    /// Do not use this property in a setup action.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    [System.ComponentModel.Category("Debug")]
    public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedObjectReferenceList AutoStartModes
    {
      get
      {
        INamedObjectReferenceList value;
        // The result of the Try call is ignored, so a failed check surfaces only as a null return
        // and no GUI message is raised.
        TryGetAutoStartModes(out value, ErrorHandlingEnum.WithoutGuiMessage);
        return value;
      }
    }
        #endregion

    #region Category Content Property AutoStartModes

    /// <summary>
    /// Gets the value of the property AutoStartModes.
    /// </summary>
    /// <value>The property value or null if an error occurs.</value>
    /// <remarks>
    /// Changes can be accessed and monitored in the user interface.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>        
    [System.ComponentModel.Category("Content")]
    public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedObjectReferenceList AutoStartModesGui
    {
      get
      {
        INamedObjectReferenceList value;
        // With GUI error handling, the stale GUI error for this property is cleared before
        // checking, so messages shown reflect only the current read.
        TryGetAutoStartModes(out value, ErrorHandlingEnum.WithGuiMessage);
        return value;
      }
    }

    #endregion
    
    #region Get

    /// <internalonly/>
    private INamedObjectReferenceList GetAutoStartModes()
    {
      return this.autoStartModes;
    }

    /// <summary>
    /// Try to get the value of the property AutoStartModes.
    /// </summary>
    /// <param name="value">contains the value, if the method was sucessful</param>
    /// <param name="errorHandling">Defines, if the messages shall have a user's view.</param>
    /// <param name="messages">Contains information about errors that occured during the function call.</param>
    /// <returns>True, if no error occured; otherwise false.</returns>
    /// <remarks>
    /// The method considers the constraints minOccurs and containment.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    private bool TryGetAutoStartModes(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ret = true;      
      // On failure the out value is set to null explicitly, because the C# out parameter must be
      // assigned on every path.
      if (this.CheckGetAutoStartModes(errorHandling, messages))
      {
        value = this.GetAutoStartModes();
      }
      else
      {
       ret = false;
       value = null;
      }
      return ret;
    }

    /// <summary>
    /// Try to get the value of the property AutoStartModes.
    /// </summary>
    /// <param name="value">contains the value, if the method was sucessful</param>
    /// <param name="messages">Contains information about errors that occured during the function call.</param>
    /// <returns>True, if no error occured; otherwise false.</returns>
    /// <remarks>
    /// The method considers the constraints minOccurs and containment.
    /// Do not use this method in a setup action.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    public bool TryGetAutoStartModes(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
    {
      return this.TryGetAutoStartModes(out value, ErrorHandlingEnum.UnknownForCaller, messages);
    }
    #endregion

    #region CheckGet

    /// <internalonly/>
    internal bool InternalCheckGetAutoStartModes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    /// <summary>
    /// Checks, if the value of the property AutoStartModes.
    /// </summary>
    /// <returns>True, if the property could be read; otherwise false.</returns>
    /// <remarks>
    /// The method includes only custom checks.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    public bool CheckGetAutoStartModes(params EntityMessageContainer[] messages)
    {
      return this.CheckGetAutoStartModes(ErrorHandlingEnum.UnknownForCaller, messages);
    }

    /// <internalonly/>
    internal bool CheckGetAutoStartModes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.WithGuiMessage)
      {
        // The key removed is "AutoStartModesGui", the name of the GUI property, so errors are
        // tracked against the property the user interface binds to.
        this.PropertyErrorMessages.Remove(AutoStartModesPropertyName);
      }

      bool ret = true;
      
      // The short-circuit && stops at the first failing check, so later checks add no messages
      // once one has failed.
      ret = ret && this.CheckAutoStartModes(errorHandling, messages);
      ret = ret && this.InternalCheckGetAutoStartModes(errorHandling, messages);
      return ret;
    }
    #endregion

    #region Check
    #region Base Checks

    /// <internalonly/>
    private bool CheckAutoStartModes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ret = true;
      
      ret = ret && this.InternalCheckAutoStartModes(errorHandling, messages);
      return ret;
    }

    /// <internalonly/>
    private bool InternalCheckAutoStartModes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion
    #endregion

    #endregion Property AutoStartModes
#region AlarmTime

        #region Property AlarmTime

    /// <summary>
    /// Gets the value of the property AlarmTime.
    /// </summary>
    /// <value>The property value or 0 if an error occurs.</value>
    /// <remarks>
    /// Do not use this property in a setup action.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    [System.ComponentModel.Category("Debug")]
    public double AlarmTime
    {
      get
      {
        double value;
        // A failed read returns 0, which cannot be told apart from a stored alarm time of 0
        // through this property; use TryGetAlarmTime to distinguish them.
        TryGetAlarmTime(out value, ErrorHandlingEnum.WithoutGuiMessage);
        return value;
      }
      set
      {
        // A failed write is silently dropped here; the property keeps its old value and no GUI
        // message is raised.
        TrySetAlarmTime(value, ErrorHandlingEnum.WithoutGuiMessage);
      }
    }
        #endregion

    #region Category Content Property AlarmTime

    /// <summary>
    /// Gets the value of the property AlarmTime.
    /// </summary>
    /// <value>The property value or 0 if an error occurs.</value>
    /// <remarks>
    /// Changes can be accessed and monitored in the user interface.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>        
    [System.ComponentModel.Category("Content")]
    public double AlarmTimeGui
    {
      get
      {
        double value;
        TryGetAlarmTime(out value, ErrorHandlingEnum.WithGuiMessage);
        return value;
      }
      set
      {
        TrySetAlarmTime(value, ErrorHandlingEnum.WithGuiMessage);
      }
    }

    #endregion
    
    #region Get

    /// <internalonly/>
    private double GetAlarmTime()
    {
      return this.alarmTime;
    }

    /// <internalonly/>
    internal void SetAlarmTime(double value)
    {
      // Writing an equal value records no undo step and raises no change notification, so repeated
      // assignments leave the undo history unchanged. Comparison is exact double equality, so NaN
      // always counts as a change.
      if (this.alarmTime != value) 
      {
        // The undo command is created with the old value before the field is overwritten;
        // reversing these two lines would record the new value as both old and new.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "AlarmTime", this.alarmTime, value);
        this.alarmTime = value; 
        // Notification comes last so listeners read the already updated field.
        this.NotifyPropertyChanged("AlarmTime");
      }
    }

    /// <summary>
    /// Try to get the value of the property AlarmTime.
    /// </summary>
    /// <param name="value">contains the value, if the method was sucessful</param>
    /// <param name="errorHandling">Defines, if the messages shall have a user's view.</param>
    /// <param name="messages">Contains information about errors that occured during the function call.</param>
    /// <returns>True, if no error occured; otherwise false.</returns>
    /// <remarks>
    /// The method considers the constraints minOccurs and containment.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    private bool TryGetAlarmTime(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ret = true;      
      if (this.CheckGetAlarmTime(errorHandling, messages))
      {
        value = this.GetAlarmTime();
      }
      else
      {
       ret = false;
       // A failed check yields 0, so callers must use the return value to tell failure from a real
       // 0.
       value = 0;
      }
      return ret;
    }

    /// <summary>
    /// Try to get the value of the property AlarmTime.
    /// </summary>
    /// <param name="value">contains the value, if the method was sucessful</param>
    /// <param name="messages">Contains information about errors that occured during the function call.</param>
    /// <returns>True, if no error occured; otherwise false.</returns>
    /// <remarks>
    /// The method considers the constraints minOccurs and containment.
    /// Do not use this method in a setup action.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    public bool TryGetAlarmTime(out double value, params EntityMessageContainer[] messages)
    {
      return this.TryGetAlarmTime(out value, ErrorHandlingEnum.UnknownForCaller, messages);
    }
    #endregion

    #region CheckGet

    /// <internalonly/>
    internal bool CheckGetAlarmTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.WithGuiMessage)
      {
        this.PropertyErrorMessages.Remove(AlarmTimePropertyName);
      }

      bool ret = true;
      
      ret = ret && this.CheckAlarmTime(errorHandling, messages);
      ret = ret && this.InternalCheckGetAlarmTime(errorHandling, messages);
      return ret;
    }

    /// <internalonly/>
    internal bool InternalCheckGetAlarmTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    /// <summary>
    /// Checks, if the value of the property AlarmTime.
    /// </summary>
    /// <returns>True, if the property could be read; otherwise false.</returns>
    /// <remarks>
    /// The method includes only custom checks.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    public bool CheckGetAlarmTime(params EntityMessageContainer[] messages)
    {
      return this.CheckGetAlarmTime(ErrorHandlingEnum.UnknownForCaller, messages);
    }
    #endregion

    #region Set

    /// <summary>
    /// Try to set the value of the property AlarmTime.
    /// </summary>
    /// <param name="value">To be set value</param>
    /// <param name="errorHandling">Defines, if the messages shall have a user's view.</param>
    /// <param name="messages">Contains information about errors that occured while trying to set the property.</param>
    /// <returns>True, if no error occured; otherwise false.</returns>
    /// <remarks>
    /// The method considers the constraints maxOccurs and containment.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    private bool TrySetAlarmTime(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ret = true;
      if (this.CheckSetAlarmTime(value, errorHandling, messages))
      {
        SetAlarmTime(value);
      }
      else
      {
       ret = false;
      }
      return ret;
    }

    /// <summary>
    /// Try to set the value of the property AlarmTime.
    /// </summary>
    /// <param name="value">To be set value</param>
    /// <param name="messages">Contains information about errors that occured while trying to set the property.</param>
    /// <returns>True, if no error occured; otherwise false.</returns>
    /// <remarks>
    /// The method considers the constraints maxOccurs and containment.
    /// Do not use this method in a setup action.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    public bool TrySetAlarmTime(double value, params EntityMessageContainer[] messages)
    {
      return this.TrySetAlarmTime(value, ErrorHandlingEnum.UnknownForCaller, messages);
    }
    #endregion

    #region CheckSet

    /// <internalonly/>
    internal bool CheckSetAlarmTime(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.WithGuiMessage)
      {
        this.PropertyErrorMessages.Remove(AlarmTimePropertyName);
      }
      bool ret = true;
      
      // Writeability is checked first; for a read-only object, the value checks are never reached.
      ret = ret && this.CheckIsWriteable(errorHandling, messages);
      ret = ret && this.CheckAlarmTime(errorHandling,  messages);
      ret = ret && this.InternalCheckSetAlarmTime(value, errorHandling, messages);
      return ret;
    }

    /// <internalonly/>
    internal bool InternalCheckSetAlarmTime(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    /// <summary>
    /// Checks, if the value of the property AlarmTime can be set to the specified value.
    /// </summary>
    /// <param name="value">Value to be checked. </param>
    /// <param name="messages">Contains information about errors that occured while trying to set the property.</param>
    /// <returns>
    /// True, if the property could be set; otherwise false.
    /// </returns>
    /// <remarks>
    /// The method checks if the value be set regarding the constraints minOccurs and containment.
    /// The method includes only custom checks.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    public bool CheckSetAlarmTime(double value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetAlarmTime(value, ErrorHandlingEnum.UnknownForCaller, messages);
    }
    #endregion

    #region Check
    #region Base Checks

    /// <internalonly/>
    private bool CheckAlarmTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ret = true;
      
      ret = ret && this.InternalCheckAlarmTime(errorHandling, messages);
      return ret;
    }

    /// <internalonly/>
    private bool InternalCheckAlarmTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion
    #endregion

    #endregion Property AlarmTime
#region CycleTime

        #region Property CycleTime

    /// <summary>
    /// Gets the value of the property CycleTime.
    /// </summary>
    /// <value>The property value or 0 if an error occurs.</value>
    /// <remarks>
    /// Do not use this property in a setup action.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    [System.ComponentModel.Category("Debug")]
    public double CycleTime
    {
      get
      {
        double value;
        TryGetCycleTime(out value, ErrorHandlingEnum.WithoutGuiMessage);
        return value;
      }
      set
      {
        TrySetCycleTime(value, ErrorHandlingEnum.WithoutGuiMessage);
      }
    }
        #endregion

    #region Category Content Property CycleTime

    /// <summary>
    /// Gets the value of the property CycleTime.
    /// </summary>
    /// <value>The property value or 0 if an error occurs.</value>
    /// <remarks>
    /// Changes can be accessed and monitored in the user interface.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>        
    [System.ComponentModel.Category("Content")]
    public double CycleTimeGui
    {
      get
      {
        double value;
        TryGetCycleTime(out value, ErrorHandlingEnum.WithGuiMessage);
        return value;
      }
      set
      {
        TrySetCycleTime(value, ErrorHandlingEnum.WithGuiMessage);
      }
    }

    #endregion
    
    #region Get

    /// <internalonly/>
    private double GetCycleTime()
    {
      return this.cycleTime;
    }

    /// <internalonly/>
    internal void SetCycleTime(double value)
    {
      // Same rule as for the alarm time: only a real change creates an undo step and a
      // notification, with the old value captured before assignment.
      if (this.cycleTime != value) 
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "CycleTime", this.cycleTime, value);
        this.cycleTime = value; 
        this.NotifyPropertyChanged("CycleTime");
      }
    }

    /// <summary>
    /// Try to get the value of the property CycleTime.
    /// </summary>
    /// <param name="value">contains the value, if the method was sucessful</param>
    /// <param name="errorHandling">Defines, if the messages shall have a user's view.</param>
    /// <param name="messages">Contains information about errors that occured during the function call.</param>
    /// <returns>True, if no error occured; otherwise false.</returns>
    /// <remarks>
    /// The method considers the constraints minOccurs and containment.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    private bool TryGetCycleTime(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ret = true;      
      if (this.CheckGetCycleTime(errorHandling, messages))
      {
        value = this.GetCycleTime();
      }
      else
      {
       ret = false;
       // A failed check yields 0; only the return value tells failure from a stored cycle time of
       // 0.
       value = 0;
      }
      return ret;
    }

    /// <summary>
    /// Try to get the value of the property CycleTime.
    /// </summary>
    /// <param name="value">contains the value, if the method was sucessful</param>
    /// <param name="messages">Contains information about errors that occured during the function call.</param>
    /// <returns>True, if no error occured; otherwise false.</returns>
    /// <remarks>
    /// The method considers the constraints minOccurs and containment.
    /// Do not use this method in a setup action.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    public bool TryGetCycleTime(out double value, params EntityMessageContainer[] messages)
    {
      return this.TryGetCycleTime(out value, ErrorHandlingEnum.UnknownForCaller, messages);
    }
    #endregion

    #region CheckGet

    /// <internalonly/>
    internal bool CheckGetCycleTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.WithGuiMessage)
      {
        this.PropertyErrorMessages.Remove(CycleTimePropertyName);
      }

      bool ret = true;
      
      ret = ret && this.CheckCycleTime(errorHandling, messages);
      ret = ret && this.InternalCheckGetCycleTime(errorHandling, messages);
      return ret;
    }

    /// <internalonly/>
    internal bool InternalCheckGetCycleTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    /// <summary>
    /// Checks, if the value of the property CycleTime.
    /// </summary>
    /// <returns>True, if the property could be read; otherwise false.</returns>
    /// <remarks>
    /// The method includes only custom checks.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    public bool CheckGetCycleTime(params EntityMessageContainer[] messages)
    {
      return this.CheckGetCycleTime(ErrorHandlingEnum.UnknownForCaller, messages);
    }
    #endregion

    #region Set

    /// <summary>
    /// Try to set the value of the property CycleTime.
    /// </summary>
    /// <param name="value">To be set value</param>
    /// <param name="errorHandling">Defines, if the messages shall have a user's view.</param>
    /// <param name="messages">Contains information about errors that occured while trying to set the property.</param>
    /// <returns>True, if no error occured; otherwise false.</returns>
    /// <remarks>
    /// The method considers the constraints maxOccurs and containment.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    private bool TrySetCycleTime(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ret = true;
      if (this.CheckSetCycleTime(value, errorHandling, messages))
      {
        SetCycleTime(value);
      }
      else
      {
       ret = false;
      }
      return ret;
    }

    /// <summary>
    /// Try to set the value of the property CycleTime.
    /// </summary>
    /// <param name="value">To be set value</param>
    /// <param name="messages">Contains information about errors that occured while trying to set the property.</param>
    /// <returns>True, if no error occured; otherwise false.</returns>
    /// <remarks>
    /// The method considers the constraints maxOccurs and containment.
    /// Do not use this method in a setup action.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    public bool TrySetCycleTime(double value, params EntityMessageContainer[] messages)
    {
      return this.TrySetCycleTime(value, ErrorHandlingEnum.UnknownForCaller, messages);
    }
    #endregion

    #region CheckSet

    /// <internalonly/>
    internal bool CheckSetCycleTime(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.WithGuiMessage)
      {
        this.PropertyErrorMessages.Remove(CycleTimePropertyName);
      }
      bool ret = true;
      
      // Writeability is checked first, so a read-only object fails before any value check is made.
      ret = ret && this.CheckIsWriteable(errorHandling, messages);
      ret = ret && this.CheckCycleTime(errorHandling,  messages);
      ret = ret && this.InternalCheckSetCycleTime(value, errorHandling, messages);
      return ret;
    }

    /// <internalonly/>
    internal bool InternalCheckSetCycleTime(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    /// <summary>
    /// Checks, if the value of the property CycleTime can be set to the specified value.
    /// </summary>
    /// <param name="value">Value to be checked. </param>
    /// <param name="messages">Contains information about errors that occured while trying to set the property.</param>
    /// <returns>
    /// True, if the property could be set; otherwise false.
    /// </returns>
    /// <remarks>
    /// The method checks if the value be set regarding the constraints minOccurs and containment.
    /// The method includes only custom checks.
    /// Usage: <see cref="EntityMessage"/>
    /// </remarks>
    public bool CheckSetCycleTime(double value, params EntityMessageContainer[] messages)
    {
      return this.CheckSetCycleTime(value, ErrorHandlingEnum.UnknownForCaller, messages);
    }
    #endregion

    #region Check
    #region Base Checks

    /// <internalonly/>
    private bool CheckCycleTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ret = true;
      
      ret = ret && this.InternalCheckCycleTime(errorHandling, messages);
      return ret;
    }

    /// <internalonly/>
    private bool InternalCheckCycleTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion
    #endregion

    #endregion Property CycleTime

    #endregion

    #region WilsonORMapper Methods

    #region Initialize
    /// <internalonly/>
    private void Initialize()
    {
      // The fixed Guid identifies this reference list; every instance gets a list with the same
      // Guid, so it marks the role rather than the object.
      this.autoStartModes = new NamedObjectReferenceList(new Guid("6BC01CAF-A093-4533-8BFE-0F3009CBD1BA"));
    }

    /// <internalonly/>          
    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();

      // The exact type test skips these steps when a derived class is constructed, so the most
      // derived type can register its own lists and make itself persistent once its own
      // initialization is complete.
      if (this.GetType() == typeof(OSAlarmAutostart))
      {
        this.InitializeSubsettedRolls();
      }

      if (this.GetType() == typeof(OSAlarmAutostart))
      {
        // Persistence is requested only after the list exists and is registered, so the object is
        // stored with its owned list in place.
        this.MakePersistent();
      }
    }

    /// <internalonly/>
    private void InternalInitialize() {}

    /// <summary>
    /// Initialize is called by the ORMapper after loading the object.
    /// Is called for each object that is loaded, so use InitializeSubsettedRolls()
    /// to maintain singleton property of the EntityList.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      this.InternalInitialize();

      // Called for every loaded object; the exact type test keeps a subclass from registering the
      // owned lists twice through this base call.
      if (this.GetType() == typeof(OSAlarmAutostart))
      {
        this.InitializeSubsettedRolls();
      }
    }

    /// <internalonly/>
    private void InitializeForDeepCopy(OSAlarmAutostart source, ICopyProtocol copyProtocol)
    {
    }

    /// <internalonly/>
    private void InitializeForShallowCopy(OSAlarmAutostart source)
    {
    }

    #endregion

    #region DeepCopy
    /// <summary>Used to create a copy of this object.</summary>
    /// <param name="copyProtocol">The Protocol is used to make sure no object is copied twice.</param>
    /// <returns>A copy of this object where there are no references to the original.</returns>
    /// <internalonly />
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The protocol maps originals to copies, so an object reached twice in one deep copy returns
      // the same copy and cycles do not recurse endlessly.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        OSAlarmAutostart retVal = new OSAlarmAutostart(this, CopyKind.DeepCopy, copyProtocol);
        // The copy goes through the ORMapper initialization path so its reference list is
        // registered as owned, just like a loaded object.
        retVal.InitializeByORMapper();

        return retVal;
      }
    }
    #endregion DeepCopy
    
    #region ShallowCopy
    /// <summary>Creates a copy of this object, but without copying other objects 
    /// referenced with NamedObjectReference or AssignedAttributeReference to them.</summary>
    /// <returns>A shallow copy of this object.</returns>
    /// <internalonly />
    public override object ShallowCopy()
    {
      // No protocol is passed, since a shallow copy does not follow references and has no shared
      // objects to track.
      OSAlarmAutostart retVal = new OSAlarmAutostart(this, CopyKind.ShallowCopy, null);
      retVal.InitializeShallowCopy(this);

      return retVal;
    }
    #endregion ShallowCopy

    #region InitializePrimitivesForCopy
    
    /// <internalonly/>
    private void InitializePrimitivesForCopy(OSAlarmAutostart source)
    {
      // Only value fields are copied here; the reference list is handled separately by each copy
      // path.
      this.alarmTime = (double)source.alarmTime;
      this.cycleTime = (double)source.cycleTime;
    }

    #endregion

    #region SubsettingInitFunctions
    
    /// <summary>Initializes all subsetted rolls.</summary>
    /// <internalonly />
    protected override void InitializeSubsettedRolls()
    {
      // The list is registered before the base call, so the owned lists of this class are known
      // before the base class registers its own.
      this.OwnedEntities.RegisterEntityList(this.autoStartModes);
      base.InitializeSubsettedRolls();
    }
    #endregion SubsettedInitFunctions

    #endregion WilsonORMapper Methods

    #region Private Fields

    /// <internalonly/>
    private const string AutoStartModesPropertyName = "AutoStartModesGui";
    
    /// <internalonly/>
    private const string AlarmTimePropertyName = "AlarmTimeGui";
    
    /// <internalonly/>
    private const string CycleTimePropertyName = "CycleTimeGui";
    
    /// <internalonly/>
    private double alarmTime;

    /// <internalonly/>
    private double cycleTime;

    /// <internalonly/>
    private NamedObjectReferenceList autoStartModes;

    #endregion Private Fields
  }
}

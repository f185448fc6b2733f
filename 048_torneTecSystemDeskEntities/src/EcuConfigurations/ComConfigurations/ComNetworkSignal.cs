using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;

using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations
{
  /// <summary>
  /// Complete Entity class to represent 'Network Signal' objects.
  /// </summary>
  /// <remarks>
  /// Please use TrySetXXX(value, Messages)/TryGetXXX(out value, Messages) for attribute XXX instead of using properties.<br></br>
  /// Before setting or getting this attribute's value, check the return value of TrySetXXX()/TryGetXXX() methods to decide whether subsequent action is allowed.<br></br>
  /// Example:
  /// <code>
  ///    EntityMessageContainer container = new EntityMessageContainer();
  ///    // ...
  ///    bool result = XXX.TryGetXXX(out value, container);
  ///    if (result)
  ///    {
  ///       value = XXX.XXX;
  ///    }
  ///    // ...
  /// </code>
  /// </remarks>
  [Serializable()]
  [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("ComConfiguration", "Owner")]
  public class ComNetworkSignal : EcuConfigurationContainer
  {

    #region "WIS - Model Element Attributes"

    /// <summary>
    /// Constant variable that holds the property name 'DirectionGui'
    /// </summary>
    private const string DirectionPropertyName = "DirectionGui";

    /// <summary>
    /// Constant variable that holds the property name 'ByteOrderGui'
    /// </summary>
    private const string ByteOrderPropertyName = "ByteOrderGui";

    /// <summary>
    /// Constant variable that holds the property name 'IPduGui'
    /// </summary>
    private const string IPduPropertyName = "IPduGui";

    /// <summary>
    /// Constant variable that holds the property name 'ComUpdateGui'
    /// </summary>
    private const string ComUpdatePropertyName = "ComUpdateGui";

    /// <summary>
    /// Constant variable that holds the property name 'ComConfigurationGui'
    /// </summary>
    private const string ComConfigurationPropertyName = "ComConfigurationGui";

    /// <summary>
    /// Constant variable that holds the property name 'BitPositionGui'
    /// </summary>
    private const string BitPositionPropertyName = "BitPositionGui";

    /// <summary>
    /// Constant variable that holds the property name 'FirstTimeoutFactorGui'
    /// </summary>
    private const string FirstTimeoutFactorPropertyName = "FirstTimeoutFactorGui";

    /// <summary>
    /// Constant variable that holds the property name 'SizeGui'
    /// </summary>
    private const string SizePropertyName = "SizeGui";

    /// <summary>
    /// Constant variable that holds the property name 'TimeoutFactorGui'
    /// </summary>
    private const string TimeoutFactorPropertyName = "TimeoutFactorGui";

    /// <summary>
    /// Member variable that holds the <c>bit position</c> of this class instance.
    /// </summary>
    /// <remarks>
    /// Associated Properties <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal.BitPositionGui"/>, SetBitPosition<br></br>
    /// Associated Messages: 
    /// EcuConfigurations.ComNetworkSignalExceedsIPduErrorMessage
    /// </remarks>
    private uint bitPosition;

    /// <summary>
    /// Member variable that holds the <c>firstTimeoutFactor</c> of this class instance.
    /// </summary>
    /// <remarks>
    /// Associated Properties <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal.FirstTimeoutFactorGui"/>, SetFirstTimeoutFactor<br></br>
    /// </remarks>
    private uint firstTimeoutFactor;

    /// <summary>
    /// Member variable that holds the <c>size</c> of this class instance.
    /// </summary>
    /// <remarks>
    /// Associated Properties <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal.SizeGui"/>, SetSize<br></br>
    /// Associated Messages: 
    /// EcuConfigurations.ComNetworkSignalExceedsIPduErrorMessage
    /// </remarks>
    private uint size;

    /// <summary>
    /// Member variable that holds the <c>timeoutFactor</c> of this class instance.
    /// </summary>
    /// <remarks>
    /// Associated Properties <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal.TimeoutFactorGui"/>, SetTimeoutFactor<br></br>
    /// </remarks>
    private uint timeoutFactor;

    /// <summary>
    /// Member variable that holds the <c>direction</c> of this class instance.
    /// </summary>
    /// <remarks>
    /// Associated Properties <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal.DirectionGui"/>, SetDirection<br></br>
    /// </remarks>
    private ComDirectionEnum direction;

    /// <summary>
    /// Member variable that holds the <c>byteOrder</c> of this class instance.
    /// </summary>
    /// <remarks>
    /// Associated Properties <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal.ByteOrderGui"/>, SetByteOrder<br></br>
    /// </remarks>
    private ComByteOrderEnum byteOrder;

    #endregion


    #region "WIS - Model Element Associations"

    /// <summary>
    /// Member variable that holds the <c>iPdu</c> of this class instance.
    /// </summary>
    /// <remarks>
    /// Associated Properties <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal.IPduGui"/>, SetIPdu<br></br>
    /// Associated Roles: IPdu
    /// </remarks>
    private NamedObjectReference iPdu;

    /// <summary>
    /// Member variable that holds the <c>comUpdate</c> of this class instance.
    /// </summary>
    /// <remarks>
    /// Associated Properties <see cref="torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations.ComNetworkSignal.ComUpdateGui"/>, SetComUpdate<br></br>
    /// Associated Roles: ComUpdate
    /// </remarks>
    private ComUpdate comUpdate;

    #endregion


    #region "WIS - Database Access"

    /// <summary>
    /// Member variable that holds the <c>IPdu</c> of this class instance for the purpose of Write and Read database access.
    /// </summary>
    /// <remarks>
    /// - Holds the phyiscal <c>IPdu ID</c><br></br>
    /// - ORM property id it is associated with is <br></br>
    /// </remarks>
    private Guid iPduId;

    /// <summary>
    /// Member variable that holds the <c>comUpdate</c> of this class instance for the purpose of Write and Read database access.
    /// </summary>
    /// <remarks>
    /// - Holds the phyiscal <c>ComUpdate ID</c><br></br>
    /// - ORM property id it is associated with is <br></br>
    /// </remarks>
    private Guid comUpdateId;

    #endregion

    /// <summary> 
    /// Default Icon of the Entity
    /// </summary>
    public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.EcuConfigurations.ComNetworkSignalDefault", torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties.EcuConfigurationsResources.ComNetworkSignalDefault);

    /// <summary> 
    /// List of all possibe Icons
    /// </summary>
    public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };

    /// <summary>
    /// Initializes a new instance of the 'Network Signal' class.
    /// </summary>
    public ComNetworkSignal()
      :
        base(true)
    {
      // The parameterless path builds, registers and persists a fresh entity. The ORM and copy
      // constructors skip this call.
      InitializeByConstructor();
    }


    #region QualifiedName

    /// <summary>
    /// Gets the string sequence which uniquely identifies the object within the model.
    /// </summary>
    /// <returns>Qualified name of this entity</returns>
    public override Pathname QualifiedName
    {
      get
      {
        if (CheckGetName())
        {

          // The configuration path is used only if the owner is a readable ComConfiguration whose
          // own name can be read. Otherwise the signal falls back to its bare name.
          if (CheckGetComConfiguration() && (ComConfiguration != null) && (ComConfiguration.CheckGetQualifiedName()))
          {
            Pathname ownerPathname = ComConfiguration.QualifiedName;
            // An example path is "<configuration path>/NetworkSignals/<signal name>".
            return ownerPathname.AppendPathSegment("NetworkSignals").AppendPathSegment(Name);
          }
          else
          {
            // A signal that is not yet placed is identified by its name alone.
            return new Pathname(Name);
          }
        }
        else
        {
          // An empty Pathname is returned when the name itself cannot be read.
          return new Pathname();
        }
      }
    }
    #endregion

    #region Shallow Copie

    /// <summary>
    /// Updates this entity with primitive data of the source. In addition, every inherited class should implement this method to provide addtional initializations 
    /// </summary>
    /// <param name="sourceEntity"></param>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // Primitives are copied before the base update, so base logic that reads them already sees
      // the source values.
      InitializePrimitivesForCopy((ComNetworkSignal)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }


    /// <summary>
    /// Initializes this entity for the shallow copy operation.
    /// </summary>
    /// <param name="source">the entity to copy from.</param>
    private void InitializeForShallowCopy(ComNetworkSignal source)
    { 
    }

    #endregion

    #region bitPosition

    /// <summary>
    /// Checks whether the <c>bit position</c> for this class instance can be set.
    /// </summary>
    /// <param name="value">The value of <c>BitPosition</c> that shall be checked.</param>
    /// <param name="errorHandling">Details of the error handling strategy.</param>
    /// <param name="messages">An optional list of <c>EntityMessageContainer</c> objects that is searched for solutions.</param>
    /// <returns>true, if the <c>BitPosition</c> can be set.</returns>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.
    /// Please provide the class specific implementation <see cref="InternalCheckSetBitPosition">here</see>
    /// </remarks>
    internal bool InternalCheckSetBitPosition(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      // Sixty-four bits is the limit used whenever the IPdu reference does not resolve to a
      // ComIPdu, so an unlinked signal is still bounded rather than unchecked.
      uint ipduSize = 64;
      ComIPdu ipdu;
      // IPdu goes through the checked getter with ReportAndThrowExceptionImmediately, so a failing
      // IPdu get check throws here instead of falling back to 64.
      if (IPdu.TryTargetAs<ComIPdu>(out ipdu))
      {
        ipduSize = ipdu.ComIPduSize;
      }
      // The signal must fit inside the IPdu: the new start bit plus the stored size may not exceed
      // the IPdu size. With a 64-bit IPdu, start bit 56 and size 8 give 64 and pass, while start
      // bit 60 and size 8 give 68 and fail.
      if (value + size > ipduSize)
      {
        // The `&=` only matters if more checks are added later. The error is reported under the
        // GUI property name, so it is shown against BitPositionGui and is cleared again when that
        // property is next checked with DisallowingAndClearingMessages.
        result &= DoErrorHandlingSetter(BitPositionPropertyName, SystemDesk.Entities.Properties.EcuConfigurationsProperties.EcuConfigurationsResources.ComNetworkSignalExceedsIPduErrorMessage, null, errorHandling, messages);
      }
      return result;
    }
    #endregion

    #region size

    /// <summary>
    /// Checks whether {0} for this class instance can be set.
    /// </summary>
    /// <param name="value">The value of <c>{0}</c> that shall be checked.</param>
    /// <param name="errorHandling">Details of the error handling strategy.</param>
    /// <param name="messages">An optional list of <c>EntityMessageContainer</c> objects that is searched for solutions.</param>
    /// <returns>true, if the <c>{0}</c> can be set.</returns>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetSize">here</see>
    /// </remarks>
    internal bool InternalCheckSetSize(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      uint ipduSize = 64;
      ComIPdu ipdu;
      // IPdu is read through the throwing getter here as well, as in the bit position check; only
      // a reference that fails to resolve to a ComIPdu falls back to 64.
      if (IPdu.TryTargetAs<ComIPdu>(out ipdu))
      {
        ipduSize = ipdu.ComIPduSize;
      }
      // This mirrors the bit position check with the roles swapped. The new size plus the stored
      // start bit must not exceed the IPdu size, so with a 64-bit IPdu and start bit 40 a size of
      // 24 passes (64) and a size of 25 fails (65).
      if (value + bitPosition > ipduSize)
      {
        // The error goes under SizePropertyName, so a later Size check in clearing mode removes
        // it. A BitPosition check does not clear it, even though both checks test the same sum.
        result &= DoErrorHandlingSetter(SizePropertyName, SystemDesk.Entities.Properties.EcuConfigurationsProperties.EcuConfigurationsResources.ComNetworkSignalExceedsIPduErrorMessage, null, errorHandling, messages);
      }
      return result;
    }
    #endregion

    #region Icon

    /// <summary>
    /// All additional Icons of this Entity
    /// </summary>
    public override EntityImageDictionary EntityImages
    {
      // The base image set is extended with this class's icons every time the getter is read.
      get { return base.EntityImages.AddRange(AllIcons); }
    }

    /// <summary>
    /// Default Icon of this Entity
    /// </summary>
    public override KeyValuePair<string, Image> DefaultImageInformation
    {
      // The same static icon pair is returned every time.
      get { return DefaultIcon; }
    }
    #endregion Icon

    #region Debugging

    /// <summary>
    /// Returns if the Entity is visible in SystemDesk
    /// </summary>
    [CategoryAttribute("Debug")]
    public override bool IsBrowsableEntity
    {
      // This signal always appears as a node in the browse tree.
      get { return true; }
    }

    /// <summary>
    /// The QualifiedName in the SystemDesk tree
    /// </summary>
    [CategoryAttribute("Debug")]
    public override Pathname VisibleQualifiedName
    {
      get
      {
        if (CheckGetName())
        {
          // This mirrors QualifiedName, but builds on the owner's visible name, so the tree path
          // can differ from the model path.
          if (CheckGetComConfiguration() && (ComConfiguration != null) && (ComConfiguration.CheckGetQualifiedName()))
          {
            Pathname ownerPathname = ComConfiguration.VisibleQualifiedName;
            return ownerPathname.AppendPathSegment("NetworkSignals").AppendPathSegment(Name);
          }
          else
          {
            return new Pathname(Name);
          }
        }
        else
        {
          return new Pathname();
        }
      }
    }

    /// <summary>
    /// This function gets the currently represenwd SystemDesk Tree instance
    /// </summary>
    /// <returns>Visible Entity</returns>
    [CategoryAttribute("Debug")]
    public override IBrowsableEntity GetVisibleEntity()
    {
      // The signal represents itself in the tree; no proxy is used.
      return this;
    }
    #endregion


    #region ORInitialize

    /// <summary>
    /// Initializes a new instance of the 'Network Signal' class.
    /// </summary>
    /// <param name="init">given by OR Mapper.</param>
    public ComNetworkSignal(ORInitialize init) : base(init)
    {
      // Only the IPdu reference is created here. Persisting and registering roles are left to
      // InitializeByORMapper, which the mapper or DeepCopy calls next.
      Initialize();
    }


    #endregion

    #region DeepCopy

    /// <summary> 
    /// Constructor called on deep, shallow copy.
    /// </summary>
    /// <param name="source"></param> 
    /// <param name="copyKind">Determines what kind of copy shall be performed (Deep,Shallow).</param> 
    /// <param name="copyProtocol"></param> 
    protected ComNetworkSignal(ComNetworkSignal source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // Primitives are copied by value in both branches. The branches differ only in how the two
      // associations are copied.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // Don't call the empty Constructor (because the deep copy process is responsible for creating the guts of the object tree) 
          // Horizontal members.
          iPdu = source.iPdu.DeepCopy(copyProtocol) as NamedObjectReference;
          // A null update bit stays null in the copy; no ComUpdate is created for it.
          if (source.comUpdate != null)
          {
            comUpdate = source.comUpdate.DeepCopy(copyProtocol) as ComUpdate;
          }
          else
          {
            comUpdate = null;
          }
          // The copied ComUpdate is re-owned by this copy. UpdateOwnerAfterCopy is handed null
          // when the source had no update bit.
          UpdateOwnerAfterCopy(comUpdate);
          InitializePrimitivesForCopy(source);
          // Extending classes can handle additional initialization process
          InitializeForDeepCopy(source, copyProtocol);
          break;
        case CopyKind.ShallowCopy:
          // In a shallow copy the reference object is copied, but comUpdate below stays the very
          // same instance as in the source.
          iPdu = source.iPdu.ShallowCopy() as NamedObjectReference;
          // Both signals now point at one ComUpdate instance; changes through either one are seen
          // by the other.
          comUpdate = source.comUpdate;
          InitializePrimitivesForCopy(source);
          // Extending classes can handle additional initialization process
          InitializeForShallowCopy(source);
          break;
        // Only DeepCopy and ShallowCopy are handled; any other CopyKind throws ArgumentException
        // before the owner update below runs.
        default:
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          // The message names the unsupported kind.
          throw new ArgumentException(message);
      }
      //The owner list has to be set after copying. It's not possible to do BelongsToList again in ArchElem.cs DeepCopy(). So we have to set the FormerOwner here
      UpdateOwnerAfterCopy(iPdu);
    }

    #endregion

    #region Property Direction
    #region Direction, DirectionGui

    /// <summary>
    /// The direction of a signal can be set. 
    /// </summary>
    [CategoryAttribute("Debug")]
    public ComDirectionEnum Direction
    {
      get
      {
        ComDirectionEnum value;
        // This is the code-facing getter. It throws on the first error, while DirectionGui instead
        // collects messages and shows them.
        TryGetDirection(out value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
        return value;
      }
      set
      {
        TrySetDirection(value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
      }
    }

    /// <summary>
    /// The direction of a signal. Either SEND or RECEIVE.
    /// </summary>
    [CategoryAttribute("Content")]
    public ComDirectionEnum DirectionGui
    {
      get
      {
        ComDirectionEnum value;
        // In GUI mode the return value is ignored, so a blocked read shows the fallback value.
        TryGetDirection(out value, ErrorHandlingEnum.DisallowingAndClearingMessages);
        return value;
      }
      set
      {
        // A rejected GUI write is silently ignored apart from the property message it leaves
        // behind.
        TrySetDirection(value, ErrorHandlingEnum.DisallowingAndClearingMessages);
      }
    }

    #endregion

    #region GetDirection
    /// <summary>
    /// Gets the wrapped value of the <c>direction</c> member variable.
    /// Only called from CLR
    /// </summary>
    /// <returns>the current value of the <c>direction</c> class instance.</returns>
    private ComDirectionEnum GetDirection()
    {
      return direction;
    }
    #endregion

    #region SetDirection
    /// <summary>
    /// Stores the given value into the <c>direction</c> member variable of this class instance. 
    /// </summary>
    /// <param name="value">the value to be stored.</param>
    /// <remarks>this method raises the <c>NotifyPropertyChanged</c> event for the <c>Direction</c>, if its stored value has changed.</remarks>
    /// Only called from CLR
    internal void SetDirection(ComDirectionEnum value)
    {
      // Setting an equal value records no undo step and raises no change event.
      if (this.direction != value)
      {
        // The undo command is recorded before the field changes and stores both the old and the
        // new value, so an undo restores the exact previous value.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "Direction", this.direction, value);
        this.direction = value;
        this.NotifyPropertyChanged("Direction");
      }
    }
    #endregion

    #region TrySetDirection

    /// <summary>
    /// The direction of a signal can be set. Returns false, if value could not be set. 
    /// </summary>
    /// <param name="value">New instance of Direction that will replace the previous one, if possible.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold error messages.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    private bool TrySetDirection(ComDirectionEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetDirection(value, errorHandling, messages))
      {
        SetDirection(value);
      }
      else
      {
        result = false;
      }
      return result;
    }
    #endregion TrySetDirection

    #region TrySetDirection
    // Only called from CLR
    /// <summary>
    /// The direction of a signal can be set. Returns false, if value could not be set. 
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.
    /// </remarks>
    /// <param name="value">New instance of Direction that will replace the previous one, if possible.</param>
    /// <param name="messages">Container to hold error messages. ErrorHandlingEnum is set to ReportAndThrowExceptionFinally.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    public bool TrySetDirection(ComDirectionEnum value, params EntityMessageContainer[] messages)
    {
      return TrySetDirection(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region InternalCheckSetDirection

    /// <summary>
    /// Checks whether the <see cref="Direction">Direction</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckDirection">CheckDirection</c> and
    /// CheckSetDirection.
    /// </remarks>
    /// <param name="value">The value of <see cref="Direction">Direction</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">An optional list of <see cref="EntityMessageContainer">EntityMessageContainer</see> objects that is searched for solutions.</param>
    /// <returns>True, if the <see cref="Direction">Direction</see> can be set; false, otherwise.</returns>
    /// Only called from CLR
    internal bool InternalCheckSetDirection(ComDirectionEnum value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion InternalCheckSetDirection

    #region CheckSetDirection
    /// <summary>
    /// Checks whether the <see cref="Direction">Direction</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetDirection">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="Direction">Direction</see> that shall be checked.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="Direction">Direction</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckSetDirection(ComDirectionEnum value, params  EntityMessageContainer[] messages)
    {
      return CheckSetDirection(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion CheckSetDirection

    #region CheckSetDirection
    /// <summary>
    /// Checks whether the <see cref="Direction">Direction</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetDirection">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="Direction">Direction</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="Direction">Direction</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckSetDirection(ComDirectionEnum value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      // In GUI mode earlier messages for this property are cleared first, so only the result of
      // this check remains shown.
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(DirectionPropertyName);
      }

      // The writeable check runs first and the other checks short-circuit, so a read-only entity
      // reports only that.
      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckDirection(errorHandling, messages);
      result = result && InternalCheckSetDirection(value, errorHandling, messages);
      return result;
    }
    #endregion CheckSetDirection
    #endregion Property Direction

    #region Getter for Property Direction

    #region TryGetDirection
    // Only called from CLR
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="Direction_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of Direction.
    /// If the check routine Direction_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    private bool TryGetDirection(out ComDirectionEnum value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetDirection(errorHandling, messages))
      {
        value = GetDirection();
      }
      else
      {
        result = false;
        // If the get check fails, Received is handed back as a fallback together with false; it is
        // not the stored value.
        value = ComDirectionEnum.Received;
      }
      return result;

    }
    #endregion

    #region TryGetDirection
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="Direction_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of Direction.
    /// If the check routine Direction_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    public bool TryGetDirection(out ComDirectionEnum value, params  EntityMessageContainer[] messages)
    {
      return TryGetDirection(out value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region InternalCheckGetDirection
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckDirection">CheckDirection</c> and
    /// CheckGetDirection.
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">container to hold EntityMessages</param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// Only called from CLR
    internal bool InternalCheckGetDirection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion InternalCheckGetDirection

    #region CheckGetDirection
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>CheckGet-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckGetDirection(params  EntityMessageContainer[] messages)
    {
      return CheckGetDirection(ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion CheckGetDirection

    #region CheckGetDirection
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>CheckGet-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckGetDirection(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(DirectionPropertyName);
      }

      bool result = CheckDirection(errorHandling, messages);
      result = result && InternalCheckGetDirection(errorHandling, messages);
      return result;
    }
    #endregion CheckGetDirection

    #region CheckDirection
    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling all of its properties and false otherwise.</returns>
    private bool CheckDirection(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckDirection(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling the inherited set of properties and false otherwise.</returns>
    private bool InternalCheckDirection(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      // Only called from CLR
      return true;

    }
    #endregion CheckDirection
    #endregion Getter for Property Direction

    #region Property ByteOrder
    #region ByteOrder, ByteOrderGui

    /// <summary>
    /// The byte order of a network signal. "Little Endian" (Intel) or "Big Endian" (Motorola) are supported.
    /// </summary>
    [CategoryAttribute("Debug")]
    public ComByteOrderEnum ByteOrder
    {
      get
      {
        ComByteOrderEnum value;
        TryGetByteOrder(out value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
        return value;
      }
      set
      {
        TrySetByteOrder(value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
      }
    }

    /// <summary>
    /// The byte order of a network signal.
    /// </summary>
    [CategoryAttribute("Content")]
    public ComByteOrderEnum ByteOrderGui
    {
      get
      {
        ComByteOrderEnum value;
        TryGetByteOrder(out value, ErrorHandlingEnum.DisallowingAndClearingMessages);
        return value;
      }
      set
      {
        TrySetByteOrder(value, ErrorHandlingEnum.DisallowingAndClearingMessages);
      }
    }

    #endregion

    #region GetByteOrder
    /// <summary>
    /// Gets the wrapped value of the <c>byteOrder</c> member variable.
    /// Only called from CLR
    /// </summary>
    /// <returns>the current value of the <c>byteOrder</c> class instance.</returns>
    private ComByteOrderEnum GetByteOrder()
    {
      return byteOrder;
    }
    #endregion

    #region SetByteOrder
    /// <summary>
    /// Stores the given value into the <c>byteOrder</c> member variable of this class instance. 
    /// </summary>
    /// <param name="value">the value to be stored.</param>
    /// <remarks>this method raises the <c>NotifyPropertyChanged</c> event for the <c>ByteOrder</c>, if its stored value has changed.</remarks>
    /// Only called from CLR
    internal void SetByteOrder(ComByteOrderEnum value)
    {
      if (this.byteOrder != value)
      {
        // Equal values skip both the undo record and the notification; otherwise the old and new
        // byte order are recorded before the change.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "ByteOrder", this.byteOrder, value);
        this.byteOrder = value;
        this.NotifyPropertyChanged("ByteOrder");
      }
    }
    #endregion

    #region TrySetByteOrder

    /// <summary>
    /// The byte order of a network signal can be set. Returns false, if value could not be set. 
    /// </summary>
    /// <param name="value">New instance of ByteOrder that will replace the previous one, if possible.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold error messages.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    private bool TrySetByteOrder(ComByteOrderEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetByteOrder(value, errorHandling, messages))
      {
        SetByteOrder(value);
      }
      else
      {
        result = false;
      }
      return result;
    }
    #endregion TrySetByteOrder

    #region TrySetByteOrder
    // Only called from CLR
    /// <summary>
    /// The byte order of a network signal can be set. Returns false, if value could not be set. 
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.
    /// </remarks>
    /// <param name="value">New instance of ByteOrder that will replace the previous one, if possible.</param>
    /// <param name="messages">Container to hold error messages. ErrorHandlingEnum is set to ReportAndThrowExceptionFinally.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    public bool TrySetByteOrder(ComByteOrderEnum value, params EntityMessageContainer[] messages)
    {
      return TrySetByteOrder(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region InternalCheckSetByteOrder

    /// <summary>
    /// Checks whether the <see cref="ByteOrder">ByteOrder</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckByteOrder">CheckByteOrder</c> and
    /// CheckSetByteOrder.
    /// </remarks>
    /// <param name="value">The value of <see cref="ByteOrder">ByteOrder</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">An optional list of <see cref="EntityMessageContainer">EntityMessageContainer</see> objects that is searched for solutions.</param>
    /// <returns>True, if the <see cref="ByteOrder">ByteOrder</see> can be set; false, otherwise.</returns>
    /// Only called from CLR
    internal bool InternalCheckSetByteOrder(ComByteOrderEnum value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion InternalCheckSetByteOrder

    #region CheckSetByteOrder
    /// <summary>
    /// Checks whether the <see cref="ByteOrder">ByteOrder</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetByteOrder">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="ByteOrder">ByteOrder</see> that shall be checked.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="ByteOrder">ByteOrder</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckSetByteOrder(ComByteOrderEnum value, params  EntityMessageContainer[] messages)
    {
      return CheckSetByteOrder(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion 

    #region CheckSetByteOrder
    /// <summary>
    /// Checks whether the <see cref="ByteOrder">ByteOrder</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetByteOrder">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="ByteOrder">ByteOrder</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="ByteOrder">ByteOrder</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckSetByteOrder(ComByteOrderEnum value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(ByteOrderPropertyName);
      }

      // Byte order has no extra rule beyond writeability.
      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckByteOrder(errorHandling, messages);
      result = result && InternalCheckSetByteOrder(value, errorHandling, messages);
      return result;
    }
    #endregion
    #endregion

    #region Getter for Property ByteOrder

    #region TryGetByteOrder
    // Only called from CLR
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="ByteOrder_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of ByteOrder.
    /// If the check routine ByteOrder_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    private bool TryGetByteOrder(out ComByteOrderEnum value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetByteOrder(errorHandling, messages))
      {
        value = GetByteOrder();
      }
      else
      {
        result = false;
        // If the get check fails, LittleEndian is returned together with false; callers must test
        // the result.
        value = ComByteOrderEnum.LittleEndian;
      }
      return result;

    }
    #endregion

    #region TryGetByteOrder
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="ByteOrder_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of ByteOrder.
    /// If the check routine ByteOrder_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    public bool TryGetByteOrder(out ComByteOrderEnum value, params  EntityMessageContainer[] messages)
    {
      return TryGetByteOrder(out value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region InternalCheckGetByteOrder
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckByteOrder">CheckByteOrder</c> and
    /// CheckGetByteOrder.
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">container to hold EntityMessages</param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// Only called from CLR
    internal bool InternalCheckGetByteOrder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion InternalCheckGetByteOrder

    #region CheckGetByteOrder
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>CheckGet-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckGetByteOrder(params  EntityMessageContainer[] messages)
    {
      return CheckGetByteOrder(ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion 

    #region CheckGetByteOrder
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>CheckGet-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckGetByteOrder(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(ByteOrderPropertyName);
      }

      bool result = CheckByteOrder(errorHandling, messages);
      result = result && InternalCheckGetByteOrder(errorHandling, messages);
      return result;
    }
    #endregion CheckGetByteOrder

    #region CheckByteOrder
    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling all of its properties and false otherwise.</returns>
    private bool CheckByteOrder(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckByteOrder(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling the inherited set of properties and false otherwise.</returns>
    private bool InternalCheckByteOrder(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      // Only called from CLR
      return true;

    }
    #endregion
    #endregion

    #region Property IPdu
    #region IPdu, IPduGui
    /// <summary>
    /// The vertical assoctiation Rx_and_TxIPduNetworkSignalRef. Name could not be determined inmodel. 
    /// </summary>
    [CategoryAttribute("Debug")]
    public NamedObjectReference IPdu
    {
      get
      {
        NamedObjectReference value;
        TryGetIPdu(out value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
        return value;
      }
      set
      {
        // Throws if the entity is not writeable; no other IPdu rule applies.
        TrySetIPdu(value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
      }
    }

    /// <summary>
    /// Gets the visible value of IPdu.
    /// </summary>
    [CategoryAttribute("Content")]
    public NamedObjectReference IPduGui
    {
      get
      {
        NamedObjectReference value;
        TryGetIPdu(out value, ErrorHandlingEnum.DisallowingAndClearingMessages);
        return value;
      }
      set
      {
        TrySetIPdu(value, ErrorHandlingEnum.DisallowingAndClearingMessages);
      }
    }

    #endregion
    #region GetIPdu
    /// <summary>
    /// Gets the wrapped value of the <c>iPdu</c> member variable.
    /// Only called from CLR
    /// </summary>
    /// <returns>the current value of the <c>iPdu</c> class instance.</returns>
    private NamedObjectReference GetIPdu()
    {
      return iPdu;
    }
    #endregion
    #region SetIPdu

    /// <summary>
    /// Stores the given value into the <c>iPdu</c> member variable of this class instance. 
    /// </summary>
    /// <param name="value">the value to be stored.</param>
    /// <remarks>this method raises the <c>NotifyPropertyChanged</c> event for the <c>IPdu</c>, if its stored value has changed.</remarks>
    /// Only called from CLR
    internal void SetIPdu(NamedObjectReference value)
    {
      // Unlike the value attributes, no undo command is recorded when the IPdu changes; only the
      // change event is raised.
      if (!(this.iPdu == value))
      {
        this.iPdu = value;
        this.NotifyPropertyChanged("IPdu");
      }
    }
    #endregion

    #region TrySetIPdu
    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <param name="value">New instance of IPdu that will replace the previous one, if possible.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold error messages.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    private bool TrySetIPdu(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetIPdu(value, errorHandling, messages))
      {
        // The store happens only after every check has passed.
        SetIPdu(value);
      }
      else
      {
        result = false;
      }
      return result;
    }
    #endregion TrySetIPdu

    #region TrySetIPdu
    // Only called from CLR
    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.
    /// </remarks>
    /// <param name="value">New instance of IPdu that will replace the previous one, if possible.</param>
    /// <param name="messages">Container to hold error messages. ErrorHandlingEnum is set to ReportAndThrowExceptionFinally.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    public bool TrySetIPdu(NamedObjectReference value, params EntityMessageContainer[] messages)
    {
      return TrySetIPdu(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region InternalCheckSetIPdu

    /// <summary>
    /// Checks whether the <see cref="IPdu">IPdu</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckIPdu">CheckIPdu</c> and
    /// CheckSetIPdu.
    /// </remarks>
    /// <param name="value">The value of <see cref="IPdu">IPdu</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">An optional list of <see cref="EntityMessageContainer">EntityMessageContainer</see> objects that is searched for solutions.</param>
    /// <returns>True, if the <see cref="IPdu">IPdu</see> can be set; false, otherwise.</returns>
    /// Only called from CLR
    internal bool InternalCheckSetIPdu(NamedObjectReference value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      return true;

    }
    #endregion InternalCheckSetIPdu

    #region CheckSetIPdu
    /// <summary>
    /// Checks whether the <see cref="IPdu">IPdu</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetIPdu">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="IPdu">IPdu</see> that shall be checked.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="IPdu">IPdu</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckSetIPdu(NamedObjectReference value, params  EntityMessageContainer[] messages)
    {
      return CheckSetIPdu(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion 

    #region CheckSetIPdu
    /// <summary>
    /// Checks whether the <see cref="IPdu">IPdu</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetIPdu">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="IPdu">IPdu</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="IPdu">IPdu</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckSetIPdu(NamedObjectReference value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(IPduPropertyName);
      }

      bool result = CheckIsWriteable(errorHandling, messages);
      // No IPdu-specific check exists, so only writeability can reject a new IPdu.
      result = result && CheckIPdu(errorHandling, messages);
      result = result && InternalCheckSetIPdu(value, errorHandling, messages);
      return result;
    }
    #endregion
    #endregion

    #region Getter for Property IPdu

    #region TryGetIPdu
    // Only called from CLR
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="IPdu_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of IPdu.
    /// If the check routine IPdu_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    private bool TryGetIPdu(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetIPdu(errorHandling, messages))
      {
        value = GetIPdu();
      }
      else
      {
        result = false;
        // Null is handed out on a failed get; IPduTarget would then fail when it dereferences it.
        value = null;
      }
      return result;

    }
    #endregion

    #region TryGetIPdu
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="IPdu_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of IPdu.
    /// If the check routine IPdu_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    public bool TryGetIPdu(out NamedObjectReference value, params  EntityMessageContainer[] messages)
    {
      return TryGetIPdu(out value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region InternalCheckGetIPdu
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckIPdu">CheckIPdu</c> and
    /// CheckGetIPdu.
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">container to hold EntityMessages</param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// Only called from CLR
    internal bool InternalCheckGetIPdu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
      
    }
    #endregion InternalCheckGetIPdu

    #region CheckGetIPdu
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>CheckGet-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckGetIPdu(params  EntityMessageContainer[] messages)
    {
      return CheckGetIPdu(ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion 

    #region CheckGetIPdu
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>CheckGet-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckGetIPdu(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(IPduPropertyName);
      }

      bool result = CheckIPdu(errorHandling, messages);
      result = result && InternalCheckGetIPdu(errorHandling, messages);
      return result;
    }
    #endregion CheckGetIPdu

    #region CheckIPdu
    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling all of its properties and false otherwise.</returns>
    private bool CheckIPdu(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckIPdu(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling the inherited set of properties and false otherwise.</returns>
    private bool InternalCheckIPdu(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      return true;
      
    }
    #endregion
    #endregion

    #region Property IPduTarget
    #region IPduTarget
    /// <summary>
    /// Getter for IPduTarget attribute.
    /// </summary>
    [CategoryAttribute("Debug")]
    public ComIPdu IPduTarget
    {
      get
      {
        NamedObjectReference value;
        TryGetIPdu(out value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
        // NamedTarget is dereferenced without a null test on value, so this getter needs iPdu to
        // be non-null. Initialize always sets iPdu; the result is null when the target is missing
        // or is not a ComIPdu.
        return value.NamedTarget as ComIPdu;
      }
    }
    #endregion
    #endregion

    #region Property ComUpdate
    #region ComUpdate, ComUpdateGui

    /// <summary>
    /// The vertical assoctiation SignalUpdateRef. Name could not be determined inmodel. 
    /// </summary>
    [CategoryAttribute("Debug")]
    public ComUpdate ComUpdate
    {
      get
      {
        ComUpdate value;
        TryGetComUpdate(out value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
        return value;
      }
      set
      {
        TrySetComUpdate(value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
      }
    }

    /// <summary>
    /// Gets the visible value of ComUpdate.
    /// </summary>
    [CategoryAttribute("Content")]
    public ComUpdate ComUpdateGui
    {
      get
      {
        ComUpdate value;
        TryGetComUpdate(out value, ErrorHandlingEnum.DisallowingAndClearingMessages);
        return value;
      }
      set
      {
        TrySetComUpdate(value, ErrorHandlingEnum.DisallowingAndClearingMessages);
      }
    }

    #endregion
    #region GetComUpdate
    /// <summary>
    /// Gets the wrapped value of the <c>comUpdate</c> member variable.
    /// Only called from CLR
    /// </summary>
    /// <returns>the current value of the <c>comUpdate</c> class instance.</returns>
    private ComUpdate GetComUpdate()
    {
      return comUpdate;
    }
    #endregion
    #region SetComUpdate

    /// <summary>
    /// Stores the given value into the <c>comUpdate</c> member variable of this class instance. 
    /// </summary>
    /// <param name="value">the value to be stored.</param>
    /// <remarks>this method raises the <c>NotifyPropertyChanged</c> event for the <c>ComUpdate</c>, if its stored value has changed.</remarks>
    /// Only called from CLR
    internal void SetComUpdate(ComUpdate value)
    {
      // The ComUpdate link changes without an undo record; only the change notification is raised.
      if (!(this.comUpdate == value))
      {
        this.comUpdate = value;
        this.NotifyPropertyChanged("ComUpdate");
      }
    }
    #endregion

    #region TrySetComUpdate
    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <param name="value">New instance of ComUpdate that will replace the previous one, if possible.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold error messages.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    private bool TrySetComUpdate(ComUpdate value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetComUpdate(value, errorHandling, messages))
      {
        SetComUpdate(value);
      }
      else
      {
        result = false;
      }
      return result;
    }
    #endregion TrySetComUpdate

    #region TrySetComUpdate
    // Only called from CLR
    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.
    /// </remarks>
    /// <param name="value">New instance of ComUpdate that will replace the previous one, if possible.</param>
    /// <param name="messages">Container to hold error messages. ErrorHandlingEnum is set to ReportAndThrowExceptionFinally.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    public bool TrySetComUpdate(ComUpdate value, params EntityMessageContainer[] messages)
    {
      return TrySetComUpdate(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region InternalCheckSetComUpdate

    /// <summary>
    /// Checks whether the <see cref="ComUpdate">ComUpdate</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckComUpdate">CheckComUpdate</c> and
    /// CheckSetComUpdate.
    /// </remarks>
    /// <param name="value">The value of <see cref="ComUpdate">ComUpdate</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">An optional list of <see cref="EntityMessageContainer">EntityMessageContainer</see> objects that is searched for solutions.</param>
    /// <returns>True, if the <see cref="ComUpdate">ComUpdate</see> can be set; false, otherwise.</returns>
    /// Only called from CLR
    internal bool InternalCheckSetComUpdate(ComUpdate value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      return true;

    }
    #endregion InternalCheckSetComUpdate

    #region CheckSetComUpdate
    /// <summary>
    /// Checks whether the <see cref="ComUpdate">ComUpdate</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetComUpdate">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="ComUpdate">ComUpdate</see> that shall be checked.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="ComUpdate">ComUpdate</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckSetComUpdate(ComUpdate value, params  EntityMessageContainer[] messages)
    {
      return CheckSetComUpdate(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion 

    #region CheckSetComUpdate
    /// <summary>
    /// Checks whether the <see cref="ComUpdate">ComUpdate</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetComUpdate">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="ComUpdate">ComUpdate</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="ComUpdate">ComUpdate</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckSetComUpdate(ComUpdate value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(ComUpdatePropertyName);
      }

      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckComUpdate(errorHandling, messages);
      // Only writeability limits a change of the update bit.
      result = result && InternalCheckSetComUpdate(value, errorHandling, messages);
      return result;
    }
    #endregion
    #endregion

    #region Getter for Property ComUpdate

    #region TryGetComUpdate
    // Only called from CLR
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="ComUpdate_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of ComUpdate.
    /// If the check routine ComUpdate_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    private bool TryGetComUpdate(out ComUpdate value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetComUpdate(errorHandling, messages))
      {
        value = GetComUpdate();
      }
      else
      {
        result = false;
        // Null means either a failed check or no update bit; the return value tells the two apart.
        value = null;
      }
      return result;

    }
    #endregion

    #region TryGetComUpdate
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="ComUpdate_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of ComUpdate.
    /// If the check routine ComUpdate_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    public bool TryGetComUpdate(out ComUpdate value, params  EntityMessageContainer[] messages)
    {
      return TryGetComUpdate(out value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region InternalCheckGetComUpdate
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckComUpdate">CheckComUpdate</c> and
    /// CheckGetComUpdate.
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">container to hold EntityMessages</param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// Only called from CLR
    internal bool InternalCheckGetComUpdate(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
      
    }
    #endregion InternalCheckGetComUpdate

    #region CheckGetComUpdate
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>CheckGet-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckGetComUpdate(params  EntityMessageContainer[] messages)
    {
      return CheckGetComUpdate(ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion 

    #region CheckGetComUpdate
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>CheckGet-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckGetComUpdate(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(ComUpdatePropertyName);
      }

      bool result = CheckComUpdate(errorHandling, messages);
      result = result && InternalCheckGetComUpdate(errorHandling, messages);
      return result;
    }
    #endregion CheckGetComUpdate

    #region CheckComUpdate
    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling all of its properties and false otherwise.</returns>
    private bool CheckComUpdate(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckComUpdate(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling the inherited set of properties and false otherwise.</returns>
    private bool InternalCheckComUpdate(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      return true;
      
    }
    #endregion
    #endregion

    #region Property ComConfiguration

    #region ComConfiguration
    /// <summary>
    /// The vertical association ComNetworkSignalRef. Name could not be determined inmodel. 
    /// </summary>
    public ComConfiguration ComConfiguration
    {
      get
      {
        ComConfiguration value;
        TryGetComConfiguration(out value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
        return value;
      }
      set
      {
        // Throws if the owner rejects the new configuration.
        TrySetComConfiguration(value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
      }
    }

    #endregion
    #region GetComConfiguration
    /// <summary>
    /// Gets the wrapped value of the <c>comConfiguration</c> member variable.
    /// Only called from CLR
    /// </summary>
    /// <returns>the current value of the <c>comConfiguration</c> class instance.</returns>
    private ComConfiguration GetComConfiguration()
    {
      // ComConfiguration is not a field of its own; it is the inherited Owner cast to
      // ComConfiguration. The cast is reached only after the get checks have confirmed the
      // subsetting.
      return (ComConfiguration)this.Owner;
    }
    #endregion
    #region SetComConfiguration

    /// <summary>
    /// Stores the given value into the <c>comConfiguration</c> member variable of this class instance. 
    /// </summary>
    /// <param name="value">the value to be stored.</param>
    /// <remarks>this method raises the <c>NotifyPropertyChanged</c> event for the <c>ComConfiguration</c>, if its stored value has changed.</remarks>
    /// Only called from CLR
    internal void SetComConfiguration(ComConfiguration value)
    {
      // Setting ComConfiguration replaces Owner, so it moves the signal to a new parent instead of
      // adding a link.
      if (!(this.Owner == value))
      {
        this.Owner = value;
        this.NotifyPropertyChanged("ComConfiguration");
      }
    }
    #endregion

    #region TrySetComConfiguration
    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <param name="value">New instance of ComConfiguration that will replace the previous one, if possible.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold error messages.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    private bool TrySetComConfiguration(ComConfiguration value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetComConfiguration(value, errorHandling, messages))
      {
        // Owner is replaced only when the owner-level and class checks all pass.
        SetComConfiguration(value);
      }
      else
      {
        result = false;
      }
      return result;
    }
    #endregion TrySetComConfiguration

    #region TrySetComConfiguration
    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.
    /// </remarks>
    /// <param name="value">New instance of ComConfiguration that will replace the previous one, if possible.</param>
    /// <param name="messages">Container to hold error messages. ErrorHandlingEnum is set to ReportAndThrowExceptionFinally.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    public bool TrySetComConfiguration(ComConfiguration value, params EntityMessageContainer[] messages)
    {
      return TrySetComConfiguration(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region InternalCheckSetComConfiguration

    /// <summary>
    /// Checks whether the <see cref="ComConfiguration">ComConfiguration</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckComConfiguration">CheckComConfiguration</c> and
    /// CheckSetComConfiguration.
    /// </remarks>
    /// <param name="value">The value of <see cref="ComConfiguration">ComConfiguration</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">An optional list of <see cref="EntityMessageContainer">EntityMessageContainer</see> objects that is searched for solutions.</param>
    /// <returns>True, if the <see cref="ComConfiguration">ComConfiguration</see> can be set; false, otherwise.</returns>
    /// Only called from CLR
    internal bool InternalCheckSetComConfiguration(ComConfiguration value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      return true;

    }
    #endregion InternalCheckSetComConfiguration

    #region CheckSetComConfiguration
    /// <summary>
    /// Checks whether the <see cref="ComConfiguration">ComConfiguration</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetComConfiguration">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="ComConfiguration">ComConfiguration</see> that shall be checked.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="ComConfiguration">ComConfiguration</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckSetComConfiguration(ComConfiguration value, params  EntityMessageContainer[] messages)
    {
      return CheckSetComConfiguration(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion 

    #region CheckSetComConfiguration
    /// <summary>
    /// Checks whether the <see cref="ComConfiguration">ComConfiguration</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetComConfiguration">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="ComConfiguration">ComConfiguration</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="ComConfiguration">ComConfiguration</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckSetComConfiguration(ComConfiguration value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(ComConfigurationPropertyName);
      }

      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckComConfiguration(errorHandling, messages);
      // The owner-level rules are checked with the new value before the class-specific check, so a
      // configuration the owner refuses is rejected here.
      result = result && CheckSetOwner(value, errorHandling, messages);
      // The class-specific check runs last and currently lets everything through.
      result = result && InternalCheckSetComConfiguration(value, errorHandling, messages);
      return result;
    }
    #endregion
    #endregion ComConfiguration

    #region Getter for Property ComConfiguration

    #region TryGetComConfiguration
    // Only called from CLR
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="ComConfiguration_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of ComConfiguration.
    /// If the check routine ComConfiguration_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    private bool TryGetComConfiguration(out ComConfiguration value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetComConfiguration(errorHandling, messages))
      {
        value = GetComConfiguration();
      }
      else
      {
        result = false;
        // Null is returned when the owner is missing, is not subsetted as a ComConfiguration, or
        // the checks fail.
        value = null;
      }
      return result;

    }
    #endregion

    #region TryGetComConfiguration
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="ComConfiguration_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of ComConfiguration.
    /// If the check routine ComConfiguration_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    public bool TryGetComConfiguration(out ComConfiguration value, params  EntityMessageContainer[] messages)
    {
      return TryGetComConfiguration(out value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region InternalCheckGetComConfiguration
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckComConfiguration">CheckComConfiguration</c> and
    /// CheckGetComConfiguration.
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">container to hold EntityMessages</param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// Only called from CLR
    internal bool InternalCheckGetComConfiguration(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool hasOwner = CheckGetOwner(errorHandling, messages);
      // The owner counts as a ComConfiguration only if it is present and the "Owner" role is also
      // subsetted as "ComConfiguration" for this signal. A signal owned by anything else therefore
      // reads ComConfiguration as unavailable.
      bool isOwnerSected = hasOwner && CheckGetSubsettedProperty<ComConfiguration>(this.Owner, "Owner", "ComConfiguration", this, errorHandling, messages);
      // False here blocks the ComConfiguration getter, and through it the qualified path.
      return isOwnerSected;

    }
    #endregion InternalCheckGetComConfiguration

    #region CheckGetComConfiguration
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckGetComConfiguration(params  EntityMessageContainer[] messages)
    {
      return CheckGetComConfiguration(ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion 

    #region CheckGetComConfiguration
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckGetComConfiguration(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(ComConfigurationPropertyName);
      }

      bool result = CheckComConfiguration(errorHandling, messages);
      // CheckGetOwner also runs inside InternalCheckGetComConfiguration, so in a reporting mode an
      // owner failure may be reported twice.
      result = result && CheckGetOwner(errorHandling, messages);
      result = result && InternalCheckGetComConfiguration(errorHandling, messages);
      return result;
    }
    #endregion

    #region CheckComConfiguration
    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling all of its properties and false otherwise.</returns>
    private bool CheckComConfiguration(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckComConfiguration(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling the inherited set of properties and false otherwise.</returns>
    private bool InternalCheckComConfiguration(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      // Only called from CLR
      return true;

    }
    #endregion
    #endregion Getter for Property ComConfiguration

    #region bitPosition
    #region GetBitPosition
    /// <summary>
    /// Gets the wrapped value of the <c>bitPosition</c> member variable.
    /// Only called from CLR
    /// </summary>
    /// <returns>the current value of the <c>bitPosition</c> class instance.</returns>
    private uint GetBitPosition()
    {
      return bitPosition;
    }
    #endregion
    #region SetBitPosition
    /// <summary>
    /// Stores the given value into the <c>bitPosition</c> member variable of this class instance. 
    /// </summary>
    /// <param name="value">the value to be stored.</param>
    /// <remarks>this method raises the <c>NotifyPropertyChanged</c> event for the <c>BitPosition</c>, if its stored value has changed.</remarks>
    /// Only called from CLR
    internal void SetBitPosition(uint value)
    {
      if (this.bitPosition != value)
      {
        // The old start bit is recorded before the assignment so that undo returns to it. The IPdu
        // fit check has already run in CheckSetBitPosition.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "BitPosition", this.bitPosition, value);
        this.bitPosition = value;
        this.NotifyPropertyChanged("BitPosition");
      }
    }
    #endregion

    #region TryGetBitPosition
    // Only called from CLR
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="BitPosition_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of BitPosition.
    /// If the check routine BitPosition_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    private bool TryGetBitPosition(out uint value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetBitPosition(errorHandling, messages))
      {
        value = GetBitPosition();
      }
      else
      {
        result = false;
        // Zero is returned when the check fails, which cannot be told apart from a stored zero
        // start bit without the return value.
        value = 0;
      }
      return result;

    }
    #endregion

    #region TryGetBitPosition
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="BitPosition_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of BitPosition.
    /// If the check routine BitPosition_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    public bool TryGetBitPosition(out uint value, params  EntityMessageContainer[] messages)
    {
      return TryGetBitPosition(out value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region CheckGetBitPosition
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>CheckGet-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckGetBitPosition(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(BitPositionPropertyName);
      }

      bool result = CheckBitPosition(errorHandling, messages);
      result = result && InternalCheckGetBitPosition(errorHandling, messages);
      return result;
    }

    #region InternalCheckGetBitPosition
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckBitPosition">CheckBitPosition</c> and
    /// CheckGetBitPosition.
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">container to hold EntityMessages</param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// Only called from CLR
    internal bool InternalCheckGetBitPosition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion InternalCheckGetBitPosition

    #region CheckGetBitPosition
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckGetBitPosition(params EntityMessageContainer[] messages)
    {
      return CheckGetBitPosition(ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion
    #endregion

    #region TrySetBitPosition

    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <param name="value">New instance of BitPosition that will replace the previous one, if possible.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold error messages.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    private bool TrySetBitPosition(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetBitPosition(value, errorHandling, messages))
      {
        // The value is stored only after the fit check, so the stored start bit plus the stored
        // size stay within the IPdu as of that moment.
        SetBitPosition(value);
      }
      else
      {
        result = false;
      }
      return result;
    }
    #endregion TrySetBitPosition

    #region TrySetBitPosition
    // Only called from CLR
    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.
    /// </remarks>
    /// <param name="value">New instance of BitPosition that will replace the previous one, if possible.</param>
    /// <param name="messages">Container to hold error messages. ErrorHandlingEnum is set to ReportAndThrowExceptionFinally.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    public bool TrySetBitPosition(uint value, params EntityMessageContainer[] messages)
    {
      return TrySetBitPosition(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region CheckSetBitPosition
    /// <summary>
    /// Checks whether the <see cref="BitPosition">BitPosition</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetBitPosition">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="BitPosition">BitPosition</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="BitPosition">BitPosition</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckSetBitPosition(uint value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(BitPositionPropertyName);
      }

      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckBitPosition(errorHandling, messages);
      // The fit check runs last, and only if the entity is writeable.
      result = result && InternalCheckSetBitPosition(value, errorHandling, messages);
      return result;
    }
    #endregion 

    #region CheckSetBitPosition
    /// <summary>
    /// Checks whether the <see cref="BitPosition">BitPosition</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetBitPosition">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="BitPosition">BitPosition</see> that shall be checked.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="BitPosition">BitPosition</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckSetBitPosition(uint value, params  EntityMessageContainer[] messages)
    {
      return CheckSetBitPosition(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion CheckSetBitPosition

    #region CheckBitPosition
    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling all of its properties and false otherwise.</returns>
    private bool CheckBitPosition(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckBitPosition(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling the inherited set of properties and false otherwise.</returns>
    private bool InternalCheckBitPosition(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      // Only called from CLR
      return true;

    }
    #endregion CheckBitPosition
    #endregion bitPosition

    #region Property BitPosition
    #region BitPosition, BitPositionGui

    /// <summary>
    /// The start bit of the signal. 
    /// </summary>
    [CategoryAttribute("Debug")]
    public uint BitPosition
    {
      get
      {
        uint value;
        TryGetBitPosition(out value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
        return value;
      }
      set
      {
        // An exception is thrown if the new start bit would push the signal past the IPdu end.
        TrySetBitPosition(value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
      }
    }

    /// <summary>
    /// The start bit of the network signal.
    /// </summary>
    [CategoryAttribute("Content")]
    public uint BitPositionGui
    {
      get
      {
        uint value;
        TryGetBitPosition(out value, ErrorHandlingEnum.DisallowingAndClearingMessages);
        return value;
      }
      set
      {
        // From the GUI, a start bit that does not fit leaves the old value and shows the
        // IPdu-overflow message.
        TrySetBitPosition(value, ErrorHandlingEnum.DisallowingAndClearingMessages);
      }
    }

    #endregion Property BitPosition, BitPositionGui
    #endregion Property BitPosition

    #region firstTimeoutFactor
    #region GetFirstTimeoutFactor
    /// <summary>
    /// Gets the wrapped value of the <c>firstTimeoutFactor</c> member variable.
    /// Only called from CLR
    /// </summary>
    /// <returns>the current value of the <c>firstTimeoutFactor</c> class instance.</returns>
    private uint GetFirstTimeoutFactor()
    {
      return firstTimeoutFactor;
    }
    #endregion
    #region SetFirstTimeoutFactor
    /// <summary>
    /// Stores the given value into the <c>firstTimeoutFactor</c> member variable of this class instance. 
    /// </summary>
    /// <param name="value">the value to be stored.</param>
    /// <remarks>this method raises the <c>NotifyPropertyChanged</c> event for the <c>FirstTimeoutFactor</c>, if its stored value has changed.</remarks>
    /// Only called from CLR
    internal void SetFirstTimeoutFactor(uint value)
    {
      if (this.firstTimeoutFactor != value)
      {
        // The undo record comes before the write, so the recorded old value is the one being
        // replaced.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "FirstTimeoutFactor", this.firstTimeoutFactor, value);
        this.firstTimeoutFactor = value;
        this.NotifyPropertyChanged("FirstTimeoutFactor");
      }
    }
    #endregion

    #region TryGetFirstTimeoutFactor
    // Only called from CLR
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="FirstTimeoutFactor_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of FirstTimeoutFactor.
    /// If the check routine FirstTimeoutFactor_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    private bool TryGetFirstTimeoutFactor(out uint value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetFirstTimeoutFactor(errorHandling, messages))
      {
        value = GetFirstTimeoutFactor();
      }
      else
      {
        result = false;
        // A failed get yields 0 together with false.
        value = 0;
      }
      return result;

    }
    #endregion

    #region TryGetFirstTimeoutFactor
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="FirstTimeoutFactor_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of FirstTimeoutFactor.
    /// If the check routine FirstTimeoutFactor_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    public bool TryGetFirstTimeoutFactor(out uint value, params  EntityMessageContainer[] messages)
    {
      return TryGetFirstTimeoutFactor(out value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region CheckGetFirstTimeoutFactor
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>CheckGet-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckGetFirstTimeoutFactor(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(FirstTimeoutFactorPropertyName);
      }

      bool result = CheckFirstTimeoutFactor(errorHandling, messages);
      result = result && InternalCheckGetFirstTimeoutFactor(errorHandling, messages);
      return result;
    }

    #region InternalCheckGetFirstTimeoutFactor
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckFirstTimeoutFactor">CheckFirstTimeoutFactor</c> and
    /// CheckGetFirstTimeoutFactor.
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">container to hold EntityMessages</param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// Only called from CLR
    internal bool InternalCheckGetFirstTimeoutFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion InternalCheckGetFirstTimeoutFactor

    #region CheckGetFirstTimeoutFactor
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckGetFirstTimeoutFactor(params EntityMessageContainer[] messages)
    {
      return CheckGetFirstTimeoutFactor(ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion
    #endregion

    #region TrySetFirstTimeoutFactor

    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <param name="value">New instance of FirstTimeoutFactor that will replace the previous one, if possible.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold error messages.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    private bool TrySetFirstTimeoutFactor(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetFirstTimeoutFactor(value, errorHandling, messages))
      {
        SetFirstTimeoutFactor(value);
      }
      else
      {
        result = false;
      }
      return result;
    }
    #endregion TrySetFirstTimeoutFactor

    #region TrySetFirstTimeoutFactor
    // Only called from CLR
    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.
    /// </remarks>
    /// <param name="value">New instance of FirstTimeoutFactor that will replace the previous one, if possible.</param>
    /// <param name="messages">Container to hold error messages. ErrorHandlingEnum is set to ReportAndThrowExceptionFinally.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    public bool TrySetFirstTimeoutFactor(uint value, params EntityMessageContainer[] messages)
    {
      return TrySetFirstTimeoutFactor(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region CheckSetFirstTimeoutFactor
    /// <summary>
    /// Checks whether {0} for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetFirstTimeoutFactor">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="FirstTimeoutFactor">FirstTimeoutFactor</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="FirstTimeoutFactor">FirstTimeoutFactor</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckSetFirstTimeoutFactor(uint value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(FirstTimeoutFactorPropertyName);
      }

      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckFirstTimeoutFactor(errorHandling, messages);
      // No range rule exists, so any uint passes once the entity is writeable.
      result = result && InternalCheckSetFirstTimeoutFactor(value, errorHandling, messages);
      return result;
    }
    #region InternalCheckSetFirstTimeoutFactor

    /// <summary>
    /// Checks whether the <see cref="FirstTimeoutFactor">FirstTimeoutFactor</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckFirstTimeoutFactor">CheckFirstTimeoutFactor</c> and
    /// CheckSetFirstTimeoutFactor.
    /// </remarks>
    /// <param name="value">The value of <see cref="FirstTimeoutFactor">FirstTimeoutFactor</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">An optional list of <see cref="EntityMessageContainer">EntityMessageContainer</see> objects that is searched for solutions.</param>
    /// <returns>True, if the <see cref="FirstTimeoutFactor">FirstTimeoutFactor</see> can be set; false, otherwise.</returns>
    internal bool InternalCheckSetFirstTimeoutFactor(uint value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion InternalCheckSetFirstTimeoutFactor

    #endregion CheckSetFirstTimeoutFactor

    #region CheckSetFirstTimeoutFactor
    /// <summary>
    /// Checks whether the <see cref="firstTimeoutFactor">firstTimeoutFactor</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetFirstTimeoutFactor">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="FirstTimeoutFactor">FirstTimeoutFactor</see> that shall be checked.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="FirstTimeoutFactor">FirstTimeoutFactor</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckSetFirstTimeoutFactor(uint value, params  EntityMessageContainer[] messages)
    {
      return CheckSetFirstTimeoutFactor(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion CheckSetFirstTimeoutFactor

    #region CheckFirstTimeoutFactor
    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling all of its properties and false otherwise.</returns>
    private bool CheckFirstTimeoutFactor(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckFirstTimeoutFactor(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling the inherited set of properties and false otherwise.</returns>
    private bool InternalCheckFirstTimeoutFactor(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      // Only called from CLR
      return true;

    }
    #endregion CheckFirstTimeoutFactor
    #endregion firstTimeoutFactor

    #region Property FirstTimeoutFactor
    #region FirstTimeoutFactor, FirstTimeoutFactorGui

    /// <summary>
    /// The size of the initial transmission interval for frames of periodic and mixed I-PDUs [milliseconds]. The value is calculated by using the formula 
    /// [firstTimeoutFactor x FlexRay Cycle]. If a frame of an FlexRay I-PDU is configured to transmit periodically any FrIf-internal I-PDU-related signal 
    /// for which a valid value was stored by the upper layers before the start of the communication is transmitted after the FrIf-internal timer for initial 
    /// transmission of periodic frames has expired.
    /// </summary>
    [CategoryAttribute("Debug")]
    public uint FirstTimeoutFactor
    {
      get
      {
        uint value;
        TryGetFirstTimeoutFactor(out value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
        return value;
      }
      set
      {
        TrySetFirstTimeoutFactor(value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
      }
    }

    /// <summary>
    /// Gets the visible value of FirstTimeoutFactor.
    /// </summary>
    [CategoryAttribute("Content")]
    public uint FirstTimeoutFactorGui
    {
      get
      {
        uint value;
        TryGetFirstTimeoutFactor(out value, ErrorHandlingEnum.DisallowingAndClearingMessages);
        return value;
      }
      set
      {
        TrySetFirstTimeoutFactor(value, ErrorHandlingEnum.DisallowingAndClearingMessages);
      }
    }

    #endregion Property FirstTimeoutFactor, FirstTimeoutFactorGui
    #endregion Property FirstTimeoutFactor

    #region size
    #region GetSize
    /// <summary>
    /// Gets the wrapped value of the <c>size</c> member variable.
    /// Only called from CLR
    /// </summary>
    /// <returns>the current value of the <c>size</c> class instance.</returns>
    private uint GetSize()
    {
      return size;
    }
    #endregion
    #region SetSize
    /// <summary>
    /// Stores the given value into the <c>size</c> member variable of this class instance. 
    /// </summary>
    /// <param name="value">the value to be stored.</param>
    /// <remarks>this method raises the <c>NotifyPropertyChanged</c> event for the <c>Size</c>, if its stored value has changed.</remarks>
    /// Only called from CLR
    internal void SetSize(uint value)
    {
      if (this.size != value)
      {
        // The previous size is captured for undo before it is overwritten.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "Size", this.size, value);
        this.size = value;
        this.NotifyPropertyChanged("Size");
      }
    }
    #endregion

    #region TryGetSize
    // Only called from CLR
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="Size_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of Size.
    /// If the check routine Size_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    private bool TryGetSize(out uint value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetSize(errorHandling, messages))
      {
        value = GetSize();
      }
      else
      {
        result = false;
        // A failed get yields size 0 together with false.
        value = 0;
      }
      return result;

    }
    #endregion

    #region TryGetSize
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="Size_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of Size.
    /// If the check routine Size_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    public bool TryGetSize(out uint value, params  EntityMessageContainer[] messages)
    {
      return TryGetSize(out value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region CheckGetSize
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>CheckGet-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckGetSize(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(SizePropertyName);
      }

      bool result = CheckSize(errorHandling, messages);
      result = result && InternalCheckGetSize(errorHandling, messages);
      return result;
    }

    #region InternalCheckGetSize
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckSize">CheckSize</c> and
    /// CheckGetSize.
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">container to hold EntityMessages</param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// Only called from CLR
    internal bool InternalCheckGetSize(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion InternalCheckGetSize

    #region CheckGetSize
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckGetSize(params EntityMessageContainer[] messages)
    {
      return CheckGetSize(ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion CheckGetSize
    #endregion

    #region TrySetSize

    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <param name="value">New instance of Size that will replace the previous one, if possible.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold error messages.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    private bool TrySetSize(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetSize(value, errorHandling, messages))
      {
        // The value is stored only after it has been checked against the current start bit.
        SetSize(value);
      }
      else
      {
        result = false;
      }
      return result;
    }
    #endregion TrySetSize

    #region TrySetSize
    // Only called from CLR
    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.
    /// </remarks>
    /// <param name="value">New instance of Size that will replace the previous one, if possible.</param>
    /// <param name="messages">Container to hold error messages. ErrorHandlingEnum is set to ReportAndThrowExceptionFinally.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    public bool TrySetSize(uint value, params EntityMessageContainer[] messages)
    {
      return TrySetSize(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region CheckSetSize
    /// <summary>
    /// Checks whether {0} for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetSize">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="Size">Size</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="Size">Size</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckSetSize(uint value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(SizePropertyName);
      }

      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckSize(errorHandling, messages);
      // The size fit check runs only once writeability has passed.
      result = result && InternalCheckSetSize(value, errorHandling, messages);
      return result;
    }
    #endregion 

    #region CheckSetSize
    /// <summary>
    /// Checks whether the <see cref="Size">Size</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetSize">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="Size">Size</see> that shall be checked.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="Size">Size</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckSetSize(uint value, params  EntityMessageContainer[] messages)
    {
      return CheckSetSize(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion CheckSetSize

    #region CheckSize
    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling all of its properties and false otherwise.</returns>
    private bool CheckSize(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckSize(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling the inherited set of properties and false otherwise.</returns>
    private bool InternalCheckSize(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      // Only called from CLR
      return true;

    }
    #endregion CheckSize
    #endregion size

    #region Property Size
    #region Size, SizeGui

    /// <summary>
    /// The flave size of a network signal. 
    /// </summary>
    [CategoryAttribute("Debug")]
    public uint Size
    {
      get
      {
        uint value;
        TryGetSize(out value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
        return value;
      }
      set
      {
        // Throws if the size does not fit after the current start bit.
        TrySetSize(value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
      }
    }

    /// <summary>
    /// The flave size of a network signal.
    /// </summary>
    [CategoryAttribute("Content")]
    public uint SizeGui
    {
      get
      {
        uint value;
        TryGetSize(out value, ErrorHandlingEnum.DisallowingAndClearingMessages);
        return value;
      }
      set
      {
        // A size that does not fit is kept out and reported against SizeGui.
        TrySetSize(value, ErrorHandlingEnum.DisallowingAndClearingMessages);
      }
    }

    #endregion 
    #endregion

    #region timeoutFactor
    #region GetTimeoutFactor
    /// <summary>
    /// Gets the wrapped value of the <c>timeoutFactor</c> member variable.
    /// Only called from CLR
    /// </summary>
    /// <returns>the current value of the <c>timeoutFactor</c> class instance.</returns>
    private uint GetTimeoutFactor()
    {
      return timeoutFactor;
    }
    #endregion
    #region SetTimeoutFactor
    /// <summary>
    /// Stores the given value into the <c>timeoutFactor</c> member variable of this class instance. 
    /// </summary>
    /// <param name="value">the value to be stored.</param>
    /// <remarks>this method raises the <c>NotifyPropertyChanged</c> event for the <c>TimeoutFactor</c>, if its stored value has changed.</remarks>
    /// Only called from CLR
    internal void SetTimeoutFactor(uint value)
    {
      if (this.timeoutFactor != value)
      {
        // Same order as the other value setters: undo record, then assignment, then notification.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "TimeoutFactor", this.timeoutFactor, value);
        this.timeoutFactor = value;
        this.NotifyPropertyChanged("TimeoutFactor");
      }
    }
    #endregion

    #region TryGetTimeoutFactor
    // Only called from CLR
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="TimeoutFactor_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of TimeoutFactor.
    /// If the check routine TimeoutFactor_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    private bool TryGetTimeoutFactor(out uint value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckGetTimeoutFactor(errorHandling, messages))
      {
        value = GetTimeoutFactor();
      }
      else
      {
        result = false;
        // A failed get yields 0 together with false.
        value = 0;
      }
      return result;

    }
    #endregion

    #region TryGetTimeoutFactor
    /// <summary>
    /// Gets the attribute's value of this instance if <see cref="TimeoutFactor_CheckProperty"/> returns true.
    /// </summary>
    /// <remarks>
    /// This method supports the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="value">OUT parameter. The value of TimeoutFactor.
    /// If the check routine TimeoutFactor_CheckProperty indicates errors, it will set the value to Null if possible</param>
    /// <param name="messages">Container to hold EntityMessages</param>
    /// <returns>True, if the attribute's value could be retrieved; false, otherwise.</returns>
    public bool TryGetTimeoutFactor(out uint value, params  EntityMessageContainer[] messages)
    {
      return TryGetTimeoutFactor(out value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion

    #region CheckGetTimeoutFactor
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>CheckGet-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckGetTimeoutFactor(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(TimeoutFactorPropertyName);
      }

      bool result = CheckTimeoutFactor(errorHandling, messages);
      result = result && InternalCheckGetTimeoutFactor(errorHandling, messages);
      return result;
    }

    #region InternalCheckGetTimeoutFactor
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckTimeoutFactor">CheckTimeoutFactor</c> and
    /// CheckGetTimeoutFactor.
    /// </remarks>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">container to hold EntityMessages</param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// Only called from CLR
    internal bool InternalCheckGetTimeoutFactor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion InternalCheckGetTimeoutFactor

    #region CheckGetTimeoutFactor
    /// <summary>
    /// Checks preconditions for retrieving the attribute's value.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// </remarks>
    /// <param name="messages">list of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see></param>
    /// <returns>True if the value can be retrieved; otherwise false</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckGetTimeoutFactor(params  EntityMessageContainer[] messages)
    {
      return CheckGetTimeoutFactor(ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion 
    #endregion

    #region TrySetTimeoutFactor

    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <param name="value">New instance of TimeoutFactor that will replace the previous one, if possible.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Container to hold error messages.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    private bool TrySetTimeoutFactor(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;
      if (CheckSetTimeoutFactor(value, errorHandling, messages))
      {
        SetTimeoutFactor(value);
      }
      else
      {
        result = false;
      }
      return result;
    }

    /// <summary>
    /// Will set the specified value if it is valid.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.
    /// </remarks>
    /// <param name="value">New instance of TimeoutFactor that will replace the previous one, if possible.</param>
    /// <param name="messages">Container to hold error messages. ErrorHandlingEnum is set to ReportAndThrowExceptionFinally.</param>
    /// <returns>Returns False, if the value could not be set; True, otherwise.</returns>
    public bool TrySetTimeoutFactor(uint value, params EntityMessageContainer[] messages)
    {
      return TrySetTimeoutFactor(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion TrySetTimeoutFactor

    #region CheckSetTimeoutFactor
    /// <summary>
    /// Checks whether {0} for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetTimeoutFactor">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="TimeoutFactor">TimeoutFactor</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="TimeoutFactor">TimeoutFactor</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    internal bool CheckSetTimeoutFactor(uint value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.DisallowingAndClearingMessages)
      {
        PropertyErrorMessages.Remove(TimeoutFactorPropertyName);
      }

      bool result = CheckIsWriteable(errorHandling, messages);
      result = result && CheckTimeoutFactor(errorHandling, messages);
      // No range rule exists, so any uint passes once the entity is writeable.
      result = result && InternalCheckSetTimeoutFactor(value, errorHandling, messages);
      return result;
    }
    #region InternalCheckSetTimeoutFactor

    /// <summary>
    /// Checks whether the <see cref="TimeoutFactor">TimeoutFactor</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// This method is only intended to contain the <em>non-generated</em> code parts of the checks.
    /// It shall only be called by <c cref="CheckTimeoutFactor">CheckTimeoutFactor</c> and
    /// CheckSetTimeoutFactor.
    /// </remarks>
    /// <param name="value">The value of <see cref="TimeoutFactor">TimeoutFactor</see> that shall be checked.</param>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">An optional list of <see cref="EntityMessageContainer">EntityMessageContainer</see> objects that is searched for solutions.</param>
    /// <returns>True, if the <see cref="TimeoutFactor">TimeoutFactor</see> can be set; false, otherwise.</returns>
    internal bool InternalCheckSetTimeoutFactor(uint value, ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      return true;
    }
    #endregion InternalCheckSetTimeoutFactor

    #endregion CheckSetTimeoutFactor

    #region CheckSetTimeoutFactor
    /// <summary>
    /// Checks whether the <see cref="timeoutFactor">timeoutFactor</see> for this class instance can be set.
    /// </summary>
    /// <remarks>
    /// Part of the <c>Get-ony-when-it-is-possible</c> concept.<br></br>
    /// Please provide the class specific implementation <see cref="InternalCheckSetTimeoutFactor">here</see>
    /// </remarks>
    /// <param name="value">The value of <see cref="TimeoutFactor">TimeoutFactor</see> that shall be checked.</param>
    /// <param name="messages">List of messages how the error can be solved. Some of these messages may also be handled as message <em>MultiResolution</em>
    /// and will provide additional results explaining the solutions.
    /// Use method <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">IsSolution</see> to check for these results while processing the messages.
    /// The result of a solution call can be an indication to turn on <see cref="UndoRedoManager.CurrentTransaction">Undo-Transaction</see>.</param>
    /// <returns>True, if the <see cref="TimeoutFactor">TimeoutFactor</see> can be set; false, otherwise.</returns>
    /// <see cref="EntityBase.IsSolution(EntityMessage,EntityMessageContainer)">EntityBase.IsSolution</see>
    /// <see cref="UndoRedoManager.CurrentTransaction">UndoRedoManger.CurrentTransaction</see>"
    public bool CheckSetTimeoutFactor(uint value, params  EntityMessageContainer[] messages)
    {
      return CheckSetTimeoutFactor(value, ErrorHandlingEnum.ReportAndThrowExceptionFinally, messages);
    }
    #endregion CheckSetTimeoutFactor

    #region CheckTimeoutFactor
    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling all of its properties and false otherwise.</returns>
    private bool CheckTimeoutFactor(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      bool result = true;
      result = result && InternalCheckTimeoutFactor(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks cohesion rules across the architecture.
    /// </summary>
    /// <param name="errorHandling">Whether to throwExceptions directly, or to add messages to the message container, or both.</param>
    /// <param name="messages">Holds the messages.</param>
    /// <returns>Returns true if the attribute is fullfilling the inherited set of properties and false otherwise.</returns>
    private bool InternalCheckTimeoutFactor(ErrorHandlingEnum errorHandling, params  EntityMessageContainer[] messages)
    {
      // Only called from CLR
      return true;

    }
    #endregion CheckTimeoutFactor
    #endregion timeoutFactor

    #region Property TimeoutFactor
    #region TimeoutFactor, TimeoutFactorGui

    /// <summary>
    /// If the frame of a periodic I-PDU is not transmitted due to a PLL out of sync, the FrIf triggers the repeated transmission with the next 
    /// slot. But the FrIf limits the number of repeated transmit requests so that the communication line can calm down. The repeated transmission 
    /// is restarted every given amount of milliseconds. The following formula applies: timeoutFactor x FlexRay Cycle x numberOfAttempts(0..n).
    /// </summary>
    [CategoryAttribute("Debug")]
    public uint TimeoutFactor
    {
      get
      {
        uint value;
        TryGetTimeoutFactor(out value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
        return value;
      }
      set
      {
        TrySetTimeoutFactor(value, ErrorHandlingEnum.ReportAndThrowExceptionImmediately);
      }
    }

    /// <summary>
    /// Gets the visible value of TimeoutFactor.
    /// </summary>
    [CategoryAttribute("Content")]
    public uint TimeoutFactorGui
    {
      get
      {
        uint value;
        TryGetTimeoutFactor(out value, ErrorHandlingEnum.DisallowingAndClearingMessages);
        return value;
      }
      set
      {
        TrySetTimeoutFactor(value, ErrorHandlingEnum.DisallowingAndClearingMessages);
      }
    }

    #endregion 
    #endregion

    #region Initializations
    /// <summary>
    /// Initializes the associations and its multiplicities.
    /// Only called from CLR
    /// </summary>
    private void Initialize()
    {
      // The reference is created empty but typed to ComIPdu, so iPdu is never null after
      // construction. TryTargetAs<ComIPdu> and IPduTarget depend on that.
      this.iPdu = new NamedObjectReference(null, typeof(ComIPdu));
    }

    /// <summary>
    /// This method is called by ORM as well as from the DeepCopy method
    /// </summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();
      // The type test keeps subclasses from registering roles and persisting while only the base
      // part is built. A subclass is expected to do these steps itself once it is fully
      // initialised.
      if (this.GetType() == typeof(ComNetworkSignal))
      {
        // This registers iPdu and comUpdate as owned entities. It must come after Initialize,
        // because iPdu is created there.
        this.InitializeSubsettedRolls();
      }
      // Persistence comes last, after roles are registered, so the stored object already has its
      // owned-entity links.
      if (this.GetType() == typeof(ComNetworkSignal))
      {
        this.MakePersistent();
      }
    }

    /// <summary>
    /// Method is called before making persistent to perform custom initializations in inherited classes
    /// </summary>
    private void InternalInitialize()
    {
      
    }

    /// <summary>
    /// This method is called by ORM where and only where InitializeByConstructor must not be called. 
    /// </summary>
    public override void InitializeByORMapper()
    {
      // The ORM path skips Initialize and MakePersistent, since the mapper supplies the state and
      // the object is already stored. Only role registration is repeated.
      base.InitializeByORMapper();
      this.InternalInitialize();
      // The same type guard as in InitializeByConstructor applies, so a subclass registers its own
      // roles.
      if (this.GetType() == typeof(ComNetworkSignal))
      {
        this.InitializeSubsettedRolls();
      }
    }


    /// <summary>
    /// Extending classes can handle additional initialization process, this method is called once in the deep copy..
    /// </summary>
    /// <param name="source"></param>
    /// <param name="copyProtocol"></param>
    private void InitializeForDeepCopy(ComNetworkSignal source, ICopyProtocol copyProtocol)
    {
      
    }

    #region DeepCopy
    /// <summary> 
    /// Method called from deep copy. 
    /// </summary> 
    /// <param name="copyProtocol"></param>
    /// <returns></returns>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The lookup must be applied before constructor is called, otherwise a new copy of the object is generated.
      if (copyProtocol.Contains(this))
        return copyProtocol[this]; 

      // Call the deep copy constructor
      ComNetworkSignal retVal = new ComNetworkSignal(this, CopyKind.DeepCopy, copyProtocol);

      // Call Init by ORInitialize in order to initialize the reference to relationship models
      retVal.InitializeByORMapper(); 

      return retVal;
    }



    /// <summary>
    /// Method called from shallow copy.
    /// </summary>
    /// <returns></returns>
    public override object ShallowCopy()
    {
      ComNetworkSignal retVal = new ComNetworkSignal(this, CopyKind.ShallowCopy, null);
      // The shallow copy gets the base class initialisation on top of the copy constructor.
      retVal.InitializeShallowCopy(this);
      return retVal;
    }

    /// <summary>
    /// This method is used by the deep, shallow copy.
    /// </summary>
    private void InitializePrimitivesForCopy(ComNetworkSignal source)
    {
      // Only the six value fields are copied here; the associations and the owner are handled by
      // the caller.
      bitPosition = source.bitPosition;
      firstTimeoutFactor = source.firstTimeoutFactor;
      size = source.size;
      timeoutFactor = source.timeoutFactor;
      direction = source.direction;
      byteOrder = source.byteOrder;
    }
    #endregion


    /// <summary>
    /// Initialize properties according to a role of the rolemodel.s
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      // Roles are registered before the base call, so this class's owned entities are in place
      // before the inherited ones.
      this.OwnedEntities.RegisterEntity(iPdu, this, "IPdu");
      // comUpdate may be null at this point, for example on a new signal or after copying a source
      // with no update bit. RegisterEntity is given whatever the field currently holds.
      this.OwnedEntities.RegisterEntity(comUpdate, this, "ComUpdate");
      // The base registration runs last and adds the inherited roles after the IPdu and ComUpdate
      // ones.
      base.InitializeSubsettedRolls();
    }
    #endregion Initializations
  }
}

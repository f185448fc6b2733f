/*
 * Stores three value-type attributes of an error entry named under a client-server interface type:
 * an integer code, an error kind and a temporal behaviour. Every read and write goes through the
 * same chain. A property calls a private Try method with an error-handling mode, the Try method
 * calls a Check method, and only a passing check lets the private Get or Set method touch the
 * field. The Gui properties use Drop mode, which first clears messages stored for that property,
 * while the plain properties use Silent mode. Copy constructors and ShallowEntityUpdate copy all
 * three fields from a source instance.
 */
#region Using declarations
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.ComponentModel;
#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
  /// <summary>
  /// ApplicationErrors are defined within a <see cref="ClientServerInterfaceType"></see> and describe possible errors that may occur while demanding a service.
  /// </summary>
  [Serializable]
  public partial class ApplicationError : NamedEntity
  {
    #region Private fields

    /// <summary>
    /// Keys into PropertyErrorMessages. Because they hold the Gui property names, Drop mode on any
    /// accessor clears messages stored under the Gui name, whichever property variant was used.
    /// </summary>
    private const string ErrorCodePropertyName = "ErrorCodeGui";
    private const string ErrorKindPropertyName = "ErrorKindGui";
    private const string TemporalBehaviourPropertyName = "TemporalBehaviourGui";

    private int errorCode;
    private ErrorType errorKind;
    private TemporarErrorType temporalBehaviour;

    #endregion

    #region Default(name) section
    /// <summary>
    /// Passes a null proposal to the two-argument overload.
    /// </summary>
    protected static string DefaultName(Namespace owner)
    {
      return DefaultName(owner, null);
    }

    /// <summary>
    /// The resulting name for a given owner and proposal is decided by
    /// Namespace.CreateNewDefaultNameCIdentifier, using the application-error prefix from the
    /// resources.
    /// </summary>
    protected static string DefaultName(Namespace owner, string proposalName)
    {
      return Namespace.CreateNewDefaultNameCIdentifier(owner, Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ApplicationErrorPrefix, proposalName);
    }

    #endregion
    #region Constructor section
    /// <summary>
    /// InitializeByConstructor runs only after the base constructor has finished.
    /// </summary>
    public ApplicationError()
      : base()
    {
      InitializeByConstructor();
    }

    /// <summary>
    /// The owner is used twice: as the Namespace for computing the default name, and as the owner
    /// passed to the base constructor. The name is therefore computed before any base
    /// initialization runs.
    /// </summary>
    public ApplicationError(ClientServerInterfaceType owner)
      : base(DefaultName(owner), owner)
    {
      InitializeByConstructor();
    }

    /// <summary>
    /// Copies the primitive fields before the base update runs. The cast throws if the source is
    /// not an ApplicationError.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      InitializePrimitivesForCopy((ApplicationError)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }
    #endregion

    /// <summary>
    /// The CIdentifier check runs only when every base check passed, because &amp;&amp;
    /// short-circuits. A name rejected by the base therefore never receives CIdentifier messages.
    /// </summary>
    internal override bool InternalCheckSetName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = base.InternalCheckSetName(value, errorHandling, messages);

      result =
        // all base class checks okay ?
        result
        // check is CIdentifier
        && InternalCheckSetNameCIdentifier(value, errorHandling, messages);

      return (result);
    }

    #region ORMapper constructor section and BaseClass properties section
    /// <summary>
    /// Performs no initialization of its own. Callers such as DeepCopy invoke InitializeByORMapper
    /// afterwards.
    /// </summary>
    public ApplicationError(Entities.EntityFoundation.ORInitialize init)
      : base(init)
    {
    }

    /// <summary>
    /// Deep and shallow copies take the same branch because the three fields are value types copied
    /// by assignment. Any other CopyKind value throws ArgumentException after the base constructor
    /// has already run.
    /// </summary>
    protected ApplicationError(ApplicationError source, EntityFoundation.Core.CopyKind copyKind, EntityFoundation.Core.ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case EntityFoundation.Core.CopyKind.DeepCopy:
          InitializePrimitivesForCopy(source);
          break;
        case EntityFoundation.Core.CopyKind.ShallowCopy:
          InitializePrimitivesForCopy(source);
          break;
        default:
          {
            String exceptionString;
            exceptionString = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw (new ArgumentException(exceptionString));
          }
      }
    }
    #endregion
    #region Check section

    /// <summary>
    /// Read checks return true in every mode. Drop only clears stored messages for the property, so
    /// a TryGet call always reaches the field.
    /// </summary>
    internal bool CheckGetErrorCode(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Drop)
      {
        PropertyErrorMessages.Remove(ErrorCodePropertyName);
      }
      return true;
    }

    public bool CheckGetErrorCode(params EntityMessageContainer[] messages)
    {
      return CheckGetErrorCode(ErrorHandlingEnum.Store, messages);
    }

    public bool CheckGetErrorKind(params EntityMessageContainer[] messages)
    {
      return CheckGetErrorKind(ErrorHandlingEnum.Store, messages);
    }

    internal bool CheckGetErrorKind(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Drop)
      {
        PropertyErrorMessages.Remove(ErrorKindPropertyName);
      }
      return true;
    }

    public bool CheckGetTemporalBehaviour(params EntityMessageContainer[] messages)
    {
      return CheckGetTemporalBehaviour(ErrorHandlingEnum.Store, messages);
    }

    internal bool CheckGetTemporalBehaviour(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Drop)
      {
        PropertyErrorMessages.Remove(TemporalBehaviourPropertyName);
      }
      return true;
    }

    /// <summary>
    /// In Drop mode, old messages are removed before CheckIsWriteable runs, so a failure message it
    /// stores in this call is kept. The result depends only on writeability.
    /// </summary>
    internal bool CheckSetErrorCode(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Drop)
      {
        PropertyErrorMessages.Remove(ErrorCodePropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      return result;
    }

    public bool CheckSetErrorCode(int value, params EntityMessageContainer[] messages)
    {
      return CheckSetErrorCode(value, ErrorHandlingEnum.Store, messages);
    }

    public bool CheckSetErrorKind(ErrorType value, params EntityMessageContainer[] messages)
    {
      return CheckSetErrorKind(value, ErrorHandlingEnum.Store, messages);
    }

    internal bool CheckSetErrorKind(ErrorType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Drop)
      {
        PropertyErrorMessages.Remove(ErrorKindPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      return result;
    }

    public bool CheckSetTemporalBehaviour(TemporarErrorType value, params EntityMessageContainer[] messages)
    {
      return CheckSetTemporalBehaviour(value, ErrorHandlingEnum.Store, messages);
    }

    internal bool CheckSetTemporalBehaviour(TemporarErrorType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Drop)
      {
        PropertyErrorMessages.Remove(TemporalBehaviourPropertyName);
      }
      bool result = CheckIsWriteable(errorHandling, messages);

      return result;
    }

    #endregion
    #region Copy section

    /// <summary>
    /// Looking up copyProtocol first means an entity reached twice during one deep copy yields the
    /// copy already recorded, not a second one. A fresh copy is built by the copy constructor and
    /// then gets the OR-mapper initialization.
    /// </summary>
    internal override object DeepCopy(EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        ApplicationError result = new ApplicationError(this, EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);

        result.InitializeByORMapper();
        return result;
      }
    }
    #endregion

    #region Properties
    /// <summary>
    /// Silent mode, and the Try result is discarded. Since the read check always passes, this
    /// returns the stored field.
    /// </summary>
    [Category("Debug")]
    public int ErrorCode
    {
      get
      {
        int value;
        TryGetErrorCode(out value, ErrorHandlingEnum.Silent);
        return value;
      }
      // A write refused by CheckIsWriteable is dropped without any sign to the caller, because the
      // Try result is ignored.
      set
      {
        TrySetErrorCode(value, ErrorHandlingEnum.Silent);
      }
    }

    /// <summary>
    /// Same path as ErrorCode except for Drop mode, which clears messages stored under ErrorCodeGui
    /// before the check.
    /// </summary>
    [Category("Content")]
    public int ErrorCodeGui
    {
      get
      {
        int value;
        TryGetErrorCode(out value, ErrorHandlingEnum.Drop);
        return value;
      }
      set
      {
        TrySetErrorCode(value, ErrorHandlingEnum.Drop);
      }
    }

    [Category("Debug")]
    public ErrorType ErrorKind
    {
      get
      {
        ErrorType value;
        TryGetErrorKind(out value, ErrorHandlingEnum.Silent);
        return value;
      }
      set
      {
        TrySetErrorKind(value, ErrorHandlingEnum.Silent);
      }
    }

    [Category("Content")]
    public ErrorType ErrorKindGui
    {
      get
      {
        ErrorType value;
        TryGetErrorKind(out value, ErrorHandlingEnum.Drop);
        return value;
      }
      set
      {
        TrySetErrorKind(value, ErrorHandlingEnum.Drop);
      }
    }

    private int GetErrorCode()
    {
      return (errorCode);
    }

    private ErrorType GetErrorKind()
    {
      return (errorKind);
    }

    private TemporarErrorType GetTemporalBehaviour()
    {
      return (temporalBehaviour);
    }

    /// <summary>
    /// The exact-type tests restrict role initialization and MakePersistent to instances whose
    /// runtime type is ApplicationError, not subclasses. Roles are initialized before the entity is
    /// made persistent.
    /// </summary>
    private void InitializeByConstructor()
    {
      if (GetType() == typeof(ApplicationError))
      {
        InitializeSubsettedRolls();
      }
      if (GetType() == typeof(ApplicationError))
      {
        MakePersistent();
      }
    }

    /// <summary>
    /// Base initialization runs before the exact-type role initialization. Unlike the constructor
    /// path, MakePersistent is not called here.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      if (GetType() == typeof(ApplicationError))
      {
        InitializeSubsettedRolls();
      }
    }

    /// <summary>
    /// Shared by both copy constructor branches and ShallowEntityUpdate, so a new field must be
    /// added here to survive copying.
    /// </summary>
    private void InitializePrimitivesForCopy(ApplicationError source)
    {
      errorCode = source.errorCode;
      errorKind = source.errorKind;
      temporalBehaviour = source.temporalBehaviour;
    }

    /// <summary>
    /// The equality guard means assigning the current value records no undo command and raises no
    /// notification. The undo command captures the old value before the field is overwritten. The
    /// notification names ErrorCode, not ErrorCodeGui.
    /// </summary>
    internal void SetErrorCode(int value)
    {
      if (errorCode != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "ErrorCode", errorCode, value);
        errorCode = value;
        NotifyPropertyChanged("ErrorCode");
      }
    }

    internal void SetErrorKind(ErrorType value)
    {
      if (errorKind != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "ErrorKind", errorKind, value);
        errorKind = value;
        NotifyPropertyChanged("ErrorKind");
      }
    }

    internal void SetTemporalBehaviour(TemporarErrorType value)
    {
      if (temporalBehaviour != value)
      {
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "TemporalBehaviour", temporalBehaviour, value);
        temporalBehaviour = value;
        NotifyPropertyChanged("TemporalBehaviour");
      }
    }

    /// <summary>
    /// Passes a null copy protocol. This is only valid because the ShallowCopy branch of the copy
    /// constructor does not use the protocol itself before calling base.
    /// </summary>
    public override object ShallowCopy()
    {
      ApplicationError result = new ApplicationError(this, EntityFoundation.Core.CopyKind.ShallowCopy, null);

      result.InitializeShallowCopy(this);
      return result;
    }

    [Category("Debug")]
    public TemporarErrorType TemporalBehaviour
    {
      get
      {
        TemporarErrorType value;
        TryGetTemporalBehaviour(out value, ErrorHandlingEnum.Silent);
        return value;
      }
      set
      {
        TrySetTemporalBehaviour(value, ErrorHandlingEnum.Silent);
      }
    }

    [Category("Content")]
    public TemporarErrorType TemporalBehaviourGui
    {
      get
      {
        TemporarErrorType value;
        TryGetTemporalBehaviour(out value, ErrorHandlingEnum.Drop);
        return value;
      }
      set
      {
        TrySetTemporalBehaviour(value, ErrorHandlingEnum.Drop);
      }
    }
    #endregion

    #region TypeSafe accessor section

    /// <summary>
    /// On a failed check, the output is 0 and the method returns false, so callers must test the
    /// result rather than the value.
    /// </summary>
    private bool TryGetErrorCode(out int value, ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetErrorCode(errorHandling, messages))
      {
        value = GetErrorCode();
      }
      else
      {
        result = false;
        value = 0;
      }
      return (result);
    }

    /// <summary>
    /// Store mode, so check messages are kept on the entity rather than cleared.
    /// </summary>
    public bool TryGetErrorCode(out int value, params EntityMessageContainer[] messages)
    {
      return TryGetErrorCode(out value, ErrorHandlingEnum.Store, messages);
    }

    private bool TryGetErrorKind(out ErrorType value, ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetErrorKind(errorHandling, messages))
      {
        value = GetErrorKind();
      }
      else
      {
        result = false;
        // Fallback kind used only when the read check fails.
        value = ErrorType.HardwareError;
      }
      return (result);
    }

    public bool TryGetErrorKind(out ErrorType value, params EntityMessageContainer[] messages)
    {
      return TryGetErrorKind(out value, ErrorHandlingEnum.Store, messages);
    }

    private bool TryGetTemporalBehaviour(out TemporarErrorType value, ErrorHandlingEnum errorHandling,
      params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckGetTemporalBehaviour(errorHandling, messages))
      {
        value = GetTemporalBehaviour();
      }
      else
      {
        result = false;
        // Fallback behaviour used only when the read check fails.
        value = TemporarErrorType.Permanent;
      }
      return (result);
    }

    public bool TryGetTemporalBehaviour(out TemporarErrorType value, params EntityMessageContainer[] messages)
    {
      return TryGetTemporalBehaviour(out value, ErrorHandlingEnum.Store, messages);
    }

    /// <summary>
    /// The field changes only after CheckSetErrorCode passes. For example, on a non-writeable
    /// entity CheckIsWriteable returns false, SetErrorCode is skipped, and false is returned with
    /// errorCode unchanged.
    /// </summary>
    private bool TrySetErrorCode(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetErrorCode(value, errorHandling, messages))
      {
        SetErrorCode(value);
      }
      else
      {
        result = false;
      }
      return (result);
    }

    public bool TrySetErrorCode(int value, params EntityMessageContainer[] messages)
    {
      return TrySetErrorCode(value, ErrorHandlingEnum.Store, messages);
    }

    /// <summary>
    /// Same pattern as TrySetErrorCode. SetErrorKind adds no undo entry when the kind is unchanged,
    /// yet this still returns true.
    /// </summary>
    private bool TrySetErrorKind(ErrorType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetErrorKind(value, errorHandling, messages))
      {
        SetErrorKind(value);
      }
      else
      {
        result = false;
      }
      return (result);
    }

    public bool TrySetErrorKind(ErrorType value, params EntityMessageContainer[] messages)
    {
      return TrySetErrorKind(value, ErrorHandlingEnum.Store, messages);
    }

    /// <summary>
    /// Same pattern as TrySetErrorCode, gated by CheckSetTemporalBehaviour.
    /// </summary>
    private bool TrySetTemporalBehaviour(TemporarErrorType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      if (CheckSetTemporalBehaviour(value, errorHandling, messages))
      {
        SetTemporalBehaviour(value);
      }
      else
      {
        result = false;
      }
      return (result);
    }

    public bool TrySetTemporalBehaviour(TemporarErrorType value, params EntityMessageContainer[] messages)
    {
      return TrySetTemporalBehaviour(value, ErrorHandlingEnum.Store, messages);
    }
    #endregion
  }
}

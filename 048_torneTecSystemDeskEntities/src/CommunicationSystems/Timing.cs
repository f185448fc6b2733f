namespace torneTec.SystemDesk.Entities.CommunicationSystems
{
  using System;

  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;

  /// <summary>
  /// Class for CommunicationSystems Timing entity.
  /// </summary>
  [Serializable]
  public abstract class Timing : NamedEntity
  {
    #region ORMapper Constructor
    /// <summary>Constructor for ORMapper</summary>
    /// <param name="init">Initialization object provided by ORMapper which is simply passed on to the base classes up to the PersistenceBase class.</param>
    public Timing(ORInitialize init) : base(init)
    {
        // Only fields are prepared here; InternalInitialize runs later from InitializeByORMapper.
        this.Initialize();
    }
    #endregion

    #region The DeepCopy constructor
    /// <summary>The DeepCopy constructor.</summary>
    /// <param name="source">The souce of the DeepCopy.</param>
    /// <param name="copyKind">One of the enums in CopyKind.</param>
    /// <param name="copyProtocol">Protocol object containing x-reference information during the DeepCopy operation.</param>
    protected Timing(Timing source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // Only the two copy kinds are handled; any other value throws before a half-built copy can
      // be used.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          this.InitializeForDeepCopy(source, copyProtocol);
          break;

        case CopyKind.ShallowCopy:
          this.InitializeForShallowCopy(source);
          break;

        default:
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
    }

    #endregion

    #region Empty Constructor
    /// <summary>Initializes the <see cref="Timing" /> class.</summary>
    public Timing()
    {
      // Unlike CommunicationSystem, this constructor does not persist the entity, because Timing
      // is abstract and concrete subclasses handle that.
      this.InitializeByConstructor();
    }

    #endregion

    #region Initialization
    /// <summary>Prepares all references.The idea is to prepare the object for ORMiddle layer.</summary>
    private void Initialize()
    {
    }

    /// <summary>Method that handles initialization needed on construction.</summary>
    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();
    }

    /// <summary>ORMapper initialization.</summary>
    public override void InitializeByORMapper()
    {
      // The base goes first so that inherited state is ready before this class initializes.
      base.InitializeByORMapper();
      this.InternalInitialize();
    }

    /// <summary>InitializeForDeepCopy copy operation.</summary>
    /// <param name="source">The object from which is copied.</param>
    /// <param name="copyProtocol">The copyProtocol of this object.</param>
    private void InitializeForDeepCopy(Timing source, ICopyProtocol copyProtocol)
    {
    }

    /// <summary>InitializeForShallowCopy copy operation.</summary>
    /// <param name="source">The object from which is copied.</param>
    private void InitializeForShallowCopy(Timing source)
    {
    }

    /// <summary>Initialization of the owned collections.</summary>
    protected override void InitializeSubsettedRolls()
    {
      // No collections of its own; the override only passes registration on to the base.
      base.InitializeSubsettedRolls();
    }
    #endregion

    private void InternalInitialize()
    {
    }
  }
}

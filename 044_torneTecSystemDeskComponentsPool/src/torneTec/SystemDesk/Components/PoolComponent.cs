using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components.Pool.Internal;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Data.SqlClient;
using torneTec.SystemDesk.Components.Foundation;

namespace torneTec.SystemDesk.Components
{
  /// <summary>
  /// Represents a pool component.
  /// </summary>
  public class PoolComponent : ComponentBase
  {
    #region Methods

    /// <summary>
    /// Readies the component to started.
    /// </summary>
    protected override void PrepareToStartImpl()
    {
      // The base preparation runs first, as the override order requires.
      base.PrepareToStartImpl();

      // Register the pool component at the entity base class. Prepare preferences after 
      // assigning the pool component reference to the entity base class.
      EntityBase.Pool = poolPart as IPool;

      // Must follow the EntityBase assignment, because preparing preferences relies on the pool
      // being registered there.
      poolPart.PreparePreferenceManager();
    }

    /// <summary>
    /// Creates the parts of the pool.
    /// </summary>
    protected override void CreateParts()
    {
      this.poolPart = CreateIncludedComponentPart<PoolPart>();
    }

    /// <summary>
    /// Creates the multi ports of the pool component.
    /// </summary>
    protected override void CreateMultiPorts()
    {
      // The pool is offered to other components through ppPool. GUI and basic services are
      // required ports resolved by type name.
      ppPool = CreateMultiPort("ppPool", GetType().Name, typeof(IPool));
      rpGuiServices = CreateMultiPort("rpGuiServices", GetType().Name, "IGuiServices");
      rpBasicServices = CreateMultiPort("rpBasicServices", GetType().Name, "IBasicServices");
      rpQueryFactory = CreateMultiPort("rpQueryFactory", GetType().Name, "IQueryFactory");
    }

    /// <summary>
    /// Connects the provided ports internally.
    /// </summary>
    protected override void ConnectProvidedInternal()
    {
      ppPool.AddService(typeof(IPool), poolPart);
    }

    /// <summary>
    /// The temporary database is deleted once shutdown has started, and the project handler must
    /// still exist at that point.
    /// </summary>
    protected override void StartShutDownImpl()
    {
      base.StartShutDownImpl();
      poolPart.ProjectHandler.DeleteTempDB();
    }
    /// <summary>
    /// Connects the required ports internally.
    /// </summary>
    protected override void ConnectRequiredInternal()
    {
      // Either lookup yields null when the connected service does not implement the interface,
      // because of the 'as' casts.
      poolPart.RpBarKeeper = rpGuiServices.GetService(typeof(IBarKeeper)) as IBarKeeper;
      poolPart.RpPreferenceManager = rpBasicServices.GetService(typeof(IPreference)) as IPreference;
    }

    #endregion Methods

    #region Properties

    /// <summary>
    /// Gets the pool port.
    /// </summary>
    public MultiPort PpPool
    {
      get
      {
        return ppPool;
      }
    }

    public MultiPort RpQueryFactory
    {
      get
      {
        return rpQueryFactory;
      }
    }

    public MultiPort RpGuiServices
    {
      get
      {
        return rpGuiServices;
      }
    }

    public MultiPort RpBasicServices
    {
      get
      {
        return rpBasicServices;
      }
    }
    #endregion Properties

    #region Fields

    private MultiPort ppPool;
    private MultiPort rpQueryFactory;
    private MultiPort rpGuiServices;
    private MultiPort rpBasicServices;
    private PoolPart poolPart;

    #endregion Fields
  }
}

/*
 * Abstract persistent signal type that adds nothing of its own to SimulationBase. Its constructors
 * forward to the base for copying, for the ORM and for creation under a SignalGenerator owner, and
 * its class-info hook returns the base description unchanged.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using System;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Simulations.Signals
{
  /// <summary>
  ///   <para>
  ///     Represents a BaseSignal in a experiment environment.
  ///   </para>
  /// </summary>
  [PersistentAttribute(NotDetachable = true)]    
  [ManagedClassAttribute]
  [DomainClassInfo]
  [Serializable]
[EntityFoundationType(typeof(BaseSignal), typeof(SimulationBase), null, null, null, 0)]
public abstract class BaseSignal : SimulationBase
  {
    protected BaseSignal(
      BaseSignal source,
      ICopyProtocol copyProtocol)
      : base(
        source,
        copyProtocol)
    {
    }

    [Obsolete("Only ORM purposes")]
    protected BaseSignal()
      : base()
    {
    }

    /// <summary>
    /// Passes the fixed string "Signal" and the generator to the base constructor; ReplaySignal
    /// reaches this through its CreateNew factory.
    /// </summary>
    protected BaseSignal(SignalGenerator owner)
      : base(
        "Signal",
        owner)
    {
    }

    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo result = base.CreateDomainClassInfo();
      return result;
    }
  }
}

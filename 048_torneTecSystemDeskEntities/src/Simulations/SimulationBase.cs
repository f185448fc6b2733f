/*
 * Abstract persistent base for simulation elements, built on ValueElement. Every constructor
 * forwards to the base, name candidates are checked by ElementCheckResultHelper.IsNameAllowed with
 * a limit of 128, and the synchronisation check and domain class info pass through unchanged.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;

namespace torneTec.SystemDesk.Entities.Simulations {
  [Serializable]
  [Telerik.OpenAccess.Persistent]
  [DomainClassInfo]
  public abstract class SimulationBase : ValueElement {

    #region Construction helpers

    [Obsolete("Only ORM purposes")]
    protected SimulationBase() : base() {
    }

    protected SimulationBase(string name, ValueElement owner)
      : base(name, owner) {

    }

    /// <summary>
    /// Makes a default name from the owner with Namespace.CreateNewDefaultName, then chains to the
    /// named constructor.
    /// </summary>
    protected SimulationBase(ValueElement owner)
      : this(Namespace.CreateNewDefaultName(owner, "SimulationEntity", "SimulationEntity"), owner) {

    }

    /// <summary>
    /// Copy constructor; what gets copied is decided by the base class and the given copy protocol.
    /// </summary>
    protected SimulationBase(SimulationBase source, ICopyProtocol copyProtocol) : base(source, copyProtocol) {

    }

    #endregion 

    #region Identifier mechanism

    /// <inheritdoc/>
    protected override ElementCheckResult IsStringApplicableIdentifier(string proposalName) {
      return ElementCheckResultHelper.IsNameAllowed(proposalName, 128);
    }

		///<summary>checks writing on property 'IsSynchronised'</summary>
    public override ElementCheckResult CheckIsSynchronizedPropertyWritable() {
      // No condition is checked, so every call gets the same empty result.
      return ElementCheckResult.Empty;
    }


    #endregion

    #region Reflective methods

		///<summary>performs class info creation</summary>
    protected override DomainClassInfo CreateDomainClassInfo() {
      DomainClassInfo classInfo = base.CreateDomainClassInfo();
	
      // Returned as the base built it; nothing is added here.
      return classInfo;
    }
    #endregion
  }
}

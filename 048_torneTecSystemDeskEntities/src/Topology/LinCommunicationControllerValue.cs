using System;

using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.Topology
{
  /// <summary>Defines the basic entities and checks that are used to model
  ///   lin communication controllers.
  /// </summary>
  [ElementTypeName("Lin Controller")]
  [Serializable]
  [EntityFoundation.FoundationAttributes.DomainClassInfo]
  public abstract class LinCommunicationControllerValue : CommunicationControllerValue
  {
    /// <summary>
    /// The Empty constructor is only needed for ORM purposes, don't use this constructor.
    /// </summary>
    [Obsolete("Only for ORM purposes", false)]
    protected LinCommunicationControllerValue()
    {
    }

    /// <summary>
    /// This normal constructor creates a new LinCommunicationControllerValue instance.
    /// </summary>
    /// <param name="name">The name to be given.</param>
    /// <param name="owner">The topological element which is the owner of the ecu-controller instance.</param>
    public LinCommunicationControllerValue(string name, EcuInstanceValue owner) : base(name, owner)
    {
    }

    /// <summary>
    /// This special constructor is a helper for the deep copy. It should not be used for others.
    /// </summary>
    protected LinCommunicationControllerValue(LinCommunicationControllerValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
    {
    }

    /// <summary>Checks whether a lin controller can be connected to a given lin channel.</summary>
    /// <param name="value">A lin channel which should be linked with the controller.</param>
    /// <returns>The result of checking, i.e. if the connection with the physical channel can be performed (ElementCheckResult).</returns>
    protected internal override ElementCheckResult IsChannelValidForController(PhysicalChannelValue value)
    {
      // The base controller checks run first. The LIN-specific check is applied only when those
      // base checks pass.
      var checkResult = base.IsChannelValidForController(value);
      if (checkResult)
      {
        // The channel must be a LinPhysicalChannelValue, so a LIN controller cannot be linked to a
        // channel of another bus type.
        checkResult = checkResult & CheckGetSubsettedProperty<LinPhysicalChannelValue>(value, "Channel");
      }
      return checkResult;
    }

    /// <summary>
    ///   Returns a new domain class object to define the persistent structure of
    ///   domain class LinCommunicationControllerValue.
    /// </summary>
    /// <returns>The new DomainClassInfo object for class LinCommunicationControllerValue.</returns>
    protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
    {
      // This class adds no persistent fields, so its structure is exactly the base class's
      // structure.
      EntityFoundation.Core.DomainClassInfo result = base.CreateDomainClassInfo();
      return result;
    }
  }
}

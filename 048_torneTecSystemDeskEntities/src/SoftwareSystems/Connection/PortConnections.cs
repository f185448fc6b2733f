/*
 * Defines connectors between port elements of a composition type: an abstract PortConnection that
 * holds both ends, an assembly variant joining two component parts, and a delegation variant
 * joining the composition's own port to a part's port. CompositionType's AddNew methods construct
 * them, DeepCopy copies them through a copy protocol, and CheckConnection validates them with the
 * two checks in PortConnectionRules.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    /// <summary>
    /// The ends and removal the two port-element connectors below share: the ends are held here and
    /// copied with the connector; removing the connector deletes it.
    /// </summary>
    public abstract class PortConnection : Connection
    {
        /// <summary>
        /// Backing storage for InternalFirstEnd and InternalSecondEnd; the fields are private, so
        /// derived connectors reach the ends only through those properties.
        /// </summary>
        private ConnectionEnd firstEnd;
        private ConnectionEnd secondEnd;

        /// <summary>
        /// The ends go to the Connection base and the fields are left untouched here, so the fields
        /// are set only through the InternalFirstEnd and InternalSecondEnd setters or by the copy
        /// constructor.
        /// </summary>
        protected PortConnection(CompositionType owner, ConnectionEnd firstEnd, ConnectionEnd secondEnd)
            : base(owner, firstEnd, secondEnd)
        {
        }

        protected PortConnection(PortConnection source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // A null end stays null; any other end is deep-copied with the same protocol as the
            // connector.
            firstEnd = source.firstEnd == null ? null : (ConnectionEnd)source.firstEnd.DeepCopy(copyProtocol);
            secondEnd = source.secondEnd == null ? null : (ConnectionEnd)source.secondEnd.DeepCopy(copyProtocol);
            // UpdateOwnerAfterCopy is called on the copied ends only after both fields have been
            // assigned.
            UpdateOwnerAfterCopy(firstEnd);
            UpdateOwnerAfterCopy(secondEnd);
        }

        protected override ConnectionEnd InternalFirstEnd { get { return firstEnd; } set { firstEnd = value; } }

        protected override ConnectionEnd InternalSecondEnd { get { return secondEnd; } set { secondEnd = value; } }

        protected override void RemoveConnection()
        {
            Delete();
        }
    }

    /// <summary>
    /// An assembly connector between the port elements of two component parts of a composition
    /// type (the port-element generation of the model, as the 3.x AUTOSAR import creates it).
    /// </summary>
    public class PortAssemblyConnection : PortConnection
    {
        /// <summary>
        /// Each component part is paired with its own port, in first-then-second order, to form the
        /// two AssemblyConnectionEnds.
        /// </summary>
        internal PortAssemblyConnection(CompositionType owner, SoftwareComponentPart firstComponent, PortElement firstPort, SoftwareComponentPart secondComponent, PortElement secondPort)
            : base(owner, new AssemblyConnectionEnd(firstComponent, firstPort), new AssemblyConnectionEnd(secondComponent, secondPort))
        {
        }

        private PortAssemblyConnection(PortAssemblyConnection source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If the protocol already holds a copy of this connector, that copy is returned, so
            // repeated references within one copy operation resolve to the same object.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            PortAssemblyConnection copy = new PortAssemblyConnection(this, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// The first end of an assembly connector must sit on a SoftwareComponentPart; any other
        /// ISoftwareComponent makes the cast throw InvalidCastException.
        /// </summary>
        protected override ConnectionEnd CreateFirstEnd(ISoftwareComponent swc, PortElement port)
        {
            return new AssemblyConnectionEnd((SoftwareComponentPart)swc, port);
        }

        protected override ConnectionEnd CreateSecondEnd(SoftwareComponentPart swc, PortElement port)
        {
            return new AssemblyConnectionEnd(swc, port);
        }

        public override CheckConnectionResult CheckConnection()
        {
            // Each end's port is passed together with its component part, which is read by casting
            // the end to AssemblyConnectionEnd, along with both PortConnectionRules checks.
            return CheckConnection((CompositionType)Owner, FirstEnd.Port, ((AssemblyConnectionEnd)FirstEnd).SoftwareComponent, SecondEnd.Port, ((AssemblyConnectionEnd)SecondEnd).SoftwareComponent, PortConnectionRules.SameInterfaceCount, PortConnectionRules.SameInterfaceType, null);
        }
    }

    /// <summary>
    /// A delegation connector between a port element of the composition type itself and a port
    /// element of one of its component parts.
    /// </summary>
    public class PortDelegationConnection : PortConnection
    {
        /// <summary>
        /// The outside end is bound to the owning composition itself and the inside end to
        /// innerComponent.
        /// </summary>
        internal PortDelegationConnection(CompositionType owner, PortElement outsidePort, SoftwareComponentPart innerComponent, PortElement insidePort)
            : base(owner, new DelegationConnectionEnd(owner, outsidePort), new DelegationAssemblyConnectionEnd(innerComponent, insidePort))
        {
        }

        private PortDelegationConnection(PortDelegationConnection source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            PortDelegationConnection copy = new PortDelegationConnection(this, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }

        protected override ConnectionEnd CreateFirstEnd(ISoftwareComponent swc, PortElement port)
        {
            // The first end of a delegation connector belongs to the composition type itself, so
            // swc must be a CompositionType or the cast throws.
            return new DelegationConnectionEnd((CompositionType)swc, port);
        }

        protected override ConnectionEnd CreateSecondEnd(SoftwareComponentPart swc, PortElement port)
        {
            return new DelegationAssemblyConnectionEnd(swc, port);
        }

        public override CheckConnectionResult CheckConnection()
        {
            CompositionType owner = (CompositionType)Owner;
            // The owner is passed as the component of the first end because the outside port
            // belongs to the composition; only the second end is cast, to
            // DelegationAssemblyConnectionEnd.
            return CheckConnection(owner, FirstEnd.Port, owner, SecondEnd.Port, ((DelegationAssemblyConnectionEnd)SecondEnd).SoftwareComponent, PortConnectionRules.SameInterfaceCount, PortConnectionRules.SameInterfaceType, null);
        }
    }

    /// <summary>The interface rules of the port-element connectors: one interface part each, of one type.</summary>
    internal static class PortConnectionRules
    {
        /// <summary>
        /// Ports pass when both or neither have an interface part, and messages is not written.
        /// Example: one port with an interface part and one without gives false.
        /// </summary>
        internal static bool SameInterfaceCount(PortElement firstPort, PortElement secondPort, List<RawMessage> messages)
        {
            return (firstPort.InterfacePart == null) == (secondPort.InterfacePart == null);
        }

        internal static CheckConnectionResult SameInterfaceType(PortElement firstPort, PortElement secondPort, List<RawMessage> messages)
        {
            CheckConnectionResult result = new CheckConnectionResult();
            // A null first interface part yields PortsContainNoInterfaces without the second port
            // being looked at. Otherwise the second port's InterfacePart is dereferenced, so it
            // must be non-null; SameInterfaceCount returning true guarantees this.
            if (firstPort.InterfacePart == null)
            {
                result.PortConnectivity = PortConnectivity.PortsContainNoInterfaces;
            }
            else
            {
                // EntityType objects are compared by reference, so two interface types that are
                // distinct instances count as incompatible even if they are otherwise alike.
                result.PortConnectivity = ReferenceEquals(firstPort.InterfacePart.EntityType, secondPort.InterfacePart.EntityType)
                    ? PortConnectivity.PortsHaveTypeEqualInterfaces : PortConnectivity.PortsHaveIncompatibleInterfaces;
            }
            return result;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class CompositionType
    {
        /// <summary>A new assembly connector between the ports of two of the composition's component parts.</summary>
        public PortAssemblyConnection AddNewAssemblyConnection(PortElement firstPort, SoftwareComponentPart firstComponent, PortElement secondPort, SoftwareComponentPart secondComponent)
        {
            // The arguments arrive port-first and are reordered into the constructor's
            // component-then-port order, with this composition as owner.
            return new PortAssemblyConnection(this, firstComponent, firstPort, secondComponent, secondPort);
        }

        /// <summary>A new delegation connector from the composition's own port to the port of a component part.</summary>
        public PortDelegationConnection AddNewDelegationConnection(PortElement outsidePort, PortElement insidePort, SoftwareComponentPart innerComponent)
        {
            // insidePort comes before innerComponent here, while the constructor takes
            // innerComponent first.
            return new PortDelegationConnection(this, outsidePort, innerComponent, insidePort);
        }
    }
}

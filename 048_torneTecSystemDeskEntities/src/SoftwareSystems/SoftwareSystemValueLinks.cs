using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    /// <summary>
    /// The library and part links of the newer model generation, joined to the value's entity
    /// part: a value is an instance of its part (PartElementLink), and the part's type is the
    /// library element the value is synchronized with (LibraryElementLink).
    /// </summary>
    public partial class SoftwareSystemEntityValue
    {
        /// <summary>
        /// The library element set explicitly while a value is synchronized from the library;
        /// null means "the type of the value's part".
        /// </summary>
        [System.NonSerialized]
        private NamedEntity libraryElementLinkOverride;

        /// <summary>
        /// The part this value is an instance of (the target of <see cref="EntityValue.EntityPart"/>).
        /// Setting it points the value's entity part reference at the given part.
        /// </summary>
        public EntityPart PartElementLink
        {
            get
            {
                ObjectReference part;
                if (!TryGetEntityPart(out part) || part == null || !part.IsAlive)
                {
                    return null;
                }
                return part.Target as EntityPart;
            }
            set
            {
                TrySetEntityPart(value == null ? null : new ObjectReference(value));
            }
        }

        /// <summary>
        /// The library element the value follows: the one set explicitly, else the entity type of
        /// its part.
        /// </summary>
        public virtual NamedEntity LibraryElementLink
        {
            get
            {
                if (libraryElementLinkOverride != null)
                {
                    return libraryElementLinkOverride;
                }
                EntityPart part = PartElementLink;
                return part == null ? null : part.EntityType;
            }
            set { libraryElementLinkOverride = value; }
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    public partial class PortValue
    {
        /// <summary>
        /// A port's library element is the port part on its component type.
        /// </summary>
        public override NamedEntity LibraryElementLink
        {
            get { return base.LibraryElementLink ?? PortEntityPartTarget; }
            set { base.LibraryElementLink = value; }
        }

        /// <summary>
        /// Tells whether one of this port's interfaces passes the test against the receiver's
        /// interface (the test gets this port's interface first).
        /// </summary>
        public bool HasCompatibleInterfaceForReceiver(InterfaceValue receiverInterface, InterfaceValue.CompatibilityTestMethod testMethod, CheckConnectionWarningSubMessage checkConnectionMessage = null)
        {
            foreach (InterfaceValue interfaceValue in InterfaceValues)
            {
                if (testMethod(interfaceValue, receiverInterface, checkConnectionMessage))
                {
                    return true;
                }
            }
            return false;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public abstract partial class InterfaceValue
    {
        /// <summary>
        /// Compatibility test of two interface values (see <see cref="InterfacePart.CompatibilityTestMethod"/>).
        /// </summary>
        public delegate bool CompatibilityTestMethod(InterfaceValue firstInterface, InterfaceValue secondInterface, CheckConnectionWarningSubMessage checkConnectionMessage);

        /// <summary>Whether the two values' interface parts are of equal type.</summary>
        public static bool AreTypeEqualConnectionPartners(InterfaceValue firstInterface, InterfaceValue secondInterface, CheckConnectionWarningSubMessage checkConnectionMessage)
        {
            return InterfacePart.AreTypeEqualConnectionPartners(firstInterface.InterfaceEntityPartTarget, secondInterface.InterfaceEntityPartTarget, checkConnectionMessage);
        }

        /// <summary>Whether the two values' interface parts are compatible.</summary>
        public static bool AreCompatibleConnectionPartners(InterfaceValue firstInterface, InterfaceValue secondInterface, CheckConnectionWarningSubMessage checkConnectionMessage)
        {
            return InterfacePart.AreCompatibleConnectionPartners(firstInterface.InterfaceEntityPartTarget, secondInterface.InterfaceEntityPartTarget, checkConnectionMessage);
        }

        /// <summary>Whether this interface's part is of the same type as the other's.</summary>
        public bool IsTypeEqualInterface(InterfaceValue other)
        {
            return InterfaceEntityPartTarget.IsTypeEqualInterface(other.InterfaceEntityPartTarget);
        }

        /// <summary>
        /// Whether the interface is a service interface (kept on its interface type): a value without an interface
        /// part (a calibration interface value the port value made) asks its library interface type, if any.
        /// </summary>
        public bool IsService
        {
            get { return InterfaceEntityPart != null && InterfaceEntityPart.TryTargetAs(out InterfacePart part) ? part.IsService : LibraryElementLink is InterfaceType type && type.IsService; }
        }

        /// <summary>
        /// The AUTOSAR name of the port this interface sits on: the port's name, with the
        /// interface's name appended ("Port_Interface") when the port holds several interfaces
        /// (see the resource DefaultARPortNameByPortAndInterface).
        /// </summary>
        public string ARPortName
        {
            get
            {
                Port.PortValue port = InterfaceParentValue;
                if (port == null)
                {
                    return Name;
                }
                int count = 0;
                foreach (InterfaceValue interfaceValue in port.InterfaceValues)
                {
                    count++;
                }
                return count > 1 ? port.Name + "_" + Name : port.Name;
            }
        }
    }
}

/*
 * Adds constructors that create interface parts under a PortElement owner. Each one builds the
 * part through an existing constructor with a null PortType, so no port owns it at first, and then
 * calls SetOwner with the port element when one is given. Each of the three concrete kinds offers
 * three forms: a name taken from DefaultName(owner), an explicit name whose type comes from
 * DefaultType(name), or a library reference whose Name feeds DefaultName.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    /// <summary>
    /// Interface parts owned by a port library element (<see cref="PortElement"/>) of the newer
    /// model generation. The entity part base takes only entity types as owners, so the part is
    /// made without one and then put under the port element.
    /// </summary>
    public abstract partial class InterfacePart
    {
        /// <summary>
        /// The (PortType)null cast selects the chained overload and leaves that owner unset, so a
        /// null owner here leaves the part without any owner.
        /// </summary>
        protected InterfacePart(InterfaceType libraryReference, string name, PortElement owner, InterfaceClass interfaceMode)
            : this(null, libraryReference, name, (PortType)null, interfaceMode)
        {
            if (owner != null)
            {
                // SetOwner runs only after the chained constructor has finished, so the part is
                // complete before it is placed under the port element.
                SetOwner(owner);
            }
        }

        /// <summary>Deep copy through the copy protocol.</summary>
        protected InterfacePart(InterfacePart source, ICopyProtocol copyProtocol)
            : this(source, CopyKind.DeepCopy, copyProtocol)
        {
        }
    }

    public partial class SenderReceiverInterfacePart
    {
        /// <summary>
        /// Delegates to the named form below, so the name is fixed first and the default type is
        /// then derived from it.
        /// </summary>
        internal SenderReceiverInterfacePart(PortElement owner, InterfaceClass interfaceMode)
            : this(DefaultName(owner), owner, interfaceMode)
        {
        }

        internal SenderReceiverInterfacePart(string name, PortElement owner, InterfaceClass interfaceMode)
            : this(DefaultType(name), null, name, (PortType)null, interfaceMode)
        {
            if (owner != null)
            {
                SetOwner(owner);
            }
        }

        /// <summary>
        /// libraryReference.Name is read while the chained arguments are built, so a null
        /// libraryReference throws NullReferenceException before the owner check is reached.
        /// </summary>
        internal SenderReceiverInterfacePart(SenderReceiverInterfaceType libraryReference, PortElement owner, InterfaceClass interfaceMode)
            : this(null, libraryReference, DefaultName(owner, libraryReference.Name), (PortType)null, interfaceMode)
        {
            if (owner != null)
            {
                SetOwner(owner);
            }
        }
    }

    public partial class ClientServerInterfacePart
    {
        internal ClientServerInterfacePart(PortElement owner, InterfaceClass interfaceMode)
            : this(DefaultName(owner), owner, interfaceMode)
        {
        }

        internal ClientServerInterfacePart(string name, PortElement owner, InterfaceClass interfaceMode)
            : this(DefaultType(name), null, name, (PortType)null, interfaceMode)
        {
            if (owner != null)
            {
                SetOwner(owner);
            }
        }

        /// <summary>
        /// As in the sender-receiver form, a null libraryReference throws at its Name before any
        /// owner is set.
        /// </summary>
        internal ClientServerInterfacePart(ClientServerInterfaceType libraryReference, PortElement owner, InterfaceClass interfaceMode)
            : this(null, libraryReference, DefaultName(owner, libraryReference.Name), (PortType)null, interfaceMode)
        {
            if (owner != null)
            {
                SetOwner(owner);
            }
        }
    }

    public partial class ModeSwitchInterfacePart
    {
        internal ModeSwitchInterfacePart(PortElement owner, InterfaceClass interfaceMode)
            : this(DefaultName(owner), owner, interfaceMode)
        {
        }

        internal ModeSwitchInterfacePart(string name, PortElement owner, InterfaceClass interfaceMode)
            : this(DefaultType(name), null, name, (PortType)null, interfaceMode)
        {
            if (owner != null)
            {
                SetOwner(owner);
            }
        }

        internal ModeSwitchInterfacePart(ModeSwitchInterfaceType libraryReference, PortElement owner, InterfaceClass interfaceMode)
            : this(null, libraryReference, DefaultName(owner, libraryReference.Name), (PortType)null, interfaceMode)
        {
            if (owner != null)
            {
                SetOwner(owner);
            }
        }
    }
}

/*
 * Base for detail values tied to a data interface element: the constructors only pass their
 * arguments to the base, and the associated element is exposed under a data-specific type, with
 * its change notifications carried under that name.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using System;
    using System.ComponentModel;

    [Serializable, NotificationDelegation("AssociatedDataInterfaceElement", "AssociatedInterfaceElement"), DomainClassInfo]
    public abstract class DataInterfaceElementDetailValue : InterfaceElementDetailValue
    {
        [Obsolete("Only ORM purposes")]
        protected DataInterfaceElementDetailValue()
        {
        }

        [Obsolete("Only ORM purposes")]
        protected DataInterfaceElementDetailValue(DataInterfaceElementValue associatedDataInterfaceElement) : base(associatedDataInterfaceElement)
        {
        }

        protected DataInterfaceElementDetailValue(Namespace owner, DataInterfaceElementValue associatedDataInterfaceElement) : base(owner, associatedDataInterfaceElement)
        {
        }

        protected DataInterfaceElementDetailValue(string name, Namespace owner) : base(name, owner)
        {
        }

        protected DataInterfaceElementDetailValue(DataInterfaceElementDetailValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
        }

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            return base.CreateDomainClassInfo();
        }

        /// <summary>
        /// Reads the base class's associated element and returns null when it is missing or is not
        /// a DataInterfaceElementValue, because the as cast never throws.
        /// </summary>
        [UncheckedGetter, PropertyChangedDelegation("AssociatedDataInterfaceElement"), Category("Debug")]
        public virtual DataInterfaceElementValue AssociatedDataInterfaceElement
        {
            get
            {
                return (base.AssociatedInterfaceElement as DataInterfaceElementValue);
            }
        }
    }
}

using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Telerik.OpenAccess;
using DomainClassInfo = torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    /// <summary>
    /// Class contains information needed for a connection of
    /// a component, an interface (a port) and the connection itself
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2243:AttributeStringLiteralsShouldParseCorrectly",
        Justification = "<Pending>")]
    [Serializable]
    [Persistent]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    public abstract partial class ConnectionEnd : BaseElement
    {
        /// <summary>
        /// Object reference to the port
        /// </summary>
        [OwnedEntities]
        protected ObjectReference port;

        /// <summary>
        /// Object reference to the software component
        /// </summary>
        [OwnedEntities]
        protected ObjectReference softwareComponent;

        /// <summary>
        /// Constructor
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ConnectionEnd()
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="source">Source connection end</param>
        /// <param name="copyProtocol">Copy protocol object</param>
        protected ConnectionEnd(ConnectionEnd source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            if (source.softwareComponent != null)
            {
                // Each reference is deep-copied through the copy protocol rather than shared,
                // because the field is marked as an owned entity of this connection end.
                this.softwareComponent = source.softwareComponent.DeepCopy(copyProtocol) as ObjectReference;
            }

            if (source.port != null)
            {
                this.port = source.port.DeepCopy(copyProtocol) as ObjectReference;
            }

            // Runs after both references are deep-copied so the copied references are owned by
            // this copy instead of the source; a null reference is passed as is when the source
            // had none.
            this.UpdateOwnerAfterCopy(this.port);
            this.UpdateOwnerAfterCopy(this.softwareComponent);
        }

        /// <summary>
        /// Standard constructor
        /// </summary>
        /// <param name="swc">Software component</param>
        /// <param name="port">Port</param>
        public ConnectionEnd(ISoftwareComponent swc, PortElement port)
            : base((BaseElement)null)
        {
            // The component is set through the private setter without a write check, while the
            // port goes through the Port property, whose setter checks writeability first.
            this.SetSoftwareComponent(swc);
            this.Port = port;
        }

        /// <summary>
        /// Deletes child objects which are not part of a serialization packaged
        /// </summary>
        /// <param name="child">Child to be deleted</param>
        /// <returns>Operation success</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Clears only the field that holds the deleted child and reports success; children
            // that are neither reference fall through to the base class.
            if (child == this.softwareComponent)
            {
                this.softwareComponent = null;
                return true;
            }

            if (child == this.port)
            {
                this.port = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// 'Copies' the software component held by the object reference
        /// </summary>
        /// <returns>Software component contained by the object reference</returns>
        protected ISoftwareComponent GetSoftwareComponent()
        {
            // Returns null both when no reference is stored and when the reference cannot resolve
            // its target, so callers cannot tell these cases apart.
            if (this.softwareComponent == null || !this.softwareComponent.CheckGetTarget())
            {
                return null;
            }

            return (ISoftwareComponent)this.softwareComponent.Target;
        }

        /// <summary>
        /// Sets the object reference for software component
        /// </summary>
        /// <param name="value">Value to be set</param>
        private void SetSoftwareComponent(ISoftwareComponent value)
        {
            const bool CheckTarget = true;
            // Unlike the port setter, this passes an empty property name, and no write check runs
            // before the reference is replaced.
            SetORProperty(

                // object reference
                this.softwareComponent,

                // object reference setter
                newOR => this.softwareComponent = newOR,

                // target to be set in serialization package
                (BaseElement)value, CheckTarget,
                this, string.Empty, SynchronizationRelevanceKind.NotSynchonized);
        }

        /// <summary>
        /// Gets or sets the port
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public PortElement Port
        {
            get
            {
                return this.GetPort();
            }

            set
            {
                // The setter turns a failed check into an exception; callers that want the result
                // without an exception use TrySetPort.
                ElementCheckResult checkResult = this.TrySetPort(value);
                EvaluateResultForException(checkResult);
            }
        }

        /// <summary>
        /// 'Copies' the port held by the object reference
        /// </summary>
        /// <returns>Port contained by the object reference</returns>
        protected PortElement GetPort()
        {
            if (this.port == null || !this.port.CheckGetTarget())
            {
                return null;
            }

            return (PortElement)this.port.Target;
        }

        /// <summary>
        /// CheckSet for port
        /// </summary>
        /// <param name="port">Port</param>
        /// <returns>Ok if a port may be set</returns>
        public ElementCheckResult CheckSetPort(PortElement port)
        {
            // Only writeability is checked; the given port itself is never examined, so a null
            // port is accepted.
            ElementCheckResult ret = this.CheckIsWriteable();
            return ret;
        }

        /// <summary>
        /// TrySet for port
        /// </summary>
        /// <param name="port">Port</param>
        /// <returns>Ok if the change was feasible</returns>
        public ElementCheckResult TrySetPort(PortElement port)
        {
            ElementCheckResult ret = this.CheckSetPort(port);
            // The port is changed only when the check succeeds; otherwise the field is left
            // untouched and the failed result is returned.
            if (ret)
            {
                this.SetPort(port);
            }

            return ret;
        }

        /// <summary>
        /// Sets the object reference for port
        /// </summary>
        /// <param name="value">Value to be set</param>
        protected void SetPort(PortElement value)
        {
            const bool CheckTarget = true;
            // The property name "Port" is passed on to the helper, matching the name of the public
            // property.
            SetORProperty(

                // object reference
                this.port,

                // object reference setter
                newOR => this.port = newOR,

                // target to be set in serialization package
                value, CheckTarget,
                this, "Port", SynchronizationRelevanceKind.NotSynchonized);
        }

        /// <summary>
        /// Gets a flag whether software component and port are non-null,
        /// i.e. this connection end is in a consistent state.
        /// </summary>
        /// <value>
        /// Value name: IsEndSet. This name must not be localized.
        /// </value>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public bool IsEndSet
        {
            get
            {
                // False while either side is missing or unresolved, e.g. after DeletePropertyChild
                // has cleared one reference.
                return this.GetSoftwareComponent() != null
                    && this.Port != null;
            }
        }

        /// <summary>
        /// Checks if software component and port are equal
        /// </summary>
        /// <param name="softwareComponent">Software component</param>
        /// <param name="port">Name of the port</param>
        /// <returns>True if software component and port match</returns>
        public bool Equals(ISoftwareComponent softwareComponent,
            PortElement port)
        {
            // Both sides must be present and resolvable; with an unset side the result is false
            // even when the arguments are null as well.
            return this.GetSoftwareComponent() != null
                && this.Port != null
                && this.GetSoftwareComponent().Equals(softwareComponent)
                && this.Port.Equals(port);
        }

        /// <summary>
        /// Creates the DomainClassInfo of this class. The method should not be called
        /// directly but used only during the registration process.
        /// </summary>
        /// <returns>The DomainClassInfo of this class.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // The field names registered here must match the field names "port" and
            // "softwareComponent", and each is registered as an owned entity like its attribute.
            DomainClassInfo info = base.CreateDomainClassInfo();

            // port
            info.AddElementScalarFieldInfo
                ("port",
                 (item => ((ConnectionEnd)item).port),
                 ((item, value) => ((ConnectionEnd)item).port = value),
                 OwnedEntitiesAttribute.ID);

            // software component
            info.AddElementScalarFieldInfo
                ("softwareComponent", 
                 (item => ((ConnectionEnd)item).softwareComponent), 
                 ((item, value) => ((ConnectionEnd)item).softwareComponent = value), 
                 OwnedEntitiesAttribute.ID);

            return info;
        }
    }
}

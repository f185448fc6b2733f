namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using Telerik.OpenAccess;

    /// <summary>
    /// CalibrationComponentValue represents the <see cref="CalibrationComponent"/> within a software structure.
    /// </summary>
    [Serializable]
    [Persistent]
    [ContextID(101, 720, 282)]
    [IsSearchable]
    [ElementTypeName("Calprm Component")]
    [StandardIcon(typeof(SoftwareSystemsResources), "CalibrationComponentIcon")]
    [DomainClassInfo]
    public class CalibrationComponentValue : SoftwareComponentValue, ICalibrationComponentInDiagram
    {
        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationComponentValue"/> class.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CalibrationComponentValue()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationComponentValue"/> class.
        /// </summary>
        /// <param name="source">Source instance.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected CalibrationComponentValue(CalibrationComponentValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationComponentValue" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="owner">The owner.</param>
        public CalibrationComponentValue(string name, CompositionValue owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationComponentValue" /> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        internal CalibrationComponentValue(CompositionValue owner)
            : this(DefaultName(owner), owner)
        {
        }

        /// <summary>
        /// Creates a new instance linked to the given library element.
        /// </summary>
        /// <param name="owner">Element owner.</param>
        /// <param name="libraryElement">The library element.</param>
        /// <returns>The new instance.</returns>
        internal static CalibrationComponentValue CreateNew(CompositionValue owner, CalibrationComponentType libraryElement)
        {
            CalibrationComponentValue gm = new CalibrationComponentValue(owner);
            gm.LibraryElementLink = libraryElement;
            // Synchronization must follow the link assignment, since it pulls data from the linked
            // library element.
            gm.SynchronizeFromLibrary();
            return gm;
        }

        /// <summary>
        /// Creates a new instance linked to the given part element.
        /// </summary>
        /// <param name="owner">Element owner.</param>
        /// <param name="partElement">The part element.</param>
        /// <returns>The new instance.</returns>
        internal static CalibrationComponentValue CreateNew(CompositionValue owner, CalibrationComponentPart partElement)
        {
            CalibrationComponentValue gm = new CalibrationComponentValue(owner);
            // The library link is taken from the part's type, so the value and its part always
            // refer to the same type.
            gm.LibraryElementLink = partElement.TypeElement;
            gm.PartElementLink = partElement;
            // The default name is built from the part's name rather than the calibration prefix,
            // replacing the one assigned by the constructor.
            gm.Name = Namespace.CreateNewDefaultName(owner, null, partElement.Name);
            // Synchronization runs last so it sees both links and the final name.
            gm.SynchronizeFromLibrary();
            return gm;
        }

        /// <summary>
        /// Create new instance with default name.
        /// </summary>
        /// <param name="owner">Element owner.</param>
        /// <returns>New instance</returns>
        public static CalibrationComponentValue CreateNew(CompositionValue owner)
        {
            // This instance is not linked to any library element or part and is not synchronized.
            return new CalibrationComponentValue(owner);
        }

        /// <summary>
        /// Create a new default name for creation.
        /// </summary>
        /// <param name="owner">Element owner.</param>
        /// <returns>New default name</returns>
        private static string DefaultName(Entities.EntityFoundation.Core.Namespace owner)
        {
            return DefaultName(owner, null);
        }

        /// <summary>
        /// Create a new default name for creation.
        /// </summary>
        /// <param name="owner">Element owner.</param>
        /// <param name="proposalName">Name proposal used for CID-cleanup.</param>
        /// <returns>New default name</returns>
        internal static string DefaultName(Entities.EntityFoundation.Core.Namespace owner, string proposalName)
        {
            // The name starts with the calibration component prefix and is made unique among the
            // owner's elements; the proposal name, when given, is used in the C-identifier
            // cleanup.
            return Entities.EntityFoundation.Core.Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.CalibrationComponentPrefix, proposalName);
        }

        /// <summary>
        /// Gets all interface elements that are connected to a given interface element.
        /// </summary>
        /// <param name="ownInterfaceElement">List of interface elements to check for connections will be returned.</param>
        /// <param name="lastInterfaceElement">The interface element to check.</param>
        /// <returns>List of connected interface elements.</returns>
        public override List<InterfaceElementValue> GetNextConnectedInterfaceElements(InterfaceElementValue ownInterfaceElement,
                                                                                        InterfaceElementValue lastInterfaceElement)
        {
            // A non-null previous element means the search arrived from inside the component;
            // returning an empty list stops connection tracing from passing through this
            // component.
            if (lastInterfaceElement != null) // never return an internal connection for calprm-component
            {
                return new List<InterfaceElementValue>();
            }
            else
            {
                // With no previous element the search starts at this component, so only its
                // external connections are followed.
                return this.GetNextExternalConnectedInterfaceElements(ownInterfaceElement);
            }
        }

        /// <summary>
        /// Create copy of element.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>Copy instance.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol maps originals to copies; returning an existing copy keeps shared
            // references shared and stops cycles from recursing indefinitely.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The copy constructor is expected to register the new copy with the protocol through
            // the base, before InitializeByORMapper runs on the copy.
            var copyCalibrationComponent = new CalibrationComponentValue(this, copyProtocol);
            copyCalibrationComponent.InitializeByORMapper();
            return copyCalibrationComponent;
        }

        /// <summary>
        /// Sets the parent value of the calibration component value.
        /// </summary>
        /// <param name="value">The parent <see cref="CompositionValue"/>.</param>
        internal void SetCalibrationComponentParentValue(Entities.SoftwareSystems.SoftwareComponent.CompositionValue value)
        {
            // Owner is only assigned when it actually changes, which avoids a redundant assignment
            // when the same composition is set again.
            if (!ReferenceEquals(this.Owner, value))
            {
                this.Owner = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is browsable entity.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

        /// <summary>
        /// Checks whether the specified port may be connected with this element.
        /// </summary>
        /// <param name="portValue">The port to check.</param>
        /// <returns>The result of the check.</returns>
        public override ElementCheckResult CheckAddPortValue(PortValue portValue)
        {
            // A port is rejected here only after the base checks pass, so a base failure is
            // returned unchanged and its message is not replaced by a calibration-specific one.
            var result = base.CheckAddPortValue(portValue);

            if (result)
            {
                var interfaceValue = portValue.InterfaceValue;
                // A port without an interface is accepted; the interface kind can only be checked
                // once one is assigned.
                if (interfaceValue != null)
                {
                    // Any interface that is not a calibration interface is rejected, whatever its
                    // mode, with a message naming both element types.
                    if (!(interfaceValue is CalibrationInterfaceValue))
                    {
                        var message = new InvalidSoftwareComponentForInterfacKindMessage(interfaceValue.ElementType, this.ElementType);
                        var exception = new InvalidSoftwareComponentForInterfacKindException(message);
                        // The message and exception are created up front and handed over through
                        // lambdas, so each call returns the same instances.
                        result = new ElementCheckResult(() => message, () => exception);
                    }
                    else
                    {
                        // Of the calibration interfaces, only required ones are rejected, so the
                        // component can only be connected through interfaces in a mode other than
                        // required.
                        if (interfaceValue.InterfaceMode == InterfaceClass.Required)
                        {
                            var message = new InvalidSoftwareComponentForCalibrationInterfaceReceiverMessage(this.ElementType);
                            var exception = new InvalidSoftwareComponentForCalibrationInterfaceReceiverException(message);
                            result = new ElementCheckResult(() => message, () => exception);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Creates the domain class info.
        /// </summary>
        /// <returns>Returns the new instance of <see cref="DomainClassInfo"/>.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            var info = base.CreateDomainClassInfo();
            return info;
        }
    }
}

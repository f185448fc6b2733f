using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.Diagrams;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// Element of a calibration interface.
    /// </summary>
    [Serializable]
    [StandardIcon(typeof(SoftwareSystemsResources), "CalibrationScalarIcon")]
    [Persistent]
    [IsSearchable]
    [ContextID(101, 720, 270)]
    [ElementTypeName("Calprm Value")]
    [DomainClassInfo]
    public sealed class CalibrationElement : LibraryElement,
        IInterfaceElement,
        ICalibrationElementInDiagram
    {
        #region Members

        /// <summary>
        /// The calibration parameter of this element.
        /// </summary>
        /// <remarks><b>Contained entity</b></remarks>
        [OwnedEntities]
        private CalibrationParameterBase calibrationParameter;

        [NonSerialized]
        private static DomainClassInfo staticClassInfo;

        #endregion

        #region Constructors

        internal static CalibrationElement CreateNew(CalibrationInterfaceType owner, CalibrationElementValue valueElement)
        {
            // The value element's name serves both as proposal and as second argument; the
            // constructor below does not call DefaultName again.
            string name = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);
            var result = new CalibrationElement(name, owner);
            // The link is set before synchronizing, so the value element already points at this
            // element while its parameter is built.
            valueElement.LibraryElementLink = result;
            // Synchronization creates the calibration parameter; this path does not call
            // InitializeByConstructor.
            result.SynchronizeFromValue(valueElement);
            return result;
        }

        /// <summary>
        /// The calibration parameter of this element.
        /// </summary>
        [UncheckedGetter]
        public CalibrationParameterBase CalibrationParameter
        {
            get { return this.calibrationParameter; }
        }

        private CalibrationElement(string name, CalibrationInterfaceType owner)
            : base(name, owner)
        {

        }
        /// <summary>
        /// The copy constructor for explicitly execution of copy protocols.
        /// </summary>
        /// <param name="source">The instance that should be copied.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        private CalibrationElement(CalibrationElement source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The parameter is copied through the same protocol, so a parameter already copied in
            // this run is reused instead of duplicated.
            this.calibrationParameter = source.calibrationParameter == null ? null : source.calibrationParameter.DeepCopy(copyProtocol) as CalibrationParameterBase;
            // The copied parameter must be re-parented to the copy, otherwise it would still
            // report the source element as its owner.
            this.UpdateOwnerAfterCopy(this.CalibrationParameter);

        }

        /// <summary>
        /// Constructor which initializes the element with the given name. 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="owner"></param>
        public CalibrationElement(string name, CalibrationInterfaceType owner, CalibrationParameterKind calibrationParameterKind)
            : base(DefaultName(name, owner), owner)
        {
            // The parameter is created with this element as owner before Initialize runs, since
            // Initialize updates the owner of that parameter.
            this.calibrationParameter = CalibrationParameterBase.CreateNew(calibrationParameterKind, this);

            this.InitializeByConstructor();
        }
        #endregion

        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

        /// <summary>
        /// Prefix for the axis designator of a calibration element.
        /// </summary>
        [UncheckedGetter]
        public static string CalibrationElementPrefix
        {
            get { return SoftwareSystemsResources.CalibrationElementPrefix; }
        }

        /// <summary>
        /// Defines the data type of this calibration.
        /// </summary>
        [UncheckedGetter]
        public CalibrationParameterKind CalibrationParameterKind
        {
            get
            {
                // Only CalibrationArray is recognized; any other parameter type, or a null
                // parameter, yields Undefined.
                if (CalibrationParameter is CalibrationArray) { return CalibrationParameterKind.Array; }
                return CalibrationParameterKind.Undefined;
            }
        }
        /// <summary>
        /// Returns the related CalibrationArray object to this calibration element or null.
        /// </summary>
        [UncheckedGetter]
        public CalibrationArray CalibrationArray
        {
            // Null when the parameter is not a CalibrationArray or has been deleted.
            get { return this.CalibrationParameter as CalibrationArray; }
        }

        /// <summary>
        /// Returns a preposed name for a new element in this diagram.
        /// </summary>
        /// <param name="proposalName">Preposed name doesn't need to be valid.</param>
        /// <param name="owner">Owner of the new element.</param>
        /// <returns>A name which can be used from a given owner namespace.</returns>
        internal static string DefaultName(string proposalName, Namespace owner)
        {
            // A null or empty proposal falls back to the resource prefix, so the namespace always
            // receives a non-empty base name.
            if (string.IsNullOrEmpty(proposalName)) proposalName = SoftwareSystemsResources.SimpleCalibrationParameterPrefix;
            return Namespace.CreateNewDefaultName(owner, proposalName, null);
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
        }

        #region ICopyable Members

        /// <summary>
        /// This method creates a new (deep) copy of the given element.
        /// </summary>
        /// <returns>The copy of this object.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the copy already in the protocol keeps shared references shared and stops
            // endless recursion on cycles.
            if (copyProtocol.Contains(this)) return copyProtocol[this];
            var result = new CalibrationElement(this, copyProtocol);
            // The copy is initialized like an element loaded by the ORM, not through
            // InitializeByConstructor.
            result.InitializeByORMapper();
            return result;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Removes the given child from this entity.
        /// </summary>
        /// <param name="child">The child that should be deleted.</param>
        /// <returns>True, if the child was deleted.</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (child == this.CalibrationParameter)
            {
                // After this the element has no parameter, and CalibrationParameterKind reports
                // Undefined.
                this.calibrationParameter = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        #endregion
        #region Private Methods

        void Initialize()
        {
            // Makes this element the owner of its parameter; a null parameter is passed on
            // unchanged.
            this.UpdateOwner(this.CalibrationParameter);
        }
        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private CalibrationElement()
        {
            // ORM constructor
        }

        #endregion

        #region IInterfaceElement Members

        public bool IsCompatibleProvidedElementFor(IInterfaceElement externInterfaceElement, List<RawMessage> checkConnectionSubMessages)
        {
            // The expression is always true, so any element, including this one, is reported as
            // compatible.
            return (this != externInterfaceElement) || true;
        }
        #endregion

        #region ISynchronizable Members

        /// <summary>
        /// Synchronizes this element with the value element.
        /// </summary>
        /// <param name="value">Content for synchronisation.</param>
        protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
        {
            var synchMessages = base.InternalSynchronizeFromValue(value);
            // The parameter is synchronized as an owned entity: SetNewCalibrationParameter creates
            // a new one from the value, and the last delegate assigns an existing library item.
            synchMessages.AddRange(this.SynchronizeEntityProperty<CalibrationParameterBase, CalibrationParameterBaseValue>(
                () => ((CalibrationElementValue)value).CalibrationParameter,
                SetNewCalibrationParameter,
                libraryItem => this.calibrationParameter = libraryItem)
                );

            return synchMessages;
        }

        private void SetNewCalibrationParameter(CalibrationParameterBaseValue valueItem)
        {
            // Only CalibrationArrayValue creates a parameter; for any other value kind the current
            // parameter stays unchanged.
            if (valueItem is CalibrationArrayValue)
            {
                CalibrationArray newCalibrationArray = CalibrationArray.CreateNew(this, valueItem as CalibrationArrayValue);
                this.calibrationParameter = newCalibrationArray;
            }
        }
        #endregion

        #region IDomainClassPersistent Members
        /// <summary>
        /// This method will be called once for every class implementing the IDomainClassPersistent interface, before it is added to the Application.
        /// </summary>
        /// <returns>DomainClassInfo for this type</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();

            // Registers the owned parameter field with the persistence layer through static
            // accessors; the name must match the field name.
            domainClassInfo.AddElementScalarFieldInfo(
                "calibrationParameter",
                ElementScalarFieldGetter_calibrationParameter,
                ElementScalarFieldSetter_calibrationParameter,
                OwnedEntitiesAttribute.ID
                );

            return domainClassInfo;
        }

        static CalibrationParameterBase ElementScalarFieldGetter_calibrationParameter(IBaseElement item)
        {
            return ((CalibrationElement)item).CalibrationParameter;
        }

        static void ElementScalarFieldSetter_calibrationParameter(IBaseElement item, CalibrationParameterBase value)
        {
            ((CalibrationElement)item).calibrationParameter = value;
        }

        /// <summary>
        /// Gets DomainClassInfo from a static property.
        /// </summary>
        /// <returns>DomainClassInfo from the static property.</returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // Built once per type and cached in a static field; the check is not locked, so
            // concurrent first calls may each build one.
            if (staticClassInfo == null) staticClassInfo = this.CreateDomainClassInfo();
            return staticClassInfo;
        }

        #endregion
        #region Nested Types

        /// <summary>
        /// Simple class that is used for displaying a selection list in the calibration element dialogs (e.g. wizard).
        /// </summary>
        [Serializable]
        public sealed class CalibrationElementSelection
        {
            /// <summary>
            /// Stays null when the parameterless constructor is used.
            /// </summary>
            private CalibrationElement selectedType;

            /// <summary>
            /// Initializes a new instance of this class.
            /// </summary>
            /// <param name="selectedType">The selected calibration element.</param>
            public CalibrationElementSelection(CalibrationElement selectedType)
            {
                this.selectedType = selectedType;
            }

            /// <summary>
            /// ORM constructor.
            /// </summary>
            public CalibrationElementSelection()
            {

            }

            /// <summary>
            /// The selected calibration element
            /// </summary>
            [UncheckedGetter]
            public CalibrationElement SelectedType
            {
                get { return selectedType; }
            }
        }
        #endregion
    }
}

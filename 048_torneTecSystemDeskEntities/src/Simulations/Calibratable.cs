/*
 * Represents a calibration parameter in a simulation variable folder, tied through SwaElement to
 * either a CalibrationElementValue or an IBCalibrationParameterValue depending on
 * SimulationVariableType. Instances come from CreateNew, which builds a default name from the
 * owner folder and the calibratable name prefix and can store a proposed type. UpdateCalPrm
 * attaches the software element and looks up the Vpu through the experiment.
 * GetPhysicalValuesFromInitValues and PutPhysicalValuesToInitValues then move constant values
 * between PhysicalValues and the element's init value in opposite directions, each time through
 * DeepCopy. CreateDomainClassInfo registers the proposedType field with the domain class info.
 */
namespace torneTec.SystemDesk.Entities.Simulations
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
    using torneTec.SystemDesk.Entities.Simulations.Utilities;
    using torneTec.SystemDesk.Entities.Properties;
    using SimulationsProperties = torneTec.SystemDesk.Entities.Properties.SimulationsProperties;

   [
        Serializable,
        EntityFoundation.FoundationAttributes.IsSearchable,
        Telerik.OpenAccess.Persistent,
        EntityFoundation.FoundationAttributes.DomainClassInfo,
        EntityFoundation.FoundationAttributes.ContextID(101, 620, 160),
        EntityFoundation.FoundationAttributes.StandardIcon(
            typeof(SimulationsProperties.SimulationsResources), "CalibratableIcon"),
        EntityFoundation.FoundationAttributes.ElementTypeName("Calibration Parameter")
    ]
    public sealed class Calibratable : CalStimVariableBase
    {
        #region Fields

        /// <summary>
        /// Raw stored choice, where NotSpecified means no choice was made and ProposedType then
        /// reports the current SimulationVariableType instead.
        /// </summary>
        private SimulationVariableType proposedType;

        #endregion
        #region Construction

        /// <summary>
        /// The owner is used both to build the default name, with an empty suffix, and as the
        /// folder passed to the constructor.
        /// </summary>
        public static Calibratable CreateNew(VariableFolder owner)
        {
            var createNewDefaultName = EntityFoundation.Core.Namespace.CreateNewDefaultName(
                owner, SimulationsProperties.SimulationsResources.CalibratableNamePrefix, string.Empty);

            var returnValue = new Calibratable(createNewDefaultName, owner);

            return returnValue;
        }

        /// <summary>
        /// The type is set after construction through ProposedType; passing NotSpecified leaves the
        /// getter falling back to SimulationVariableType.
        /// </summary>
        public static Calibratable CreateNew(VariableFolder owner, SimulationVariableType proposedType)
        {
            var returnValue = CreateNew(owner);
            returnValue.ProposedType = proposedType;

            return returnValue;
        }

        #endregion
        #region Constructors

        [Obsolete("Only ORM purposes")]
        private Calibratable()
        {
        }

        private Calibratable(string name, VariableFolder owner)
            : base(name, owner)
        {
        }

        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }

        public override string ElementType
        {
            get
            {
                return SimulationsProperties.SimulationsResources.CalibrationParameterElementType;
            }
        }

        [Browsable(false)]
        [EntityFoundation.Core.UncheckedSetter]
        [EntityFoundation.Core.UncheckedGetter]
        public SimulationVariableType ProposedType
        {
            get
            {
                // Example: with proposedType NotSpecified and SimulationVariableType
                // CalibrationElementValue, this returns CalibrationElementValue; once any other
                // value is stored, that value is returned whatever the actual variable type is.
                return this.proposedType == SimulationVariableType.NotSpecified ?
                    this.SimulationVariableType : this.proposedType;
            }

            set
            {
                this.proposedType = value;
            }
        }

        #endregion
        #region Copy Construction

        private Calibratable(Calibratable source, EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        internal override object DeepCopy(EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // A source already in the protocol gets its existing entry back instead of a second
            // copy, so references reached more than once during one copy run resolve to the same
            // object.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            var calibratable = new Calibratable(this, copyProtocol);
            // Called only on a newly built copy; a copy returned from the protocol above is handed
            // back as it is.
            calibratable.InitializeByORMapper();
            return calibratable;
        }

        #endregion
        #region BaseElement

        protected override bool DeletePropertyChild(EntityFoundation.Core.BaseElement child)
        {
            return base.DeletePropertyChild(child);
        }

        #endregion
        #region Query Properties

        public bool HasInitValues
        {
            get
            {
                // Each branch casts SwaElement to the type that matches SimulationVariableType;
                // any other variable type yields false.
                if (this.SimulationVariableType == SimulationVariableType.CalibrationElementValue)
                {
                    var calibrationElementValue = (CalibrationElementValue)this.SwaElement;
                    // For a calibration element value the init value sits on its ProvidedComSpec,
                    // so both the spec and its InitValue must be non-null.
                    return calibrationElementValue.ProvidedComSpec != null &&
                        calibrationElementValue.ProvidedComSpec.InitValue != null;
                }

                if (this.SimulationVariableType == SimulationVariableType.IBCalibrationParameter)
                {
                    var calibrationElementValue = (IBCalibrationParameterValue)this.SwaElement;
                    return calibrationElementValue.InitValue != null;
                }

                return false;
            }
        }

        [EntityFoundation.FoundationAttributes.PropertyChangedEvent]
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "1")]
        [Category("Debug")]
        [EntityFoundation.Core.UncheckedGetter]
        public override string ComplexTypeMemberName
        {
            set
            {
                base.ComplexTypeMemberName = value;
                // After the base setter stores the name, a complex physical value is narrowed to
                // one portion. Example: with portions named A and B, setting B replaces
                // PhysicalValues with a DeepCopy of B's PortionValue. A name that matches no
                // portion, or a portion whose PortionValue is null, leaves PhysicalValues
                // unchanged.
                if (this.PhysicalValues is ComplexConstantValue physicalValues)
                {
                    IEntityList<ComplexConstantValuePortion> portions = physicalValues.Portions;
                    // FirstOrDefault takes the first match, so when portion names repeat, the
                    // earliest portion in Portions wins.
                    var memberName = portions.Where(portion => portion.Name.Equals(value)).FirstOrDefault();
                    if (memberName != null && memberName.PortionValue != null)
                    {
                        ConstantValue elementValue = (ConstantValue)memberName.PortionValue.DeepCopy();
                        this.PhysicalValues = elementValue;
                    }
                }
            }
        }

        #endregion
        #region Public Methods

        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "PhysicalValues")]
        public void GetPhysicalValuesFromInitValues()
        {
            // The init value is copied into PhysicalValues only when one exists. If there is none,
            // or the variable type is neither calibration kind, PhysicalValues keeps its current
            // contents.
            if (this.SimulationVariableType == SimulationVariableType.CalibrationElementValue)
            {
                var calibrationElementValue = (CalibrationElementValue)this.SwaElement;
                if (calibrationElementValue.ProvidedComSpec != null &&
                    calibrationElementValue.ProvidedComSpec.InitValue != null)
                {
                    this.PhysicalValues = (ConstantValue)calibrationElementValue.ProvidedComSpec.InitValue.DeepCopy();
                }
            }
            else if (this.SimulationVariableType == SimulationVariableType.IBCalibrationParameter)
            {
                var ibCalibrationPrmValue = (IBCalibrationParameterValue)this.SwaElement;
                if (ibCalibrationPrmValue.InitValue == null)
                {
                    return;
                }

                this.PhysicalValues = (ConstantValue)((IBCalibrationParameterValue)this.SwaElement).InitValue.DeepCopy();
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "calibrationParameterValue",
            Justification = "The calibrationParameterValue is checked to be null before it is used")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "ibCalibrationPrmValue")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "physicalValue")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "calibrationElementValue")]
        public void PutPhysicalValuesToInitValues()
        {
            // Reverse of GetPhysicalValuesFromInitValues. Nothing is written while PhysicalValues
            // is null, so an unset physical value never overwrites an existing init value.
            var physicalValue = this.PhysicalValues;

            if (physicalValue == null)
            {
                return;
            }

            if (this.SimulationVariableType == SimulationVariableType.CalibrationElementValue)
            {
                var calibrationElementValue = (CalibrationElementValue)this.SwaElement;
                var initValue = (ConstantValue)physicalValue.DeepCopy();
                // Without a ProvidedComSpec there is nowhere to store the value, and the copy made
                // above is not used.
                if (calibrationElementValue.ProvidedComSpec != null)
                {
                    calibrationElementValue.ProvidedComSpec.TrySetInitValue(initValue);
                }
            }
            else if (this.SimulationVariableType == SimulationVariableType.IBCalibrationParameter)
            {
                var ibCalibrationPrmValue = (IBCalibrationParameterValue)this.SwaElement;
                // When library linking is enabled, the init value goes to the linked
                // IBCalibrationParameter instead of to this local parameter value.
                if (ibCalibrationPrmValue.IsLibraryLinkEnabled)
                {
                    var calibrationPrm = ibCalibrationPrmValue.LibraryElementLink as IBCalibrationParameter;
                    calibrationPrm.TrySetInitValue((ConstantValue)physicalValue.DeepCopy());
                }
                else
                {
                    ibCalibrationPrmValue.TrySetInitValue((ConstantValue)physicalValue.DeepCopy());
                }
            }
        }

        public bool UpdateCalPrm(CalibrationElementValue calibrationParameter)
        {
            // SwaElement is assigned before the check, so it changes even when false is returned;
            // passing null therefore clears the link. The Vpu is only looked up and replaced when
            // both the element and Owner are set.
            this.SwaElement = calibrationParameter;
            if (this.SwaElement != null && this.Owner != null)
            {
                this.Vpu = FindEntities.FindVpu(calibrationParameter, this.Experiment());
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same steps as the overload above, but for an IB calibration parameter value, so the
        /// matching FindVpu overload is used.
        /// </summary>
        public bool UpdateCalPrm(IBCalibrationParameterValue calibrationParameter)
        {
            this.SwaElement = calibrationParameter;
            if (this.SwaElement != null && this.Owner != null)
            {
                this.Vpu = FindEntities.FindVpu(calibrationParameter, this.Experiment());
                return true;
            }

            return false;
        }

        #endregion
        #region DomainClassInfo

        protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            EntityFoundation.Core.DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
            // The getter and setter work on the raw field, not on ProposedType, so an unset value
            // is stored as NotSpecified rather than as the fallback type the property would
            // report.
            domainClassInfo.AddPrimitiveScalarFieldInfo<SimulationVariableType>(
                "proposedType",  // NON-NLS
                (item) => ((Calibratable)item).proposedType,
                (item, value) => ((Calibratable)item).proposedType = value);
            return domainClassInfo;
        }

        #endregion
    }
}

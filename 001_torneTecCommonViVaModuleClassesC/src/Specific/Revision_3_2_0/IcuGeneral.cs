/*
 * Holds the settings of the IcuGeneral container in four typed parameter objects, each created by
 * _init and bound to this container under its short name. Both constructors run _init, so every
 * public property can read or write through its backing object right after construction. The
 * scalar properties pass get and set through to GetValue and SetValue, while IcuEcucPartitionRef
 * hands out its multi-value collection itself. A static table gives each property's name, kind and
 * definition path to callers that enumerate the container, and the IModuleContainer members pass
 * straight through to ContainerBase.
 */
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// Configuration of general ICU parameters.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.ComponentModel.CategoryAttribute("IcuGeneral")]
    [global::System.ComponentModel.DescriptionAttribute("Configuration of general ICU parameters.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuGeneral")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.COMMON)]
    public class IcuGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IIcuGeneral
    {
        #region Private Members

        /// <summary>
        /// Backing field of <see cref="IcuDevErrorDetect"/>.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuDevErrorDetect;

        /// <summary>
        /// Backing field of <see cref="IcuReportWakeupSource"/>.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuReportWakeupSource;

        /// <summary>
        /// Backing field of <see cref="IcuEcucPartitionRef"/>.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _IcuEcucPartitionRef;

        /// <summary>
        /// Backing field of <see cref="IcuKernelEcucPartitionRef"/>.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _IcuKernelEcucPartitionRef;

        #endregion

        /// <summary>
        /// Parameterless constructor of the <see cref="IcuGeneral"/> container class.
        /// </summary>
        public IcuGeneral() {
            // Without this call every backing field would stay null, and the first property access
            // would throw a NullReferenceException.
            _init();
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="IcuGeneral"/> container class. Called if a new container when adding to data base.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Container short name.</param>
        public IcuGeneral(CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            // The base constructor runs first and attaches the container to parent under name;
            // _init then builds the parameters with this as their owner, so they belong to an
            // already named container.
            _init();
        }
        
        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("IcuGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.VALUE)]
        public bool IcuDevErrorDetect {
            get {
                // After _init this reads false until something is set, because _init gives this
                // parameter an explicit starting value.
                return _IcuDevErrorDetect.GetValue();
            }
            set {
                // The value goes straight to the parameter object, with no check or conversion at
                // this level.
                _IcuDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        /// Switch for enabling Wakeup source reporting.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("IcuGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Switch for enabling Wakeup source reporting.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.VALUE)]
        public bool IcuReportWakeupSource {
            get {
                // Unlike IcuDevErrorDetect, _init assigns no starting value here, so what a read
                // returns before the first set is up to Parameter<bool>.
                return _IcuReportWakeupSource.GetValue();
            }
            set {
                // Setting true or false is stored through the same parameter object that the
                // getter reads.
                _IcuReportWakeupSource.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available in the according partition.Tags: atp.Status=draft
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("IcuGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Maps the ICU driver to zero or multiple ECUC partitions to make the driver API available i" +
            "n the according partition.Tags: atp.Status=draft")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::System.ComponentModel.DisplayNameAttribute("IcuEcucPartitionRef [0...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("*")]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.LIST)]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> IcuEcucPartitionRef {
            // There is no setter, so callers add or remove partition references through the
            // returned IParameters<string>. The same object created in _init is returned for the
            // life of this container.
            get {
                return _IcuEcucPartitionRef;
            }
        }
        
        /// <summary>
        /// Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("IcuGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Maps the ICU kernel to zero or one ECUC partitions to assign the driver kernel to a cert" +
            "ain core. The ECUC partition referenced is a subset of the ECUC partitions where" +
            " the ICU driver is mapped to.Tags: atp.Status=draft")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.LIST)]
        public string IcuKernelEcucPartitionRef {
            get {
                // A single reference is exposed as a plain string, unlike IcuEcucPartitionRef,
                // which can hold any number. _init gives it no starting value, so an unset read
                // depends on Parameter<string>.
                return _IcuKernelEcucPartitionRef.GetValue();
            }
            set {
                // Assigning replaces the one stored reference, and no list of references is kept
                // here.
                _IcuKernelEcucPartitionRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Builds one backing object per property. The name passed to each constructor is the same
        /// text as the property name and as its entry in propertyInformation, so these three places
        /// must be kept in step when a property is renamed or added.
        /// </summary>
        private void _init() {
            _IcuDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuDevErrorDetect");
            // This is the only parameter given a starting value, and it matches the DefaultValue
            // attribute of "false" on IcuDevErrorDetect.
            _IcuDevErrorDetect.SetValue(false);

            // Created without a starting value, although its attributes mark it as a required
            // single boolean.
            _IcuReportWakeupSource = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuReportWakeupSource");
            
            // Parameters<string> rather than Parameter<string> gives the list shape that the
            // attributes on IcuEcucPartitionRef allow, from zero up to an unbounded number of
            // references.
            _IcuEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "IcuEcucPartitionRef", false);

            // Single-value form to match the upper multiplicity of one on
            // IcuKernelEcucPartitionRef.
            _IcuKernelEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "IcuKernelEcucPartitionRef");
        }

        /// <summary>
        /// Returns array of property information.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            // Returns the shared static array itself, not a copy, so every instance hands out the
            // same four entries in the order they are declared below.
            return propertyInformation;
        }

        /// <summary>
        /// Property information array.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("IcuDevErrorDetect",EnumPropertyType.VALUE,new string[] {
                        "/torneTec_Sim/Icu/IcuGeneral/IcuDevErrorDetect"}),
            new ContainerPropertyInformation("IcuReportWakeupSource",EnumPropertyType.VALUE,new string[] {
                        "/torneTec_Sim/Icu/IcuGeneral/IcuReportWakeupSource"}),
            new ContainerPropertyInformation("IcuEcucPartitionRef",EnumPropertyType.LIST,new string[] {
                        "/torneTec_Sim/Icu/IcuGeneral/IcuEcucPartitionRef"}),
            new ContainerPropertyInformation("IcuKernelEcucPartitionRef",EnumPropertyType.LIST,new string[] {
                        "/torneTec_Sim/Icu/IcuGeneral/IcuKernelEcucPartitionRef"})};

        #region Explicit interface implementations
#pragma warning disable 1591 // do not generate xml-comments

        #region IModuleContainer Members

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            // Passes the call to ContainerBase, so code that holds this container as
            // IModuleContainer renames it the same way as code that holds the class.
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            // The boolean from ContainerBase is returned unchanged, so the interface and the class
            // give the same answer for the same name.
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface; the value comes from ContainerBase, not from the
        /// DefinitionRef attribute on this class.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference =>
            base.DefinitionReference;

        /// <summary>
        /// Both directions go to base.Description, so the interface view and the class view read
        /// and write the same description.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion

#pragma warning restore 1591 // resume generating xml-comments
        #endregion
    }
}

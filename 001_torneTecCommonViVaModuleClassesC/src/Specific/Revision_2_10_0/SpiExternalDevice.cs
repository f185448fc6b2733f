/*
 * Holds the configuration of one SPI external device as ten named values, each kept in its own
 * Parameter object owned by this container. Both constructors call _init, which creates those ten
 * objects with the container as owner and the property name as key, and sets only the baud rate,
 * to 1000000. Each public property reads and writes through its object's GetValue and SetValue,
 * while its attributes record the definition path, multiplicity, default and range.
 * GetPropertyInformation returns a static table listing the same ten properties with their kind
 * and definition path. The explicit IModuleContainer members forward naming and description calls
 * to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using torneTec.CmnEcuConfigBaseServices;
    using System.Xml.XPath;
    using System.Collections;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    /// <summary>
    /// The communication settings of an external device. Closely linked to SpiJob.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:9ee6b0f8-43f3-4ecd-adcf-fe406463632c")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiExternalDevice")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("SpiExternalDevice")]
    [DescriptionAttribute("The communication settings of an external device. Closely linked to SpiJob.")]
    [BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Identifiable)]
    public class SpiExternalDevice : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISpiExternalDevice {
        
        /// <summary>
        /// Backing object for SpiBaudrate; like every field below, it stays null until _init runs,
        /// so no accessor works on an instance whose constructor skipped that call.
        /// </summary>
        private Parameter<double> _SpiBaudrate;
        
        /// <summary>
        /// Backing object for SpiCsIdentifier, the only property whose SymbolicNameValueAttribute
        /// is true.
        /// </summary>
        private Parameter<string> _SpiCsIdentifier;
        
        private Parameter<EnumSpiCsPolarity> _SpiCsPolarity;
        
        /// <summary>
        /// Wraps a nullable enum because SpiCsSelection is the one property here with lower
        /// multiplicity 0, so null can be passed through its setter; every other field wraps a
        /// non-nullable type or a string.
        /// </summary>
        private Parameter<Nullable<EnumSpiCsSelection>> _SpiCsSelection;
        
        private Parameter<EnumSpiDataShiftEdge> _SpiDataShiftEdge;
        
        /// <summary>
        /// Backing object for the chip select on/off switch that SpiCsSelection's description
        /// depends on.
        /// </summary>
        private Parameter<bool> _SpiEnableCs;
        
        private Parameter<EnumSpiHwUnit> _SpiHwUnit;
        
        private Parameter<EnumSpiShiftClockIdleLevel> _SpiShiftClockIdleLevel;
        
        /// <summary>
        /// Backing object for the clock-to-chip-select time, stored in seconds as a double.
        /// </summary>
        private Parameter<double> _SpiTimeClk2Cs;
        
        /// <summary>
        /// Holds a string that names another container rather than a plain value;
        /// GetPropertyInformation lists it as a Link, not a Parameter, although the field type is
        /// the same Parameter&lt;string&gt; as SpiCsIdentifier.
        /// </summary>
        private Parameter<string> _SpiDeviceModuleAssignment;
        
        /// <summary>
        /// Parameterless constructor; it passes nothing to ContainerBase and relies on _init alone
        /// to create the backing objects.
        /// </summary>
        public SpiExternalDevice() {
            this._init();
        }
        
        /// <summary>
        /// Passes the parent home and name to ContainerBase first, so base state is already set
        /// when _init builds the backing objects with this as their owner.
        /// </summary>
        public SpiExternalDevice(IContainerHome parent, string name) : 
                base(parent, name) {
            // Without this call every backing field stays null and the first property access
            // throws a NullReferenceException.
            this._init();
        }
        
        /// <summary>
        /// Baud rate stored as a double; its attributes give a minimum of 0 and a default of
        /// 1000000, which _init also writes, so a new container reads back 1000000 before any set.
        /// </summary>
        [CategoryAttribute("SpiExternalDevice")]
        [DescriptionAttribute("This parameter is the communication baudrate - This parameter allows")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate")]
        [DefaultValueAttribute("1000000")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public double SpiBaudrate {
            get {
                // Reads the value held by the Parameter created in _init; this class does no
                // conversion or range check of its own.
                return this._SpiBaudrate.GetValue();
            }
            set {
                // Hands the value to the Parameter unchanged; this setter compares it with no
                // bound itself, so 2000000 and -5 both reach SetValue as given.
                this._SpiBaudrate.SetValue(value);
            }
        }
        
        /// <summary>
        /// Chip select name; its DefaultValueAttribute is an empty string and _init writes no value
        /// to its Parameter.
        /// </summary>
        [CategoryAttribute("SpiExternalDevice")]
        [DescriptionAttribute("This parameter is the symbolic name to identify the Chip Select (CS) allocated to" +
            " this Job.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.StringType)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string SpiCsIdentifier {
            get {
                return this._SpiCsIdentifier.GetValue();
            }
            set {
                this._SpiCsIdentifier.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enumeration parameter with lower and upper multiplicity 1; like the other enum
        /// properties, its getter returns the enum type directly, not a nullable.
        /// </summary>
        [CategoryAttribute("SpiExternalDevice")]
        [DescriptionAttribute("This parameter defines the active polarity of Chip Select.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumSpiCsPolarity SpiCsPolarity {
            get {
                return this._SpiCsPolarity.GetValue();
            }
            set {
                this._SpiCsPolarity.SetValue(value);
            }
        }
        
        /// <summary>
        /// Optional parameter: the attributes give lower multiplicity 0 and name
        /// CS_VIA_PERIPHERAL_ENGINE as its default, while _init sets no value on this Parameter.
        /// </summary>
        [CategoryAttribute("SpiExternalDevice")]
        [DescriptionAttribute("When the Chip select handling is enabled (see SpiEnableCs), then this paramete" +
            "r specifies if the chip select is handled automatically by Peripheral HW engin" +
            "e or via general purpose IO by Spi driver.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection")]
        [DefaultValueAttribute("CS_VIA_PERIPHERAL_ENGINE")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Nullable<EnumSpiCsSelection> SpiCsSelection {
            get {
                return this._SpiCsSelection.GetValue();
            }
            set {
                // Accepts null as well as an enum value, which only this setter among the ten
                // permits through its type.
                this._SpiCsSelection.SetValue(value);
            }
        }
        
        [CategoryAttribute("SpiExternalDevice")]
        [DescriptionAttribute("This parameter defines the SPI data shift edge.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumSpiDataShiftEdge SpiDataShiftEdge {
            get {
                return this._SpiDataShiftEdge.GetValue();
            }
            set {
                this._SpiDataShiftEdge.SetValue(value);
            }
        }
        
        /// <summary>
        /// Boolean switch; the link to SpiCsSelection stated in its description is not checked by
        /// any code in this class, so the two properties can be set independently and in any order.
        /// </summary>
        [CategoryAttribute("SpiExternalDevice")]
        [DescriptionAttribute("This parameter enables or not the Chip Select handling functions. If this para" +
            "meter is enabled then parameter SpiCsSelection further details the type of chi" +
            "p selection.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Boolean)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool SpiEnableCs {
            get {
                // Returns the stored flag exactly as the Parameter holds it.
                return this._SpiEnableCs.GetValue();
            }
            set {
                this._SpiEnableCs.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enumeration choosing the SPI hardware unit; getter and setter forward to the Parameter
        /// in the same way as the other properties.
        /// </summary>
        [CategoryAttribute("SpiExternalDevice")]
        [DescriptionAttribute("This parameter is the symbolic name to identify the HW SPI Hardware")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumSpiHwUnit SpiHwUnit {
            get {
                return this._SpiHwUnit.GetValue();
            }
            set {
                this._SpiHwUnit.SetValue(value);
            }
        }
        
        /// <summary>
        /// Enumeration for the clock line's idle level, with lower and upper multiplicity 1.
        /// </summary>
        [CategoryAttribute("SpiExternalDevice")]
        [DescriptionAttribute("This parameter defines the SPI shift clock idle level.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumSpiShiftClockIdleLevel SpiShiftClockIdleLevel {
            get {
                return this._SpiShiftClockIdleLevel.GetValue();
            }
            set {
                this._SpiShiftClockIdleLevel.SetValue(value);
            }
        }
        
        /// <summary>
        /// Time in seconds held as a double; MinValue 0 and MaxValue 1E-4 bound it to 0 through 100
        /// microseconds, so 5E-5 (50 microseconds) lies inside the range and 2E-4 lies outside it.
        /// </summary>
        [CategoryAttribute("SpiExternalDevice")]
        [DescriptionAttribute("Timing between clock and chip select (in seconds) - This parameter allows to u" +
            "se a range of values from 0 up to 0.0001 seconds.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("1E-4")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public double SpiTimeClk2Cs {
            get {
                return this._SpiTimeClk2Cs.GetValue();
            }
            set {
                // Passes the value straight to the Parameter; the MinValue and MaxValue attributes
                // above are not consulted in this setter.
                this._SpiTimeClk2Cs.SetValue(value);
            }
        }
        
        /// <summary>
        /// This property is a Link, not a plain parameter, so the string holds a reference to a
        /// container. DestinationRefAttribute limits that container to one under
        /// /torneTec_Sim/SpiDev/SpiDevGeneral. The setter passes the string on unchanged.
        /// </summary>
        [CategoryAttribute("SpiExternalDevice")]
        [DescriptionAttribute("Reference to the external device module used by the Spi.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment")]
        [DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Association)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Link)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiDeviceModuleAssignment {
            get {
                // Returns the stored reference string itself; this getter does not look up or
                // return the container that the string names.
                return this._SpiDeviceModuleAssignment.GetValue();
            }
            set {
                this._SpiDeviceModuleAssignment.SetValue(value);
            }
        }
        
        /// <summary>
        /// Creates all ten backing objects, each owned by this container and keyed by a name equal
        /// to its property name; both constructors call it, so a change here applies to either way
        /// of building the object.
        /// </summary>
        private void _init() {
            this._SpiBaudrate = new Parameter<double>(this, "SpiBaudrate");
            // Writes 1000000 at construction, matching SpiBaudrate's DefaultValueAttribute; it is
            // the only parameter given a value here, and the int literal converts implicitly to
            // double.
            this._SpiBaudrate.SetValue(1000000);
            // From here on each Parameter is only created, so its value is whatever state the
            // Parameter constructor leaves it in.
            this._SpiCsIdentifier = new Parameter<string>(this, "SpiCsIdentifier");
            this._SpiCsPolarity = new Parameter<EnumSpiCsPolarity>(this, "SpiCsPolarity");
            // The type argument must match the nullable field type declared above, or this
            // assignment would not compile.
            this._SpiCsSelection = new Parameter<Nullable<EnumSpiCsSelection>>(this, "SpiCsSelection");
            this._SpiDataShiftEdge = new Parameter<EnumSpiDataShiftEdge>(this, "SpiDataShiftEdge");
            this._SpiEnableCs = new Parameter<bool>(this, "SpiEnableCs");
            this._SpiHwUnit = new Parameter<EnumSpiHwUnit>(this, "SpiHwUnit");
            this._SpiShiftClockIdleLevel = new Parameter<EnumSpiShiftClockIdleLevel>(this, "SpiShiftClockIdleLevel");
            this._SpiTimeClk2Cs = new Parameter<double>(this, "SpiTimeClk2Cs");
            // Created as a plain Parameter<string>; its Link nature appears only in the property
            // attributes and in the property information table.
            this._SpiDeviceModuleAssignment = new Parameter<string>(this, "SpiDeviceModuleAssignment");
        }
        
        /// <summary>
        /// Returns the same static array for every instance and every call, so a property missing
        /// from that array is not reported here even though it exists on the class.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return SpiExternalDevice.propertyInformation;
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through an IModuleContainer reference; it
        /// forwards the new name to ContainerBase.SetName.
        /// </summary>
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        /// <summary>
        /// Forwards the name check to ContainerBase and returns its answer unchanged; this class
        /// adds no naming rule of its own.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Read-only through the interface: only a getter is provided, returning the definition
        /// reference kept by ContainerBase.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Exposes the ContainerBase description for both reading and writing through
        /// IModuleContainer, with no change to the value in either direction.
        /// </summary>
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
        
        /// <summary>
        /// Static table built once for the type and shared by all instances; each of the ten
        /// entries pairs a property name with its kind and the same definition path as that
        /// property's DefinitionRefAttribute, and only the last entry is a Link. Adding a property
        /// means adding a field, an _init line and an entry here, in step.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiBaudrate", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate"}),
                new ContainerPropertyInformation("SpiCsIdentifier", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier"}),
                new ContainerPropertyInformation("SpiCsPolarity", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity"}),
                new ContainerPropertyInformation("SpiCsSelection", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection"}),
                new ContainerPropertyInformation("SpiDataShiftEdge", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge"}),
                new ContainerPropertyInformation("SpiEnableCs", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs"}),
                new ContainerPropertyInformation("SpiHwUnit", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit"}),
                new ContainerPropertyInformation("SpiShiftClockIdleLevel", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel"}),
                new ContainerPropertyInformation("SpiTimeClk2Cs", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs"}),
                new ContainerPropertyInformation("SpiDeviceModuleAssignment", EnumPropertyType.Link, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment"})};
    }
}

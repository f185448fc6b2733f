namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
    using System;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
    [System.ComponentModel.DescriptionAttribute("The communication settings of an external device. Closely linked to SpiJob.")]
    [UUIDAttribute("DSECUC:9ee6b0f8-43f3-4ecd-adcf-fe406463632c")]
    [ShortNameAttribute("SpiExternalDevice")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.SingleContainer)]
    public class SpiExternalDevice : ContainerBase, ISpiExternalDevice, IModuleContainer {
        
        private Parameter<double> _SpiBaudrate;
        
        private Parameter<string> _SpiCsIdentifier;
        
        private Parameter<EnumSpiCsPolarity> _SpiCsPolarity;
        
        private Parameter<Nullable<EnumSpiCsSelection>> _SpiCsSelection;
        
        private Parameter<EnumSpiDataShiftEdge> _SpiDataShiftEdge;
        
        private Parameter<bool> _SpiEnableCs;
        
        private Parameter<EnumSpiHwUnit> _SpiHwUnit;
        
        private Parameter<EnumSpiShiftClockIdleLevel> _SpiShiftClockIdleLevel;
        
        private Parameter<double> _SpiTimeClk2Cs;
        
        private Parameter<string> _SpiDeviceModuleAssignment;
        
        public SpiExternalDevice() {
            this._init();
        }
        
        public SpiExternalDevice(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
        [System.ComponentModel.DescriptionAttribute("This parameter is the communication baudrate - This parameter allows")]
        [System.ComponentModel.DefaultValueAttribute("1000000")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public double SpiBaudrate {
            get {
                return this._SpiBaudrate.GetValue();
            }
            set {
                this._SpiBaudrate.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
        [System.ComponentModel.DescriptionAttribute("This parameter is the symbolic name to identify the Chip Select (CS) allocated to" +
            " this Job.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public string SpiCsIdentifier {
            get {
                return this._SpiCsIdentifier.GetValue();
            }
            set {
                this._SpiCsIdentifier.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines the active polarity of Chip Select.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationLiteral)]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public EnumSpiCsPolarity SpiCsPolarity {
            get {
                return this._SpiCsPolarity.GetValue();
            }
            set {
                this._SpiCsPolarity.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
        [System.ComponentModel.DescriptionAttribute("When the Chip select handling is enabled (see SpiEnableCs), then this parameter" +
            " specifies if the chip select is handled automatically by Peripheral HW engine" +
            " or via general purpose IO by Spi driver.")]
        [System.ComponentModel.DefaultValueAttribute("CS_VIA_PERIPHERAL_ENGINE")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationLiteral)]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public Nullable<EnumSpiCsSelection> SpiCsSelection {
            get {
                return this._SpiCsSelection.GetValue();
            }
            set {
                this._SpiCsSelection.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines the SPI data shift edge.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationLiteral)]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public EnumSpiDataShiftEdge SpiDataShiftEdge {
            get {
                return this._SpiDataShiftEdge.GetValue();
            }
            set {
                this._SpiDataShiftEdge.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
        [System.ComponentModel.DescriptionAttribute("This parameter enables or not the Chip Select handling functions. If this parame" +
            "ter is enabled then parameter SpiCsSelection further details the type of chip" +
            " selection.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public bool SpiEnableCs {
            get {
                return this._SpiEnableCs.GetValue();
            }
            set {
                this._SpiEnableCs.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
        [System.ComponentModel.DescriptionAttribute("This parameter is the symbolic name to identify the HW SPI Hardware")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationLiteral)]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public EnumSpiHwUnit SpiHwUnit {
            get {
                return this._SpiHwUnit.GetValue();
            }
            set {
                this._SpiHwUnit.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines the SPI shift clock idle level.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationLiteral)]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public EnumSpiShiftClockIdleLevel SpiShiftClockIdleLevel {
            get {
                return this._SpiShiftClockIdleLevel.GetValue();
            }
            set {
                this._SpiShiftClockIdleLevel.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
        [System.ComponentModel.DescriptionAttribute("Timing between clock and chip select (in seconds) - This parameter allows to use" +
            " a range of values from 0 up to 0.0001 seconds.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("1E-4")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Mandatory)]
        public double SpiTimeClk2Cs {
            get {
                return this._SpiTimeClk2Cs.GetValue();
            }
            set {
                this._SpiTimeClk2Cs.SetValue(value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute("SpiExternalDevice")]
        [System.ComponentModel.DescriptionAttribute("Reference to the external device configuration used by the Spi.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.reference)]
        [DestinationRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiDeviceModuleAssignment {
            get {
                return this._SpiDeviceModuleAssignment.GetValue();
            }
            set {
                this._SpiDeviceModuleAssignment.SetValue(value);
            }
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiBaudrate", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate"}),
                new ContainerPropertyInformation("SpiCsIdentifier", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier"}),
                new ContainerPropertyInformation("SpiCsPolarity", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity"}),
                new ContainerPropertyInformation("SpiCsSelection", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection"}),
                new ContainerPropertyInformation("SpiDataShiftEdge", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge"}),
                new ContainerPropertyInformation("SpiEnableCs", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs"}),
                new ContainerPropertyInformation("SpiHwUnit", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit"}),
                new ContainerPropertyInformation("SpiShiftClockIdleLevel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel"}),
                new ContainerPropertyInformation("SpiTimeClk2Cs", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs"}),
                new ContainerPropertyInformation("SpiDeviceModuleAssignment", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.reference, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment"})};
        
        private void _init() {
            this._SpiBaudrate = new Parameter<double>(this, "SpiBaudrate");
            this._SpiBaudrate.SetValue(1000000);
            this._SpiCsIdentifier = new Parameter<string>(this, "SpiCsIdentifier");
            this._SpiCsPolarity = new Parameter<EnumSpiCsPolarity>(this, "SpiCsPolarity");
            this._SpiCsSelection = new Parameter<Nullable<EnumSpiCsSelection>>(this, "SpiCsSelection");
            this._SpiDataShiftEdge = new Parameter<EnumSpiDataShiftEdge>(this, "SpiDataShiftEdge");
            this._SpiEnableCs = new Parameter<bool>(this, "SpiEnableCs");
            this._SpiHwUnit = new Parameter<EnumSpiHwUnit>(this, "SpiHwUnit");
            this._SpiShiftClockIdleLevel = new Parameter<EnumSpiShiftClockIdleLevel>(this, "SpiShiftClockIdleLevel");
            this._SpiTimeClk2Cs = new Parameter<double>(this, "SpiTimeClk2Cs");
            this._SpiDeviceModuleAssignment = new Parameter<string>(this, "SpiDeviceModuleAssignment");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    /// <summary>
    /// Additional published parameters not covered by CommonPublishedInformation container.
    /// 
    /// ShortName: EepPublishedInformation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("EepPublishedInformation")]
    [DescriptionAttribute("Additional published parameters not covered by CommonPublishedInformation container.")]
    [UUIDAttribute("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
    [ShortNameAttribute("EepPublishedInformation")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.PARAM_CONF_CONTAINER)]
    public class EepPublishedInformation : ContainerBase, IEepPublishedInformation {
        private Parameter<long> _EepAllowedWriteCycles;
        private Parameter<double> _EepEraseTime;
        private Parameter<long> _EepEraseUnitSize;
        private Parameter<long> _EepEraseValue;
        private Parameter<long> _EepMinimumAddressType;
        private Parameter<long> _EepMinimumLengthType;
        private Parameter<long> _EepReadUnitSize;
        private Parameter<long> _EepSpecifiedEraseCycles;
        private Parameter<long> _EepTotalSize;
        private Parameter<double> _EepWriteTime;
        private Parameter<long> _EepWriteUnitSize;
        
        /// <summary>
        /// Create an instance of the class EepPublishedInformation
        /// </summary>
        public EepPublishedInformation() {
            _init();
        }
        
        /// <summary>
        /// Create an instance of the class EepPublishedInformation
        /// </summary>
        public EepPublishedInformation(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Specified maximum number of write cycles under worst case conditions of
        /// specific EEPROM hardware (e.g. +90°C)
        /// </summary>
        [CategoryAttribute("EepPublishedInformation")]
        [DescriptionAttribute("Specified maximum number of write cycles under worst case conditions of " +
            "specific EEPROM hardware (e.g. +90°C)")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Published)]
        public long EepAllowedWriteCycles {
            get {
                return _EepAllowedWriteCycles.GetValue();
            }
            set {
                _EepAllowedWriteCycles.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maximum time for erasing one EEPROM data unit.
        /// </summary>
        [CategoryAttribute("EepPublishedInformation")]
        [DescriptionAttribute("Maximum time for erasing one EEPROM data unit.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Published)]
        public double EepEraseTime {
            get {
                return _EepEraseTime.GetValue();
            }
            set {
                _EepEraseTime.SetValue(value);
            }
        }
        
        /// <summary>
        /// Size of smallest erasable EEPROM data unit in bytes.
        /// </summary>
        [CategoryAttribute("EepPublishedInformation")]
        [DescriptionAttribute("Size of smallest erasable EEPROM data unit in bytes.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Published)]
        public long EepEraseUnitSize {
            get {
                return _EepEraseUnitSize.GetValue();
            }
            set {
                _EepEraseUnitSize.SetValue(value);
            }
        }
        
        /// <summary>
        /// Value of an erased EEPROM cell.
        /// </summary>
        [CategoryAttribute("EepPublishedInformation")]
        [DescriptionAttribute("Value of an erased EEPROM cell.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Published)]
        public long EepEraseValue {
            get {
                return _EepEraseValue.GetValue();
            }
            set {
                _EepEraseValue.SetValue(value);
            }
        }
        
        /// <summary>
        /// Minimum expected size of Eep_AddressType.
        /// </summary>
        [CategoryAttribute("EepPublishedInformation")]
        [DescriptionAttribute("Minimum expected size of Eep_AddressType.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Published)]
        public long EepMinimumAddressType {
            get {
                return _EepMinimumAddressType.GetValue();
            }
            set {
                _EepMinimumAddressType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Minimum expected size of Eep_LengthType.
        /// </summary>
        [CategoryAttribute("EepPublishedInformation")]
        [DescriptionAttribute("Minimum expected size of Eep_LengthType.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Published)]
        public long EepMinimumLengthType {
            get {
                return _EepMinimumLengthType.GetValue();
            }
            set {
                _EepMinimumLengthType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Size of smallest readable EEPROM data unit in bytes.
        /// </summary>
        [CategoryAttribute("EepPublishedInformation")]
        [DescriptionAttribute("Size of smallest readable EEPROM data unit in bytes.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Published)]
        public long EepReadUnitSize {
            get {
                return _EepReadUnitSize.GetValue();
            }
            set {
                _EepReadUnitSize.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of erase cycles specified for the EEP device (usually given in the
        /// device data sheet).
        /// </summary>
        [CategoryAttribute("EepPublishedInformation")]
        [DescriptionAttribute("Number of erase cycles specified for the EEP device (usually given in the d" +
            "evice data sheet).")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Published)]
        public long EepSpecifiedEraseCycles {
            get {
                return _EepSpecifiedEraseCycles.GetValue();
            }
            set {
                _EepSpecifiedEraseCycles.SetValue(value);
            }
        }
        
        /// <summary>
        /// Total size of EEPROM in bytes.
        /// </summary>
        [CategoryAttribute("EepPublishedInformation")]
        [DescriptionAttribute("Total size of EEPROM in bytes.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Published)]
        public long EepTotalSize {
            get {
                return _EepTotalSize.GetValue();
            }
            set {
                _EepTotalSize.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maximum time for writing one EEPROM data unit.
        /// </summary>
        [CategoryAttribute("EepPublishedInformation")]
        [DescriptionAttribute("Maximum time for writing one EEPROM data unit.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Published)]
        public double EepWriteTime {
            get {
                return _EepWriteTime.GetValue();
            }
            set {
                _EepWriteTime.SetValue(value);
            }
        }
        
        /// <summary>
        /// Size of smallest writeable EEPROM data unit in bytes.
        /// </summary>
        [CategoryAttribute("EepPublishedInformation")]
        [DescriptionAttribute("Size of smallest writeable EEPROM data unit in bytes.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER_PARAM)]
        [PropertyTypeAttribute(EnumPropertyType.Published)]
        public long EepWriteUnitSize {
            get {
                return _EepWriteUnitSize.GetValue();
            }
            set {
                _EepWriteUnitSize.SetValue(value);
            }
        }
        
        private void _init() {
            _EepAllowedWriteCycles = new Parameter<long>(this, "EepAllowedWriteCycles");
            _EepEraseTime = new Parameter<double>(this, "EepEraseTime");
            _EepEraseUnitSize = new Parameter<long>(this, "EepEraseUnitSize");
            _EepEraseValue = new Parameter<long>(this, "EepEraseValue");
            _EepMinimumAddressType = new Parameter<long>(this, "EepMinimumAddressType");
            _EepMinimumLengthType = new Parameter<long>(this, "EepMinimumLengthType");
            _EepReadUnitSize = new Parameter<long>(this, "EepReadUnitSize");
            _EepSpecifiedEraseCycles = new Parameter<long>(this, "EepSpecifiedEraseCycles");
            _EepTotalSize = new Parameter<long>(this, "EepTotalSize");
            _EepWriteTime = new Parameter<double>(this, "EepWriteTime");
            _EepWriteUnitSize = new Parameter<long>(this, "EepWriteUnitSize");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EepAllowedWriteCycles", EnumPropertyType.Published, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles"}),
                new ContainerPropertyInformation("EepEraseTime", EnumPropertyType.Published, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime"}),
                new ContainerPropertyInformation("EepEraseUnitSize", EnumPropertyType.Published, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize"}),
                new ContainerPropertyInformation("EepEraseValue", EnumPropertyType.Published, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue"}),
                new ContainerPropertyInformation("EepMinimumAddressType", EnumPropertyType.Published, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType"}),
                new ContainerPropertyInformation("EepMinimumLengthType", EnumPropertyType.Published, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType"}),
                new ContainerPropertyInformation("EepReadUnitSize", EnumPropertyType.Published, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize"}),
                new ContainerPropertyInformation("EepSpecifiedEraseCycles", EnumPropertyType.Published, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles"}),
                new ContainerPropertyInformation("EepTotalSize", EnumPropertyType.Published, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize"}),
                new ContainerPropertyInformation("EepWriteTime", EnumPropertyType.Published, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime"}),
                new ContainerPropertyInformation("EepWriteUnitSize", EnumPropertyType.Published, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize"})};
        
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Gets the value of the DefinitionReference property.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Gets/sets the description of this element.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleClasses;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EepPublishedInformation")]
    [Description("Additional published parameters not covered by CommonPublishedInformation container.")]
    [UUIDAttribute("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
    [ShortNameAttribute("EepPublishedInformation")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
    public class EepPublishedInformation : ContainerBase, IEepPublishedInformation
    {
        #region Fields

        // private locals for container variables
        private Parameter<long> _EepAllowedWriteCycles;

        // private locals for container variables
        private Parameter<double> _EepEraseTime;

        // private locals for container variables
        private Parameter<long> _EepEraseUnitSize;

        // private locals for container variables
        private Parameter<long> _EepEraseValue;

        // private locals for container variables
        private Parameter<long> _EepMinimumAddressType;

        // private locals for container variables
        private Parameter<long> _EepMinimumLengthType;

        // private locals for container variables
        private Parameter<long> _EepReadUnitSize;

        // private locals for container variables
        private Parameter<long> _EepSpecifiedEraseCycles;

        // private locals for container variables
        private Parameter<long> _EepTotalSize;

        // private locals for container variables
        private Parameter<double> _EepWriteTime;

        // private locals for container variables
        private Parameter<long> _EepWriteUnitSize;

        #endregion Fields

        #region C'tors

        /// <summary> 
        /// Default constructor of EepPublishedInformation.
        /// </summary>
        public EepPublishedInformation()
        {
            _init();
        }

        /// <summary>
        /// Constructor of EepPublishedInformation.
        /// </summary>
        /// <param name="parent">
        /// Containing parent container.
        /// </param>
        /// <param name="name">
        /// Container short name.
        /// </param>
        public EepPublishedInformation(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion C'tors

        #region Properties

        /// <summary>
        /// Value of parameter 'EepAllowedWriteCycles'.
        /// <para />
        /// Specified maximum number of write cycles under worst
        /// case conditions of specific EEPROM hardware 
        /// (e.g. +90°C)
        /// </summary>
        [Category("EepPublishedInformation")]
        [Description("Specified maximum number of write cycles under worst case conditions of specific EEPROM hardware (e.g. +90°C)")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public long EepAllowedWriteCycles
        {
            get { return _EepAllowedWriteCycles.GetValue(); }
            set { _EepAllowedWriteCycles.SetValue(value); }
        }

        /// <summary>
        /// Value of parameter 'EepEraseTime'.
        /// <para />
        /// Maximum time for erasing one EEPROM data unit.
        /// </summary>
        [Category("EepPublishedInformation")]
        [Description("Maximum time for erasing one EEPROM data unit.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public double EepEraseTime
        {
            get { return _EepEraseTime.GetValue(); }
            set { _EepEraseTime.SetValue(value); }
        }

        /// <summary>
        /// Value of parameter 'EepEraseUnitSize'.
        /// <para />
        /// Size of smallest erasable EEPROM data unit in bytes.
        /// </summary>
        [Category("EepPublishedInformation")]
        [Description("Size of smallest erasable EEPROM data unit in bytes.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public long EepEraseUnitSize
        {
            get { return _EepEraseUnitSize.GetValue(); }
            set { _EepEraseUnitSize.SetValue(value); }
        }

        /// <summary>
        /// Value of parameter 'EepEraseValue'.
        /// <para />
        /// Value of an erased EEPROM cell. 
        /// </summary>
        [Category("EepPublishedInformation")]
        [Description("Value of an erased EEPROM cell.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public long EepEraseValue
        {
            get { return _EepEraseValue.GetValue(); }
            set { _EepEraseValue.SetValue(value); }
        }

        /// <summary>
        /// Value of parameter 'EepMinimumAddressType'.
        /// <para />
        /// Minimum expected size of Eep_AddressType.
        /// </summary>
        [Category("EepPublishedInformation")]
        [Description("Minimum expected size of Eep_AddressType.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public long EepMinimumAddressType
        {
            get { return _EepMinimumAddressType.GetValue(); }
            set { _EepMinimumAddressType.SetValue(value); }
        }

        /// <summary>
        /// Value of parameter 'EepMinimumLengthType'.
        /// <para />
        /// Minimum expected size of Eep_LengthType.
        /// </summary>
        [Category("EepPublishedInformation")]
        [Description("Minimum expected size of Eep_LengthType.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public long EepMinimumLengthType
        {
            get { return _EepMinimumLengthType.GetValue(); }
            set { _EepMinimumLengthType.SetValue(value); }
        }

        /// <summary>
        /// Value of parameter 'EepReadUnitSize'.
        /// <para />
        /// Size of smallest readable EEPROM data unit in bytes.
        /// </summary>
        [Category("EepPublishedInformation")]
        [Description("Size of smallest readable EEPROM data unit in bytes.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public long EepReadUnitSize
        {
            get { return _EepReadUnitSize.GetValue(); }
            set { _EepReadUnitSize.SetValue(value); }
        }

        /// <summary>
        /// Value of parameter 'EepSpecifiedEraseCycles'.
        /// <para />
        /// Number of erase cycles specified for the EEP device 
        /// (usually given in the device data sheet).
        /// </summary>
        [Category("EepPublishedInformation")]
        [Description("Number of erase cycles specified for the EEP device (usually given in the device data sheet).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public long EepSpecifiedEraseCycles
        {
            get { return _EepSpecifiedEraseCycles.GetValue(); }
            set { _EepSpecifiedEraseCycles.SetValue(value); }
        }

        /// <summary>
        /// Value of parameter 'EepTotalSize'.
        /// <para />
        /// Total size of EEPROM in bytes.
        /// </summary>
        [Category("EepPublishedInformation")]
        [Description("Total size of EEPROM in bytes.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public long EepTotalSize
        {
            get { return _EepTotalSize.GetValue(); }
            set { _EepTotalSize.SetValue(value); }
        }

        /// <summary>
        /// Value of parameter 'EepWriteTime'.
        /// <para />
        /// Maximum time for writing one EEPROM data unit.
        /// </summary>
        [Category("EepPublishedInformation")]
        [Description("Maximum time for writing one EEPROM data unit.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public double EepWriteTime
        {
            get { return _EepWriteTime.GetValue(); }
            set { _EepWriteTime.SetValue(value); }
        }

        /// <summary>
        /// Value of parameter 'EepWriteUnitSize'.
        /// <para />
        /// Size of smallest writeable EEPROM data unit in bytes.
        /// </summary>
        [Category("EepPublishedInformation")]
        [Description("Size of smallest writeable EEPROM data unit in bytes.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.ReadWrite)]
        public long EepWriteUnitSize
        {
            get { return _EepWriteUnitSize.GetValue(); }
            set { _EepWriteUnitSize.SetValue(value); }
        }

        #endregion Properties

        #region Methods

        private void _init()
        {

            // init locals: Containers, Parameters, References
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

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation("EepAllowedWriteCycles", EnumPropertyType.ReadWrite, new[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles"})
                , new ContainerPropertyInformation("EepEraseTime", EnumPropertyType.ReadWrite, new[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime"})
                , new ContainerPropertyInformation("EepEraseUnitSize", EnumPropertyType.ReadWrite, new[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize"})
                , new ContainerPropertyInformation("EepEraseValue", EnumPropertyType.ReadWrite, new[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue"})
                , new ContainerPropertyInformation("EepMinimumAddressType", EnumPropertyType.ReadWrite, new[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType"})
                , new ContainerPropertyInformation("EepMinimumLengthType", EnumPropertyType.ReadWrite, new[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType"})
                , new ContainerPropertyInformation("EepReadUnitSize", EnumPropertyType.ReadWrite, new[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize"})
                , new ContainerPropertyInformation("EepSpecifiedEraseCycles", EnumPropertyType.ReadWrite, new[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles"})
                , new ContainerPropertyInformation("EepTotalSize", EnumPropertyType.ReadWrite, new[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize"})
                , new ContainerPropertyInformation("EepWriteTime", EnumPropertyType.ReadWrite, new[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime"})
                , new ContainerPropertyInformation("EepWriteUnitSize", EnumPropertyType.ReadWrite, new[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize"})
            };
        #endregion Methods

        #region IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion IModuleContainer
    }
}

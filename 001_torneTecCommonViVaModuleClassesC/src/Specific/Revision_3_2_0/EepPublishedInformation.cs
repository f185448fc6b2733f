namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EepPublishedInformation")]
    [Description("Additional published parameters not covered by CommonPublishedInformation container.")]
    [ContainerType(EnumContainerType.Undefined)]
    [UUID("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
    [ShortName("EepPublishedInformation")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation")]
    [Browsable(false)]
    public partial class EepPublishedInformation : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEepPublishedInformation
    {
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

        public EepPublishedInformation()
        {
            this._init();
        }

        public EepPublishedInformation(IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }

        [Category("EepPublishedInformation")]
        [Description("Specified maximum number of write cycles under worst case conditions of specific EEPROM hardware (e.g. +90°C)")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long EepAllowedWriteCycles
        {
            get
            {
                return this._EepAllowedWriteCycles.GetValue();
            }
            set
            {
                this._EepAllowedWriteCycles.SetValue(value);
            }
        }

        [Category("EepPublishedInformation")]
        [Description("Maximum time for erasing one EEPROM data unit.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Normal)]
        public double EepEraseTime
        {
            get
            {
                return this._EepEraseTime.GetValue();
            }
            set
            {
                this._EepEraseTime.SetValue(value);
            }
        }

        [Category("EepPublishedInformation")]
        [Description("Size of smallest erasable EEPROM data unit in bytes.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long EepEraseUnitSize
        {
            get
            {
                return this._EepEraseUnitSize.GetValue();
            }
            set
            {
                this._EepEraseUnitSize.SetValue(value);
            }
        }

        [Category("EepPublishedInformation")]
        [Description("Value of an erased EEPROM cell.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long EepEraseValue
        {
            get
            {
                return this._EepEraseValue.GetValue();
            }
            set
            {
                this._EepEraseValue.SetValue(value);
            }
        }

        [Category("EepPublishedInformation")]
        [Description("Minimum expected size of Eep_AddressType.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long EepMinimumAddressType
        {
            get
            {
                return this._EepMinimumAddressType.GetValue();
            }
            set
            {
                this._EepMinimumAddressType.SetValue(value);
            }
        }

        [Category("EepPublishedInformation")]
        [Description("Minimum expected size of Eep_LengthType.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long EepMinimumLengthType
        {
            get
            {
                return this._EepMinimumLengthType.GetValue();
            }
            set
            {
                this._EepMinimumLengthType.SetValue(value);
            }
        }

        [Category("EepPublishedInformation")]
        [Description("Size of smallest readable EEPROM data unit in bytes.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long EepReadUnitSize
        {
            get
            {
                return this._EepReadUnitSize.GetValue();
            }
            set
            {
                this._EepReadUnitSize.SetValue(value);
            }
        }

        [Category("EepPublishedInformation")]
        [Description("Number of erase cycles specified for the EEP device (usually given in the device data sheet).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long EepSpecifiedEraseCycles
        {
            get
            {
                return this._EepSpecifiedEraseCycles.GetValue();
            }
            set
            {
                this._EepSpecifiedEraseCycles.SetValue(value);
            }
        }

        [Category("EepPublishedInformation")]
        [Description("Total size of EEPROM in bytes.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long EepTotalSize
        {
            get
            {
                return this._EepTotalSize.GetValue();
            }
            set
            {
                this._EepTotalSize.SetValue(value);
            }
        }

        [Category("EepPublishedInformation")]
        [Description("Maximum time for writing one EEPROM data unit.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Normal)]
        public double EepWriteTime
        {
            get
            {
                return this._EepWriteTime.GetValue();
            }
            set
            {
                this._EepWriteTime.SetValue(value);
            }
        }

        [Category("EepPublishedInformation")]
        [Description("Size of smallest writeable EEPROM data unit in bytes.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Normal)]
        public long EepWriteUnitSize
        {
            get
            {
                return this._EepWriteUnitSize.GetValue();
            }
            set
            {
                this._EepWriteUnitSize.SetValue(value);
            }
        }

        private void _init()
        {
            this._EepAllowedWriteCycles = new Parameter<long>(this, "EepAllowedWriteCycles");
            this._EepEraseTime = new Parameter<double>(this, "EepEraseTime");
            this._EepEraseUnitSize = new Parameter<long>(this, "EepEraseUnitSize");
            this._EepEraseValue = new Parameter<long>(this, "EepEraseValue");
            this._EepMinimumAddressType = new Parameter<long>(this, "EepMinimumAddressType");
            this._EepMinimumLengthType = new Parameter<long>(this, "EepMinimumLengthType");
            this._EepReadUnitSize = new Parameter<long>(this, "EepReadUnitSize");
            this._EepSpecifiedEraseCycles = new Parameter<long>(this, "EepSpecifiedEraseCycles");
            this._EepTotalSize = new Parameter<long>(this, "EepTotalSize");
            this._EepWriteTime = new Parameter<double>(this, "EepWriteTime");
            this._EepWriteUnitSize = new Parameter<long>(this, "EepWriteUnitSize");
        }
    }
    public partial class EepPublishedInformation : Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEepPublishedInformation
    {
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("EepAllowedWriteCycles", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles"}),
            new ContainerPropertyInformation("EepEraseTime", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime"}),
            new ContainerPropertyInformation("EepEraseUnitSize", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize"}),
            new ContainerPropertyInformation("EepEraseValue", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue"}),
            new ContainerPropertyInformation("EepMinimumAddressType", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType"}),
            new ContainerPropertyInformation("EepMinimumLengthType", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType"}),
            new ContainerPropertyInformation("EepReadUnitSize", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize"}),
            new ContainerPropertyInformation("EepSpecifiedEraseCycles", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles"}),
            new ContainerPropertyInformation("EepTotalSize", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize"}),
            new ContainerPropertyInformation("EepWriteTime", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime"}),
            new ContainerPropertyInformation("EepWriteUnitSize", EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize"}),
        };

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
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}

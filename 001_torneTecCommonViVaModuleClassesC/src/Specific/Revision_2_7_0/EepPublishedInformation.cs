using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [UUID("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
    [ContainerType(EnumContainerType.DbContainerSubstitutable)]
    [Browsable(false)]
    [ShortName("EepPublishedInformation")]
    [Description("Additional published parameters not covered by CommonPublishedInformation container.")]
    [Category("EepPublishedInformation")]
    public class EepPublishedInformation : ContainerBase, IEepPublishedInformation, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        public EepPublishedInformation()
        {
            this._init();
        }

        public EepPublishedInformation(IContainerHome parent, string name) : base(parent, name)
        {
            this._init();
        }

        private void _init()
        {
            this._EepAllowedWriteCycles = new Parameter<Int64>((IContainerHome)this, "EepAllowedWriteCycles");
            this._EepEraseTime = new Parameter<Double>((IContainerHome)this, "EepEraseTime");
            this._EepEraseUnitSize = new Parameter<Int64>((IContainerHome)this, "EepEraseUnitSize");
            this._EepEraseValue = new Parameter<Int64>((IContainerHome)this, "EepEraseValue");
            this._EepMinimumAddressType = new Parameter<Int64>((IContainerHome)this, "EepMinimumAddressType");
            this._EepMinimumLengthType = new Parameter<Int64>((IContainerHome)this, "EepMinimumLengthType");
            this._EepReadUnitSize = new Parameter<Int64>((IContainerHome)this, "EepReadUnitSize");
            this._EepSpecifiedEraseCycles = new Parameter<Int64>((IContainerHome)this, "EepSpecifiedEraseCycles");
            this._EepTotalSize = new Parameter<Int64>((IContainerHome)this, "EepTotalSize");
            this._EepWriteTime = new Parameter<Double>((IContainerHome)this, "EepWriteTime");
            this._EepWriteUnitSize = new Parameter<Int64>((IContainerHome)this, "EepWriteUnitSize");
        }

        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MaxValue("4294967295")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        [DefaultValue("")]
        [Description("Specified maximum number of write cycles under worst case conditions of specific EEPROM hardware (e.g. +90°C)")]
        [Category("EepPublishedInformation")]
        public Int64 EepAllowedWriteCycles
        {
            get
            {
                return _EepAllowedWriteCycles.GetValue();
            }
            set
            {
                _EepAllowedWriteCycles.SetValue(value);
            }
        }

        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Value)]
        [DefaultValue("")]
        [Description("Maximum time for erasing one EEPROM data unit.")]
        [Category("EepPublishedInformation")]
        public Double EepEraseTime
        {
            get
            {
                return _EepEraseTime.GetValue();
            }
            set
            {
                _EepEraseTime.SetValue(value);
            }
        }

        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MaxValue("4294967295")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        [DefaultValue("")]
        [Description("Size of smallest erasable EEPROM data unit in bytes.")]
        [Category("EepPublishedInformation")]
        public Int64 EepEraseUnitSize
        {
            get
            {
                return _EepEraseUnitSize.GetValue();
            }
            set
            {
                _EepEraseUnitSize.SetValue(value);
            }
        }

        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MaxValue("255")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        [DefaultValue("")]
        [Description("Value of an erased EEPROM cell.")]
        [Category("EepPublishedInformation")]
        public Int64 EepEraseValue
        {
            get
            {
                return _EepEraseValue.GetValue();
            }
            set
            {
                _EepEraseValue.SetValue(value);
            }
        }

        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MaxValue("4294967295")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        [DefaultValue("")]
        [Description("Minimum expected size of Eep_AddressType.")]
        [Category("EepPublishedInformation")]
        public Int64 EepMinimumAddressType
        {
            get
            {
                return _EepMinimumAddressType.GetValue();
            }
            set
            {
                _EepMinimumAddressType.SetValue(value);
            }
        }

        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MaxValue("4294967295")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        [DefaultValue("")]
        [Description("Minimum expected size of Eep_LengthType.")]
        [Category("EepPublishedInformation")]
        public Int64 EepMinimumLengthType
        {
            get
            {
                return _EepMinimumLengthType.GetValue();
            }
            set
            {
                _EepMinimumLengthType.SetValue(value);
            }
        }

        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MaxValue("4294967295")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        [DefaultValue("")]
        [Description("Size of smallest readable EEPROM data unit in bytes.")]
        [Category("EepPublishedInformation")]
        public Int64 EepReadUnitSize
        {
            get
            {
                return _EepReadUnitSize.GetValue();
            }
            set
            {
                _EepReadUnitSize.SetValue(value);
            }
        }

        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MaxValue("4294967295")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        [DefaultValue("")]
        [Description("Number of erase cycles specified for the EEP device (usually given in the device data sheet).")]
        [Category("EepPublishedInformation")]
        public Int64 EepSpecifiedEraseCycles
        {
            get
            {
                return _EepSpecifiedEraseCycles.GetValue();
            }
            set
            {
                _EepSpecifiedEraseCycles.SetValue(value);
            }
        }

        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MaxValue("4294967295")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        [DefaultValue("")]
        [Description("Total size of EEPROM in bytes.")]
        [Category("EepPublishedInformation")]
        public Int64 EepTotalSize
        {
            get
            {
                return _EepTotalSize.GetValue();
            }
            set
            {
                _EepTotalSize.SetValue(value);
            }
        }

        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Value)]
        [DefaultValue("")]
        [Description("Maximum time for writing one EEPROM data unit.")]
        [Category("EepPublishedInformation")]
        public Double EepWriteTime
        {
            get
            {
                return _EepWriteTime.GetValue();
            }
            set
            {
                _EepWriteTime.SetValue(value);
            }
        }

        [DefinitionRef("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [MaxValue("4294967295")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Value)]
        [DefaultValue("")]
        [Description("Size of smallest writeable EEPROM data unit in bytes.")]
        [Category("EepPublishedInformation")]
        public Int64 EepWriteUnitSize
        {
            get
            {
                return _EepWriteUnitSize.GetValue();
            }
            set
            {
                _EepWriteUnitSize.SetValue(value);
            }
        }

        private Parameter<Int64> _EepAllowedWriteCycles;
        private Parameter<Double> _EepEraseTime;
        private Parameter<Int64> _EepEraseUnitSize;
        private Parameter<Int64> _EepEraseValue;
        private Parameter<Int64> _EepMinimumAddressType;
        private Parameter<Int64> _EepMinimumLengthType;
        private Parameter<Int64> _EepReadUnitSize;
        private Parameter<Int64> _EepSpecifiedEraseCycles;
        private Parameter<Int64> _EepTotalSize;
        private Parameter<Double> _EepWriteTime;
        private Parameter<Int64> _EepWriteUnitSize;

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return EepPublishedInformation.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("EepAllowedWriteCycles", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles" }),
            new ContainerPropertyInformation("EepEraseTime", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime" }),
            new ContainerPropertyInformation("EepEraseUnitSize", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize" }),
            new ContainerPropertyInformation("EepEraseValue", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue" }),
            new ContainerPropertyInformation("EepMinimumAddressType", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType" }),
            new ContainerPropertyInformation("EepMinimumLengthType", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType" }),
            new ContainerPropertyInformation("EepReadUnitSize", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize" }),
            new ContainerPropertyInformation("EepSpecifiedEraseCycles", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles" }),
            new ContainerPropertyInformation("EepTotalSize", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize" }),
            new ContainerPropertyInformation("EepWriteTime", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime" }),
            new ContainerPropertyInformation("EepWriteUnitSize", EnumPropertyType.Value, new String[] { "/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize" })
        };

        #region IModuleContainer Members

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
            get
            {
                return base.DefinitionReference;
            }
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

        #endregion
    }
}

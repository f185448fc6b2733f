#region Using Directives

using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

#endregion
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("McuRamSectorSettingConf")]
    [Description("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
    [UUID("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
    [ShortName("McuRamSectorSettingConf")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.None)]
    public class McuRamSectorSettingConf: ContainerBase, Interfaces.Specific.Revision_2_9_0.IMcuRamSectorSettingConf
    {
        private Parameter<long> _McuRamDefaultValue;
        private Parameter<long> _McuRamSectionBaseAddress;
        private Parameter<long> _McuRamSectionSize;

        #region Constructors

        public McuRamSectorSettingConf() : base()
        {
            _init();
        }

        public McuRamSectorSettingConf(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Properties

        [Category("McuRamSectorSettingConf")]
        [Description("This parameter shall represent the Data pre-setting to be initialized")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Property)]
        public long McuRamDefaultValue
        {
            get
            {
                return _McuRamDefaultValue.GetValue();
            }
            set
            {
                _McuRamDefaultValue.SetValue(value);
            }
        }
        [Category("McuRamSectorSettingConf")]
        [Description("This parameter shall represent the MCU RAM section base address")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Property)]
        public long McuRamSectionBaseAddress
        {
            get
            {
                return _McuRamSectionBaseAddress.GetValue();
            }
            set
            {
                _McuRamSectionBaseAddress.SetValue(value);
            }
        }
        [Category("McuRamSectorSettingConf")]
        [Description("This parameter represents the MCU RAM Section size in bytes.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Property)]
        public long McuRamSectionSize
        {
            get
            {
                return _McuRamSectionSize.GetValue();
            }
            set
            {
                _McuRamSectionSize.SetValue(value);
            }
        }

        #endregion
        private void _init()
        {
            _McuRamDefaultValue = new Parameter<long>(this, "McuRamDefaultValue");
            _McuRamSectionBaseAddress = new Parameter<long>(this, "McuRamSectionBaseAddress");
            _McuRamSectionSize = new Parameter<long>(this, "McuRamSectionSize");
        }
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuRamDefaultValue", EnumPropertyType.Property, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue"}),
            new ContainerPropertyInformation("McuRamSectionBaseAddress", EnumPropertyType.Property, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress"}),
            new ContainerPropertyInformation("McuRamSectionSize", EnumPropertyType.Property, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize"}),
        };
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        # region explicit interface implementations
        void CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string CmnEcuConfigBaseServices.IModuleContainer.Description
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

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ShortName("McuRamSectorSettingConf")]
    [Description("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
    [Category("McuRamSectorSettingConf")]
    [UUID("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Value)]
    public class McuRamSectorSettingConf : ContainerBase, Interfaces.Specific.Revision_3_0_0.IMcuRamSectorSettingConf
    {
        #region Attributes

        private Parameter<Int64> _McuRamDefaultValue;

        private Parameter<Int64> _McuRamSectionBaseAddress;

        private Parameter<Int64> _McuRamSectionSize;

        #endregion Attributes

        #region Constructors

        public McuRamSectorSettingConf()
        {
            _init();
        }

        public McuRamSectorSettingConf(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion Constructors

        #region Properties

        #region McuRamDefaultValue

        [Description("This parameter shall represent the Data pre-setting to be initialized")]
        [Category("McuRamSectorSettingConf")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [MinValue("0")]
        [MaxValue("255")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue")]
        [DefaultValue("")]
        [PropertyTypeAttribute(EnumPropertyType.Collection)]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        public Int64 McuRamDefaultValue
        {
            get { return (_McuRamDefaultValue.GetValue()); }
            set { _McuRamDefaultValue.SetValue(value); }
        }

        #endregion McuRamDefaultValue

        #region McuRamSectionBaseAddress

        [Description("This parameter shall represent the MCU RAM section base address")]
        [Category("McuRamSectorSettingConf")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress")]
        [DefaultValue("")]
        [PropertyTypeAttribute(EnumPropertyType.Collection)]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        public Int64 McuRamSectionBaseAddress
        {
            get { return (_McuRamSectionBaseAddress.GetValue()); }
            set { _McuRamSectionBaseAddress.SetValue(value); }
        }

        #endregion McuRamSectionBaseAddress

        #region McuRamSectionSize

        [Description("This parameter represents the MCU RAM Section size in bytes.")]
        [Category("McuRamSectorSettingConf")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize")]
        [DefaultValue("")]
        [PropertyTypeAttribute(EnumPropertyType.Collection)]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        public Int64 McuRamSectionSize
        {
            get { return (_McuRamSectionSize.GetValue()); }
            set { _McuRamSectionSize.SetValue(value); }
        }

        #endregion McuRamSectionSize

        #endregion Properties

        #region Methods

        private void _init()
        {
            _McuRamDefaultValue = new Parameter<Int64>(this, "McuRamDefaultValue");
            _McuRamSectionBaseAddress = new Parameter<Int64>(this, "McuRamSectionBaseAddress");
            _McuRamSectionSize = new Parameter<Int64>(this, "McuRamSectionSize");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return (propertyInformation);
        }

        #endregion Methods

        #region Attributes

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuRamDefaultValue",EnumPropertyType.Collection, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue" }),
            new ContainerPropertyInformation("McuRamSectionBaseAddress",EnumPropertyType.Collection, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress" }),
            new ContainerPropertyInformation("McuRamSectionSize",EnumPropertyType.Collection, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize" }),
        };

        #endregion Attributes

        #region IModuleContainer Members

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return (base.CheckSetName(name));
        }

        string IModuleContainer.DefinitionReference
        {
            get { return (base.DefinitionReference); }
        }

        string IModuleContainer.Description
        {
            get { return (base.Description); }
            set { base.Description = value; }
        }

        #endregion IModuleContainer Members
    }
}

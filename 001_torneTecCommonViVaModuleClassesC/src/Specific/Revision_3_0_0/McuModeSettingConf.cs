using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ShortName("McuModeSettingConf")]
    [Description("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
    [Category("McuModeSettingConf")]
    [UUID("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Value)]
    public class McuModeSettingConf : ContainerBase, Interfaces.Specific.Revision_3_0_0.IMcuModeSettingConf
    {
        #region Attributes

        private Parameter<Int64> _McuMode;

        #endregion Attributes

        #region Constructors

        public McuModeSettingConf()
        {
            _init();
        }

        public McuModeSettingConf(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion Constructors

        #region Properties

        #region McuMode

        [Description("The parameter represents the MCU Mode settings.")]
        [Category("McuModeSettingConf")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [MinValue("0")]
        [MaxValue("255")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode")]
        [DefaultValue("")]
        [PropertyTypeAttribute(EnumPropertyType.Collection)]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        public Int64 McuMode
        {
            get { return (_McuMode.GetValue()); }
            set { _McuMode.SetValue(value); }
        }

        #endregion McuMode

        #endregion Properties

        #region Methods

        private void _init()
        {
            _McuMode = new Parameter<Int64>(this, "McuMode");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return (propertyInformation);
        }

        #endregion Methods

        #region Attributes

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuMode",EnumPropertyType.Collection, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode" }),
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

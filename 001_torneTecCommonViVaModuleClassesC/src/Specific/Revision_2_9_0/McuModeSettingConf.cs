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
    [Category("McuModeSettingConf")]
    [Description("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
    [UUID("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
    [ShortName("McuModeSettingConf")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.None)]
    public class McuModeSettingConf: ContainerBase, Interfaces.Specific.Revision_2_9_0.IMcuModeSettingConf
    {
        private Parameter<long> _McuMode;

        #region Constructors

        public McuModeSettingConf() : base()
        {
            _init();
        }

        public McuModeSettingConf(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Properties

        [Category("McuModeSettingConf")]
        [Description("The parameter represents the MCU Mode settings.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Property)]
        public long McuMode
        {
            get
            {
                return _McuMode.GetValue();
            }
            set
            {
                _McuMode.SetValue(value);
            }
        }

        #endregion
        private void _init()
        {
            _McuMode = new Parameter<long>(this, "McuMode");
        }
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuMode", EnumPropertyType.Property, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode"}),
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

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// This container contains the configuration (parameters) of the MCU driver.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("McuGeneralConfiguration")]
    [Description("This container contains the configuration (parameters) of the MCU driver.")]
    [UUID("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
    [ShortName("McuGeneralConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.CHOICE)]
    public class McuGeneralConfiguration : ContainerBase, IMcuGeneralConfiguration
    {
        public McuGeneralConfiguration()
        {
            _init();
        }

        public McuGeneralConfiguration(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #region properties
        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [Category("McuGeneralConfiguration")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.LOCAL)]
        public bool McuDevErrorDetect
        {
            get => _McuDevErrorDetect.GetValue();
            set => _McuDevErrorDetect.SetValue(value);
        }

        /// <summary>
        /// Pre-processor switch to enable/disable the API Mcu_GetRamState.
        /// </summary>
        [Category("McuGeneralConfiguration")]
        [Description("Pre-processor switch to enable/disable the API Mcu_GetRamState.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.LOCAL)]
        public bool McuGetRamStateApi
        {
            get => _McuGetRamStateApi.GetValue();
            set => _McuGetRamStateApi.SetValue(value);
        }

        /// <summary>
        /// If this parameter is set to FALSE, the clock initialization has to be disabled from the MCU driver. This concept applies when there are some write once clock registers and a bootloader is present. If this parameter is set to TRUE, the MCU driver is responsible of the clock initialization.
        /// </summary>
        [Category("McuGeneralConfiguration")]
        [Description("If this parameter is set to FALSE, the clock initialization has to be disabled from the MCU driver. This concept applies when there are some write once clock registers and a bootloader is present. If this parameter is set to TRUE, the MCU driver is responsible of the clock initialization.")]
        [DefaultValue("true")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.LOCAL)]
        public bool McuInitClock
        {
            get => _McuInitClock.GetValue();
            set => _McuInitClock.SetValue(value);
        }

        /// <summary>
        /// This parameter shall be set True, if the H/W does not have a PLL or the PLL circuitry is enabled after the power on without S/W intervention. In this case MCU_DistributePllClock has to be disabled and  MCU_GetPllStatus has to return MCU_PLL_STATUS_UNDEFINED. Otherwise this parameters has to be set False
        /// </summary>
        [Category("McuGeneralConfiguration")]
        [Description("This parameter shall be set True, if the H/W does not have a PLL or the PLL circuitry is enabled after the power on without S/W intervention. In this case MCU_DistributePllClock has to be disabled and  MCU_GetPllStatus has to return MCU_PLL_STATUS_UNDEFINED. Otherwise this parameters has to be set False")]
        [DefaultValue("true")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.LOCAL)]
        public bool McuNoPll
        {
            get => _McuNoPll.GetValue();
            set => _McuNoPll.SetValue(value);
        }

        /// <summary>
        /// Pre-processor switch to enable / disable the use of the function Mcu_PerformReset()
        /// </summary>
        [Category("McuGeneralConfiguration")]
        [Description("Pre-processor switch to enable / disable the use of the function Mcu_PerformReset()")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.LOCAL)]
        public bool McuPerformResetApi
        {
            get => _McuPerformResetApi.GetValue();
            set => _McuPerformResetApi.SetValue(value);
        }

        /// <summary>
        /// Pre-processor switch to enable / disable the API to read out the modules version information.
        /// </summary>
        [Category("McuGeneralConfiguration")]
        [Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.LOCAL)]
        public bool McuVersionInfoApi
        {
            get => _McuVersionInfoApi.GetValue();
            set => _McuVersionInfoApi.SetValue(value);
        }
        #endregion

        #region member variables
        private Parameter<bool> _McuDevErrorDetect;
        private Parameter<bool> _McuGetRamStateApi;
        private Parameter<bool> _McuInitClock;
        private Parameter<bool> _McuNoPll;
        private Parameter<bool> _McuPerformResetApi;
        private Parameter<bool> _McuVersionInfoApi;
        #endregion

        #region initialization
        private void _init()
        {
            _McuDevErrorDetect = new Parameter<bool>(this, "McuDevErrorDetect");
            _McuDevErrorDetect.SetValue(false);
            _McuGetRamStateApi = new Parameter<bool>(this, "McuGetRamStateApi");
            _McuInitClock = new Parameter<bool>(this, "McuInitClock");
            _McuInitClock.SetValue(true);
            _McuNoPll = new Parameter<bool>(this, "McuNoPll");
            _McuNoPll.SetValue(true);
            _McuPerformResetApi = new Parameter<bool>(this, "McuPerformResetApi");
            _McuVersionInfoApi = new Parameter<bool>(this, "McuVersionInfoApi");
            _McuVersionInfoApi.SetValue(false);
        }
        #endregion

        /// <summary>
        /// Returns an enumerable of all property information for this ModuleContainer.
        /// </summary>
        /// <returns>An enumerable of ContainerPropertyInformation for this container.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Static field holding property information for each property.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
        new ContainerPropertyInformation("McuDevErrorDetect", EnumPropertyType.LOCAL, new string[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect"}),
        new ContainerPropertyInformation("McuGetRamStateApi", EnumPropertyType.LOCAL, new string[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi"}),
        new ContainerPropertyInformation("McuInitClock", EnumPropertyType.LOCAL, new string[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock"}),
        new ContainerPropertyInformation("McuNoPll", EnumPropertyType.LOCAL, new string[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll"}),
        new ContainerPropertyInformation("McuPerformResetApi", EnumPropertyType.LOCAL, new string[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi"}),
        new ContainerPropertyInformation("McuVersionInfoApi", EnumPropertyType.LOCAL, new string[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi"})};

        #region IModuleContainer interface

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
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}

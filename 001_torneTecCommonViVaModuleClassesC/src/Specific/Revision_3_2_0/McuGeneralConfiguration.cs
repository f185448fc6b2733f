using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

// *********************************************************************************************** 
// *     ##### Generated code, do not edit! #####
// ***********************************************************************************************
// * Description:
// * ------------
// * This file contains the module class representation for the McuGeneralConfiguration container.
// *
// *
// **********************************************************************************************

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    #region container class
    /// <summary>
    /// This container contains the configuration (parameters) of the MCU driver.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("McuGeneralConfiguration")]
    [DescriptionAttribute("This container contains the configuration (parameters) of the MCU driver.")]
    [UUIDAttribute("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
    [ShortNameAttribute("McuGeneralConfiguration")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    public class McuGeneralConfiguration : ContainerBase, IMcuGeneralConfiguration, IModuleContainer
    {
        /// <summary>
        /// The constructor of McuGeneralConfiguration container.
        /// </summary>
        public McuGeneralConfiguration() : base()
        {
            _init();
        }

        /// <summary>
        /// The constructor of McuGeneralConfiguration container.
        /// This constructor is used when this class gets instantiated by a factory.
        /// </summary>
        /// <param name="parent">The parent (can be ModuleClass or a ContainerClass) of this container.</param>
        /// <param name="name">The name of this container.</param>
        public McuGeneralConfiguration(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #region parameters
        private Parameter<bool> _McuDevErrorDetect;
        private Parameter<bool> _McuGetRamStateApi;
        private Parameter<bool> _McuInitClock;
        private Parameter<bool> _McuNoPll;
        private Parameter<bool> _McuPerformResetApi;
        private Parameter<bool> _McuVersionInfoApi;

        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [CategoryAttribute("McuGeneralConfiguration")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameterdef)]
        public bool McuDevErrorDetect
        {
            get
            {
                return _McuDevErrorDetect.GetValue();
            }
            set
            {
                _McuDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        /// Pre-processor switch to enable/disable the API Mcu_GetRamState.
        /// </summary>
        [CategoryAttribute("McuGeneralConfiguration")]
        [DescriptionAttribute("Pre-processor switch to enable/disable the API Mcu_GetRamState.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameterdef)]
        public bool McuGetRamStateApi
        {
            get
            {
                return _McuGetRamStateApi.GetValue();
            }
            set
            {
                _McuGetRamStateApi.SetValue(value);
            }
        }

        /// <summary>
        /// If this parameter is set to FALSE, the clock initialization has to be disabled from the MCU driver. This concept applies when there are some write once clock registers and a bootloader is present. If this parameter is set to TRUE, the MCU driver is responsible of the clock initialization.
        /// </summary>
        [CategoryAttribute("McuGeneralConfiguration")]
        [DescriptionAttribute("If this parameter is set to FALSE, the clock initialization has to be disabled from the MCU driver. This concept applies when there are some write once clock registers and a bootloader is present. If this parameter is set to TRUE, the MCU driver is responsible of the clock initialization.")]
        [DefaultValueAttribute("true")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameterdef)]
        public bool McuInitClock
        {
            get
            {
                return _McuInitClock.GetValue();
            }
            set
            {
                _McuInitClock.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter shall be set True, if the H/W does not have a PLL or the PLL circuitry is enabled after the power on without S/W intervention. In this case MCU_DistributePllClock has to be disabled and  MCU_GetPllStatus has to return MCU_PLL_STATUS_UNDEFINED. Otherwise this parameters has to be set False
        /// </summary>
        [CategoryAttribute("McuGeneralConfiguration")]
        [DescriptionAttribute("This parameter shall be set True, if the H/W does not have a PLL or the PLL circuitry is enabled after the power on without S/W intervention. In this case MCU_DistributePllClock has to be disabled and  MCU_GetPllStatus has to return MCU_PLL_STATUS_UNDEFINED. Otherwise this parameters has to be set False")]
        [DefaultValueAttribute("true")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameterdef)]
        public bool McuNoPll
        {
            get
            {
                return _McuNoPll.GetValue();
            }
            set
            {
                _McuNoPll.SetValue(value);
            }
        }

        /// <summary>
        /// Pre-processor switch to enable / disable the use of the function Mcu_PerformReset()
        /// </summary>
        [CategoryAttribute("McuGeneralConfiguration")]
        [DescriptionAttribute("Pre-processor switch to enable / disable the use of the function Mcu_PerformReset()")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameterdef)]
        public bool McuPerformResetApi
        {
            get
            {
                return _McuPerformResetApi.GetValue();
            }
            set
            {
                _McuPerformResetApi.SetValue(value);
            }
        }

        /// <summary>
        /// Pre-processor switch to enable / disable the API to read out the modules version information.
        /// </summary>
        [CategoryAttribute("McuGeneralConfiguration")]
        [DescriptionAttribute("Pre-processor switch to enable / disable the API to read out the modules version information.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameterdef)]
        public bool McuVersionInfoApi
        {
            get
            {
                return _McuVersionInfoApi.GetValue();
            }
            set
            {
                _McuVersionInfoApi.SetValue(value);
            }
        }

        #endregion //parameters
        #region parameter and container initializer
        /// <summary>
        /// Initialize parameter and container for this container
        /// </summary>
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
        #endregion //initializer
        #region IModulePart

        /// <summary>
        /// Get the property names and their types for use in propertygrid view UI
        /// </summary>
        /// <returns>A collection of ContainerPropertyInformation generic interface to simple enumerate thru the collection.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Get the propery names and their containers from this module for use in propertygrid view UI
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("McuDevErrorDetect", EnumPropertyType.Parameterdef, new[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect" } ),
            new ContainerPropertyInformation("McuGetRamStateApi", EnumPropertyType.Parameterdef, new[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi" } ),
            new ContainerPropertyInformation("McuInitClock", EnumPropertyType.Parameterdef, new[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock" } ),
            new ContainerPropertyInformation("McuNoPll", EnumPropertyType.Parameterdef, new[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll" } ),
            new ContainerPropertyInformation("McuPerformResetApi", EnumPropertyType.Parameterdef, new[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi" } ),
            new ContainerPropertyInformation("McuVersionInfoApi", EnumPropertyType.Parameterdef, new[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi" } ),
        };

        // IModuleContainer interface members
        void IModuleContainer.SetName(string name) { base.SetName(name); }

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
        #endregion //IModulePart

    }
    #endregion

}

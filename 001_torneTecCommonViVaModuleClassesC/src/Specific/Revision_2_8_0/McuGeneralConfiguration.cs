using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	/// <summary>
	/// This container contains the configuration (parameters) of the MCU driver.
	/// </summary>
	[Category("McuGeneralConfiguration")]
	[Description("This container contains the configuration (parameters) of the MCU driver.")]
	[UUID("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
	[ShortName("McuGeneralConfiguration")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Default)]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class McuGeneralConfiguration : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IMcuGeneralConfiguration
	{
		#region Fields
		private Parameter<bool> _McuDevErrorDetect;

		private Parameter<bool> _McuGetRamStateApi;

		private Parameter<bool> _McuInitClock;

		private Parameter<bool> _McuNoPll;

		private Parameter<bool> _McuPerformResetApi;

		private Parameter<bool> _McuVersionInfoApi;

		#endregion // Fields

		#region Constructors
	
		/// <summary>
		/// Creates a new instance of type 'McuGeneralConfiguration'.
		/// </summary>
		public McuGeneralConfiguration() 
		{
			_init();
		}
	
		/// <summary>
		/// Creates a new instance of type 'McuGeneralConfiguration'.
		/// </summary>
		/// <param name="parent">The parent of this instance.</param>
		/// <param name="name">The short name of this container.</param>
		public McuGeneralConfiguration(IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}
		
		#endregion // Constructors

		#region Properties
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
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
		public bool McuDevErrorDetect
		{
			get
			{
				return this._McuDevErrorDetect.GetValue();
			}
			set
			{
				this._McuDevErrorDetect.SetValue(value);
			}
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
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
		public bool McuGetRamStateApi
		{
			get
			{
				return this._McuGetRamStateApi.GetValue();
			}
			set
			{
				this._McuGetRamStateApi.SetValue(value);
			}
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
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
		public bool McuInitClock
		{
			get
			{
				return this._McuInitClock.GetValue();
			}
			set
			{
				this._McuInitClock.SetValue(value);
			}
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
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
		public bool McuNoPll
		{
			get
			{
				return this._McuNoPll.GetValue();
			}
			set
			{
				this._McuNoPll.SetValue(value);
			}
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
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
		public bool McuPerformResetApi
		{
			get
			{
				return this._McuPerformResetApi.GetValue();
			}
			set
			{
				this._McuPerformResetApi.SetValue(value);
			}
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
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
		public bool McuVersionInfoApi
		{
			get
			{
				return this._McuVersionInfoApi.GetValue();
			}
			set
			{
				this._McuVersionInfoApi.SetValue(value);
			}
		}
		#endregion // Properties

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
		#endregion // IModuleContainer Members
		private void _init()
		{
			this._McuDevErrorDetect = new Parameter<bool>(this, "McuDevErrorDetect");
			this._McuDevErrorDetect.SetValue(false);
			this._McuGetRamStateApi = new Parameter<bool>(this, "McuGetRamStateApi");
			this._McuInitClock = new Parameter<bool>(this, "McuInitClock");
			this._McuInitClock.SetValue(true);
			this._McuNoPll = new Parameter<bool>(this, "McuNoPll");
			this._McuNoPll.SetValue(true);
			this._McuPerformResetApi = new Parameter<bool>(this, "McuPerformResetApi");
			this._McuVersionInfoApi = new Parameter<bool>(this, "McuVersionInfoApi");
			this._McuVersionInfoApi.SetValue(false);
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("McuDevErrorDetect", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect" }),
			new ContainerPropertyInformation("McuGetRamStateApi", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi" }),
			new ContainerPropertyInformation("McuInitClock", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock" }),
			new ContainerPropertyInformation("McuNoPll", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll" }),
			new ContainerPropertyInformation("McuPerformResetApi", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi" }),
			new ContainerPropertyInformation("McuVersionInfoApi", EnumPropertyType.Standard, new string[] { "/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi" })
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
	}
}

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using torneTec.CmnEcuConfigBaseServices;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
	/// <remarks>
	/// <p>This container contains the configuration (parameters) of the MCU driver.</p>
	///<p>Class modelling a DSECUC:'Container'</p>
	/// </remarks>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("McuGeneralConfiguration")]
	[Description("This container contains the configuration (parameters) of the MCU driver.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuGeneralConfiguration")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Singleton)]
	public class McuGeneralConfiguration : ContainerBase, IMcuGeneralConfiguration {
		
		private Parameter<System.Boolean> _McuDevErrorDetect;
		
		private Parameter<System.Boolean> _McuGetRamStateApi;
		
		private Parameter<System.Boolean> _McuInitClock;
		
		private Parameter<System.Boolean> _McuNoPll;
		
		private Parameter<System.Boolean> _McuPerformResetApi;
		
		private Parameter<System.Boolean> _McuVersionInfoApi;
		
		// constructors
		public McuGeneralConfiguration() {
			_init();
		}
		
		/// <summary>
		/// Constructor providing two arguments
		/// </summary>
		/// <param name="parent">Parent container instance.</param>
		/// <param name="name">Name of this instance.</param>
		public McuGeneralConfiguration(IContainerHome parent, String name) : 
				base(parent, name) {
			_init();
		}
		
		// public members
		[Category("McuGeneralConfiguration")]
		[Description("Switches the development error detection and notification on or off.")]
		[DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.EcucBooleanParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.fix)]
		public System.Boolean McuDevErrorDetect {
			get {
				return _McuDevErrorDetect.GetValue();
			}
			set {
				_McuDevErrorDetect.SetValue(value);
			}
		}
		
		
		[Category("McuGeneralConfiguration")]
		[Description("Pre-processor switch to enable/disable the API Mcu_GetRamState.")]
		[DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.EcucBooleanParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.fix)]
		public System.Boolean McuGetRamStateApi {
			get {
				return _McuGetRamStateApi.GetValue();
			}
			set {
				_McuGetRamStateApi.SetValue(value);
			}
		}
		
		
		[Category("McuGeneralConfiguration")]
		[Description("If this parameter is set to FALSE, the clock initialization has to be disabled from the MCU driver. This concept applies when there are some write once clock registers and a bootloader is present. If this parameter is set to TRUE, the MCU driver is responsible of the clock initialization.")]
		[DefaultValue("true")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.EcucBooleanParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.fix)]
		public System.Boolean McuInitClock {
			get {
				return _McuInitClock.GetValue();
			}
			set {
				_McuInitClock.SetValue(value);
			}
		}
		
		
		[Category("McuGeneralConfiguration")]
		[Description("This parameter shall be set True, if the H/W does not have a PLL or the PLL circuitry is enabled after the power on without S/W intervention. In this case MCU_DistributePllClock has to be disabled and  MCU_GetPllStatus has to return MCU_PLL_STATUS_UNDEFINED. Otherwise this parameters has to be set False")]
		[DefaultValue("true")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.EcucBooleanParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.fix)]
		public System.Boolean McuNoPll {
			get {
				return _McuNoPll.GetValue();
			}
			set {
				_McuNoPll.SetValue(value);
			}
		}
		
		
		[Category("McuGeneralConfiguration")]
		[Description("Pre-processor switch to enable / disable the use of the function Mcu_PerformReset()")]
		[DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.EcucBooleanParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.fix)]
		public System.Boolean McuPerformResetApi {
			get {
				return _McuPerformResetApi.GetValue();
			}
			set {
				_McuPerformResetApi.SetValue(value);
			}
		}
		
		
		[Category("McuGeneralConfiguration")]
		[Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
		[DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.EcucBooleanParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.fix)]
		public System.Boolean McuVersionInfoApi {
			get {
				return _McuVersionInfoApi.GetValue();
			}
			set {
				_McuVersionInfoApi.SetValue(value);
			}
		}
		
		
		private void _init() {
			this._McuDevErrorDetect = new Parameter<System.Boolean>(this, "McuDevErrorDetect");
			this._McuDevErrorDetect.SetValue(false);
			this._McuGetRamStateApi = new Parameter<System.Boolean>(this, "McuGetRamStateApi");
			this._McuInitClock = new Parameter<System.Boolean>(this, "McuInitClock");
			this._McuInitClock.SetValue(true);
			this._McuNoPll = new Parameter<System.Boolean>(this, "McuNoPll");
			this._McuNoPll.SetValue(true);
			this._McuPerformResetApi = new Parameter<System.Boolean>(this, "McuPerformResetApi");
			this._McuVersionInfoApi = new Parameter<System.Boolean>(this, "McuVersionInfoApi");
			this._McuVersionInfoApi.SetValue(false);
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {new ContainerPropertyInformation("McuDevErrorDetect", EnumPropertyType.fix, new string[] {"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuDevErrorDetect"}), new ContainerPropertyInformation("McuGetRamStateApi", EnumPropertyType.fix, new string[] {"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuGetRamStateApi"}), new ContainerPropertyInformation("McuInitClock", EnumPropertyType.fix, new string[] {"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuInitClock"}), new ContainerPropertyInformation("McuNoPll", EnumPropertyType.fix, new string[] {"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuNoPll"}), new ContainerPropertyInformation("McuPerformResetApi", EnumPropertyType.fix, new string[] {"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuPerformResetApi"}), new ContainerPropertyInformation("McuVersionInfoApi", EnumPropertyType.fix, new string[] {"/torneTec_Sim/Mcu/McuGeneralConfiguration/McuVersionInfoApi"})};
		
		#region IModuleContainer members
		/// <summary>
		/// Method wrapper, calls internal implementation.
		/// </summary>
		/// <param name="name">Argument <paramref name="name"/> passed to internal implementation.</param>
		void IModuleContainer.SetName(String name) {
			base.SetName(name);
		}
		
		bool IModuleContainer.CheckSetName(String name) {
			return base.CheckSetName(name);
		}
		/// <summary>
		/// Get the definition reference of the container
		/// </summary>
		String IModuleContainer.DefinitionReference {
			get {
				return base.DefinitionReference;
			}
		}
		
		/// <summary>
		/// Description
		/// </summary>
		String IModuleContainer.Description {
			get {
				return base.Description;
			}
			set {
				base.Description = value;
			}
		}
		#endregion
	}
}

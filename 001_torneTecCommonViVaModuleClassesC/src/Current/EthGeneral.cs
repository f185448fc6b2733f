using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
	/// <summary>
	/// UUID of this class: DSECUC:b30ed603-577f-40c8-803c-574ad1671025
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthGeneral")]
	[Description("General configuration of Ethernet Driver module")]
	[UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
	[ShortNameAttribute("EthGeneral")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.PARAMCONF)]
	public class EthGeneral : ContainerBase, IEthGeneral {
		
		public EthGeneral() {
			this._init();
		}
		
		public EthGeneral(IContainerHome parent, string name) : 
				base(parent, name) {
			this._init();
		}
		
		#region EthDevErrorDetect
		/// <summary>
		/// Switches the development error detection and notification on or off.
		/// </summary>
		[Category("EthGeneral")]
		[Description("Switches the development error detection and notification on or off.")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.NVAR)]
		public bool EthDevErrorDetect {
			get {
				return this._EthDevErrorDetect.GetValue();
			}
			set {
				this._EthDevErrorDetect.SetValue(value);
			}
		}
		#endregion

		#region EthGetDropCountApi
		/// <summary>
		/// Enables / Disables Eth_GetCounterValues API.
		/// </summary>
		[Category("EthGeneral")]
		[Description("Enables / Disables Eth_GetCounterValues API.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.NVAR)]
		public bool EthGetDropCountApi {
			get {
				return this._EthGetDropCountApi.GetValue();
			}
			set {
				this._EthGetDropCountApi.SetValue(value);
			}
		}
		#endregion

		#region EthGetEtherStatsApi
		/// <summary>
		/// Enables / Disables Eth_GetEtherStats API.
		/// </summary>
		[Category("EthGeneral")]
		[Description("Enables / Disables Eth_GetEtherStats API.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.NVAR)]
		public bool EthGetEtherStatsApi {
			get {
				return this._EthGetEtherStatsApi.GetValue();
			}
			set {
				this._EthGetEtherStatsApi.SetValue(value);
			}
		}
		#endregion

		#region EthGetTxErrorCounterValuesApi
		/// <summary>
		/// Enables/Disables Eth_GetTxErrorCounterValues API.
		/// </summary>
		[Category("EthGeneral")]
		[Description("Enables/Disables Eth_GetTxErrorCounterValues API.")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.NVAR)]
		public bool EthGetTxErrorCounterValuesApi {
			get {
				return this._EthGetTxErrorCounterValuesApi.GetValue();
			}
			set {
				this._EthGetTxErrorCounterValuesApi.SetValue(value);
			}
		}
		#endregion

		#region EthGetTxStatsApi
		/// <summary>
		/// Enables/Disables Eth_GetTxStats API.
		/// </summary>
		[Category("EthGeneral")]
		[Description("Enables/Disables Eth_GetTxStats API.")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.NVAR)]
		public bool EthGetTxStatsApi {
			get {
				return this._EthGetTxStatsApi.GetValue();
			}
			set {
				this._EthGetTxStatsApi.SetValue(value);
			}
		}
		#endregion

		#region EthGlobalTimeSupport
		/// <summary>
		/// Enables/Disables the GlobalTime APIs used amongst others by Global Time Synchronization over Ethernet.
		/// </summary>
		[Category("EthGeneral")]
		[Description("Enables/Disables the GlobalTime APIs used amongst others by Global Time Synchronization over Ethernet.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.NVAR)]
		public bool EthGlobalTimeSupport {
			get {
				return this._EthGlobalTimeSupport.GetValue();
			}
			set {
				this._EthGlobalTimeSupport.SetValue(value);
			}
		}
		#endregion

		#region EthIfARVersion
		/// <summary>
		/// Defines the Autosar Version of the EthIf module above this Eth Driver Module
		/// </summary>
		[Category("EthGeneral")]
		[Description("Defines the Autosar Version of the EthIf module above this Eth Driver Module")]
		[DefaultValue("AR4_3")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIfARVersion")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.NVAR)]
		public EnumEthIfARVersion EthIfARVersion {
			get {
				return this._EthIfARVersion.GetValue();
			}
			set {
				this._EthIfARVersion.SetValue(value);
			}
		}
		#endregion

		#region EthIndex
		/// <summary>
		/// Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
		/// </summary>
		[Category("EthGeneral")]
		[Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIndex")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.NVAR)]
		public long EthIndex {
			get {
				return this._EthIndex.GetValue();
			}
			set {
				this._EthIndex.SetValue(value);
			}
		}
		#endregion

		#region EthMainFunctionPeriod
		/// <summary>
		/// Specifies the period of main function Eth_MainFunction in seconds. Ethernet driver does not require this information but the BSW scheduler.
		/// </summary>
		[Category("EthGeneral")]
		[Description("Specifies the period of main function Eth_MainFunction in seconds. Ethernet driver does not require this information but the BSW scheduler.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod")]
		[MinValueAttribute("0")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.NVAR)]
		public double EthMainFunctionPeriod {
			get {
				return this._EthMainFunctionPeriod.GetValue();
			}
			set {
				this._EthMainFunctionPeriod.SetValue(value);
			}
		}
		#endregion

		#region EthMaxCtrlsSupported
		/// <summary>
		/// Limits the total number of supported controllers.
		/// </summary>
		[Category("EthGeneral")]
		[Description("Limits the total number of supported controllers.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported")]
		[MinValueAttribute("1")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.NVAR)]
		public long EthMaxCtrlsSupported {
			get {
				return this._EthMaxCtrlsSupported.GetValue();
			}
			set {
				this._EthMaxCtrlsSupported.SetValue(value);
			}
		}
		#endregion

		#region EthUpdatePhysAddrFilter
		/// <summary>
		/// Enables/Disables optional API Eth_UpdatePhysAddrFilter.
		/// </summary>
		[Category("EthGeneral")]
		[Description("Enables/Disables optional API Eth_UpdatePhysAddrFilter.")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.NVAR)]
		public bool EthUpdatePhysAddrFilter {
			get {
				return this._EthUpdatePhysAddrFilter.GetValue();
			}
			set {
				this._EthUpdatePhysAddrFilter.SetValue(value);
			}
		}
		#endregion

		#region EthVersionInfoApi
		/// <summary>
		/// Enables / Disables version info API
		/// </summary>
		[Category("EthGeneral")]
		[Description("Enables / Disables version info API")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.NVAR)]
		public bool EthVersionInfoApi {
			get {
				return this._EthVersionInfoApi.GetValue();
			}
			set {
				this._EthVersionInfoApi.SetValue(value);
			}
		}
		#endregion

		#region EthCtrlOffloading
		/// <summary>
		/// Configuration of hardware offloading features.
		/// </summary>
		[Category("EthCtrlOffloading")]
		[Description("Configuration of hardware offloading features.")]
		[UUIDAttribute("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
		[ShortNameAttribute("EthCtrlOffloading")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[Browsable(false)]
		public IEthCtrlOffloading EthCtrlOffloading {
			get {
				return this._EthCtrlOffloading.Item;
			}
		}
		#endregion

		private void _init() {
			this._EthDevErrorDetect = new Parameter<bool>(this, "EthDevErrorDetect");
			this._EthDevErrorDetect.SetValue(false);
			this._EthGetDropCountApi = new Parameter<bool>(this, "EthGetDropCountApi");
			this._EthGetEtherStatsApi = new Parameter<bool>(this, "EthGetEtherStatsApi");
			this._EthGetTxErrorCounterValuesApi = new Parameter<bool>(this, "EthGetTxErrorCounterValuesApi");
			this._EthGetTxErrorCounterValuesApi.SetValue(false);
			this._EthGetTxStatsApi = new Parameter<bool>(this, "EthGetTxStatsApi");
			this._EthGetTxStatsApi.SetValue(false);
			this._EthGlobalTimeSupport = new Parameter<bool>(this, "EthGlobalTimeSupport");
			this._EthIfARVersion = new Parameter<EnumEthIfARVersion>(this, "EthIfARVersion");
			this._EthIfARVersion.SetValue(EnumEthIfARVersion.AR4_3);
			this._EthIndex = new Parameter<long>(this, "EthIndex");
			this._EthMainFunctionPeriod = new Parameter<double>(this, "EthMainFunctionPeriod");
			this._EthMaxCtrlsSupported = new Parameter<long>(this, "EthMaxCtrlsSupported");
			this._EthUpdatePhysAddrFilter = new Parameter<bool>(this, "EthUpdatePhysAddrFilter");
			this._EthUpdatePhysAddrFilter.SetValue(false);
			this._EthVersionInfoApi = new Parameter<bool>(this, "EthVersionInfoApi");
			this._EthVersionInfoApi.SetValue(false);
			this._EthCtrlOffloading = new Container<EthCtrlOffloading>(this);
		}
		
		/// <inheritdoc/>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return EthGeneral.propertyInformation;
		}
		
		#region Members
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("EthDevErrorDetect", EnumPropertyType.NVAR, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect"}),
				new ContainerPropertyInformation("EthGetDropCountApi", EnumPropertyType.NVAR, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi"}),
				new ContainerPropertyInformation("EthGetEtherStatsApi", EnumPropertyType.NVAR, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi"}),
				new ContainerPropertyInformation("EthGetTxErrorCounterValuesApi", EnumPropertyType.NVAR, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi"}),
				new ContainerPropertyInformation("EthGetTxStatsApi", EnumPropertyType.NVAR, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi"}),
				new ContainerPropertyInformation("EthGlobalTimeSupport", EnumPropertyType.NVAR, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport"}),
				new ContainerPropertyInformation("EthIfARVersion", EnumPropertyType.NVAR, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthIfARVersion"}),
				new ContainerPropertyInformation("EthIndex", EnumPropertyType.NVAR, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthIndex"}),
				new ContainerPropertyInformation("EthMainFunctionPeriod", EnumPropertyType.NVAR, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod"}),
				new ContainerPropertyInformation("EthMaxCtrlsSupported", EnumPropertyType.NVAR, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported"}),
				new ContainerPropertyInformation("EthUpdatePhysAddrFilter", EnumPropertyType.NVAR, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter"}),
				new ContainerPropertyInformation("EthVersionInfoApi", EnumPropertyType.NVAR, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi"}),
				new ContainerPropertyInformation("EthCtrlOffloading", EnumPropertyType.REFERENCE, new string[] {
							"/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading"})};
		private Parameter<bool> _EthDevErrorDetect;
		private Parameter<bool> _EthGetDropCountApi;
		private Parameter<bool> _EthGetEtherStatsApi;
		private Parameter<bool> _EthGetTxErrorCounterValuesApi;
		private Parameter<bool> _EthGetTxStatsApi;
		private Parameter<bool> _EthGlobalTimeSupport;
		private Parameter<EnumEthIfARVersion> _EthIfARVersion;
		private Parameter<long> _EthIndex;
		private Parameter<double> _EthMainFunctionPeriod;
		private Parameter<long> _EthMaxCtrlsSupported;
		private Parameter<bool> _EthUpdatePhysAddrFilter;
		private Parameter<bool> _EthVersionInfoApi;
		private Container<EthCtrlOffloading> _EthCtrlOffloading;
		#endregion

		#region Explicit interface implementation
		void IModuleContainer.SetName(string name) {
			base.SetName(name);
		}
		
		bool IModuleContainer.CheckSetName(string name) {
			return base.CheckSetName(name);
		}
		
		string IModuleContainer.DefinitionReference {
			get {
				return base.DefinitionReference;
			}
		}
		
		string IModuleContainer.Description {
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

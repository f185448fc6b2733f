namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	

	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
	[global::System.ComponentModel.DescriptionAttribute("General configuration of Ethernet Driver module")]
	[UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
	[ShortNameAttribute("EthGeneral")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.EcucParamConfContainerDef)]
	public class EthGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthGeneral, IModuleContainer
	{
		Parameter<bool> _EthDevErrorDetect;
		Parameter<bool> _EthGetDropCountApi;
		Parameter<bool> _EthGetEtherStatsApi;
		Parameter<bool> _EthGetTxErrorCounterValuesApi;
		Parameter<bool> _EthGetTxStatsApi;
		Parameter<bool> _EthGlobalTimeSupport;
		Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumEthIfARVersion> _EthIfARVersion;
		Parameter<long> _EthIndex;
		Parameter<double> _EthMainFunctionPeriod;
		Parameter<long> _EthMaxCtrlsSupported;
		Parameter<bool> _EthUpdatePhysAddrFilter;
		Parameter<bool> _EthVersionInfoApi;
		Container<EthCtrlOffloading> _EthCtrlOffloading;
		
		public EthGeneral()
		{
			_init();
		}
		
		public EthGeneral(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
		[global::System.ComponentModel.DefaultValueAttribute("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.Variant)]
		public bool EthDevErrorDetect
		{
			get { return _EthDevErrorDetect.GetValue(); }
			set { _EthDevErrorDetect.SetValue(value); }
		}
		[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Enables / Disables Eth_GetCounterValues API.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.Variant)]
		public bool EthGetDropCountApi
		{
			get { return _EthGetDropCountApi.GetValue(); }
			set { _EthGetDropCountApi.SetValue(value); }
		}
		[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Enables / Disables Eth_GetEtherStats API.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.Variant)]
		public bool EthGetEtherStatsApi
		{
			get { return _EthGetEtherStatsApi.GetValue(); }
			set { _EthGetEtherStatsApi.SetValue(value); }
		}
		[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Enables/Disables Eth_GetTxErrorCounterValues API.")]
		[global::System.ComponentModel.DefaultValueAttribute("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.Variant)]
		public bool EthGetTxErrorCounterValuesApi
		{
			get { return _EthGetTxErrorCounterValuesApi.GetValue(); }
			set { _EthGetTxErrorCounterValuesApi.SetValue(value); }
		}
		[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Enables/Disables Eth_GetTxStats API.")]
		[global::System.ComponentModel.DefaultValueAttribute("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.Variant)]
		public bool EthGetTxStatsApi
		{
			get { return _EthGetTxStatsApi.GetValue(); }
			set { _EthGetTxStatsApi.SetValue(value); }
		}
		[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Enables/Disables the GlobalTime APIs used amongst others by Global Time Synchronization over Ethernet.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.Variant)]
		public bool EthGlobalTimeSupport
		{
			get { return _EthGlobalTimeSupport.GetValue(); }
			set { _EthGlobalTimeSupport.SetValue(value); }
		}
		[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Defines the Autosar Version of the EthIf module above this Eth Driver Module")]
		[global::System.ComponentModel.DefaultValueAttribute("AR4_3")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIfARVersion")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyTypeAttribute(EnumPropertyType.Variant)]
		public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumEthIfARVersion EthIfARVersion
		{
			get { return _EthIfARVersion.GetValue(); }
			set { _EthIfARVersion.SetValue(value); }
		}
		[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthIndex")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGERTYPE)]
		[PropertyTypeAttribute(EnumPropertyType.Variant)]
		public long EthIndex
		{
			get { return _EthIndex.GetValue(); }
			set { _EthIndex.SetValue(value); }
		}
		[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Specifies the period of main function Eth_MainFunction in seconds. Ethernet driver does not require this information but the BSW scheduler.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod")]
		[MinValueAttribute("0")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FLOATTYPE)]
		[PropertyTypeAttribute(EnumPropertyType.Variant)]
		public double EthMainFunctionPeriod
		{
			get { return _EthMainFunctionPeriod.GetValue(); }
			set { _EthMainFunctionPeriod.SetValue(value); }
		}
		[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Limits the total number of supported controllers.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported")]
		[MinValueAttribute("1")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGERTYPE)]
		[PropertyTypeAttribute(EnumPropertyType.Variant)]
		public long EthMaxCtrlsSupported
		{
			get { return _EthMaxCtrlsSupported.GetValue(); }
			set { _EthMaxCtrlsSupported.SetValue(value); }
		}
		[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Enables/Disables optional API Eth_UpdatePhysAddrFilter.")]
		[global::System.ComponentModel.DefaultValueAttribute("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.Variant)]
		public bool EthUpdatePhysAddrFilter
		{
			get { return _EthUpdatePhysAddrFilter.GetValue(); }
			set { _EthUpdatePhysAddrFilter.SetValue(value); }
		}
		[global::System.ComponentModel.CategoryAttribute("EthGeneral")]
		[global::System.ComponentModel.DescriptionAttribute("Enables / Disables version info API")]
		[global::System.ComponentModel.DefaultValueAttribute("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.Variant)]
		public bool EthVersionInfoApi
		{
			get { return _EthVersionInfoApi.GetValue(); }
			set { _EthVersionInfoApi.SetValue(value); }
		}
		[global::System.ComponentModel.CategoryAttribute("EthCtrlOffloading")]
		[global::System.ComponentModel.DescriptionAttribute("Configuration of hardware offloading features.")]
		[UUIDAttribute("DSECUC:c2ee35a8-dab4-4e7c-ad13-1918e5ee2a44")]
		[ShortNameAttribute("EthCtrlOffloading")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[Browsable(false)]
		public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlOffloading EthCtrlOffloading
		{
			get { return _EthCtrlOffloading.Item; }
		}
		
		void _init()
		{
			_EthDevErrorDetect = new Parameter<bool>(this, "EthDevErrorDetect");
			_EthDevErrorDetect.SetValue(false);
			_EthGetDropCountApi = new Parameter<bool>(this, "EthGetDropCountApi");
			_EthGetEtherStatsApi = new Parameter<bool>(this, "EthGetEtherStatsApi");
			_EthGetTxErrorCounterValuesApi = new Parameter<bool>(this, "EthGetTxErrorCounterValuesApi");
			_EthGetTxErrorCounterValuesApi.SetValue(false);
			_EthGetTxStatsApi = new Parameter<bool>(this, "EthGetTxStatsApi");
			_EthGetTxStatsApi.SetValue(false);
			_EthGlobalTimeSupport = new Parameter<bool>(this, "EthGlobalTimeSupport");
			_EthIfARVersion = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumEthIfARVersion>(this, "EthIfARVersion");
			_EthIfARVersion.SetValue(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumEthIfARVersion.AR4_3);
			_EthIndex = new Parameter<long>(this, "EthIndex");
			_EthMainFunctionPeriod = new Parameter<double>(this, "EthMainFunctionPeriod");
			_EthMaxCtrlsSupported = new Parameter<long>(this, "EthMaxCtrlsSupported");
			_EthUpdatePhysAddrFilter = new Parameter<bool>(this, "EthUpdatePhysAddrFilter");
			_EthUpdatePhysAddrFilter.SetValue(false);
			_EthVersionInfoApi = new Parameter<bool>(this, "EthVersionInfoApi");
			_EthVersionInfoApi.SetValue(false);
			_EthCtrlOffloading = new Container<EthCtrlOffloading>(this);
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("EthDevErrorDetect", EnumPropertyType.Variant, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthDevErrorDetect"}),
			new ContainerPropertyInformation("EthGetDropCountApi", EnumPropertyType.Variant, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthGetDropCountApi"}),
			new ContainerPropertyInformation("EthGetEtherStatsApi", EnumPropertyType.Variant, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthGetEtherStatsApi"}),
			new ContainerPropertyInformation("EthGetTxErrorCounterValuesApi", EnumPropertyType.Variant, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthGetTxErrorCounterValuesApi"}),
			new ContainerPropertyInformation("EthGetTxStatsApi", EnumPropertyType.Variant, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthGetTxStatsApi"}),
			new ContainerPropertyInformation("EthGlobalTimeSupport", EnumPropertyType.Variant, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthGlobalTimeSupport"}),
			new ContainerPropertyInformation("EthIfARVersion", EnumPropertyType.Variant, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthIfARVersion"}),
			new ContainerPropertyInformation("EthIndex", EnumPropertyType.Variant, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthIndex"}),
			new ContainerPropertyInformation("EthMainFunctionPeriod", EnumPropertyType.Variant, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthMainFunctionPeriod"}),
			new ContainerPropertyInformation("EthMaxCtrlsSupported", EnumPropertyType.Variant, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthMaxCtrlsSupported"}),
			new ContainerPropertyInformation("EthUpdatePhysAddrFilter", EnumPropertyType.Variant, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthUpdatePhysAddrFilter"}),
			new ContainerPropertyInformation("EthVersionInfoApi", EnumPropertyType.Variant, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthVersionInfoApi"}),
			new ContainerPropertyInformation("EthCtrlOffloading", EnumPropertyType.Container, new string[] {
				"/torneTec_Sim/Eth/EthGeneral/EthCtrlOffloading"}),
		};
		
		#region IModuleContainer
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
			get { return base.DefinitionReference; }
		}

		string IModuleContainer.Description 
		{ 
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion
	}
}

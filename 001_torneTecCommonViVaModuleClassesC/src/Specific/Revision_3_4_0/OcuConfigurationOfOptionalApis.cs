using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[UUID(@"DSECUC:32bbea91-5c5e-4697-8851-3535c8d11be0")]
	[ShortName(@"OcuConfigurationOfOptionalApis")]
	[LowerMultiplicity(@"1")]
	[UpperMultiplicity(@"1")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.INTERNAL)]
	[DefinitionRef(@"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis")]
	[Category("OcuConfigurationOfOptionalApis")]
	[Description(@"Configuration of optional APIs.")]
	public class OcuConfigurationOfOptionalApis : ContainerBase, IOcuConfigurationOfOptionalApis
	{

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OcuDeInitApi", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuDeInitApi" }),
            new ContainerPropertyInformation("OcuGetCounterApi", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuGetCounterApi" }),
            new ContainerPropertyInformation("OcuNotificationSupported", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuNotificationSupported" }),
            new ContainerPropertyInformation("OcuSetAbsoluteThresholdApi", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetAbsoluteThresholdApi" }),
            new ContainerPropertyInformation("OcuSetPinActionApi", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinActionApi" }),
            new ContainerPropertyInformation("OcuSetPinStateApi", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinStateApi" }),
            new ContainerPropertyInformation("OcuSetRelativeThresholdApi", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetRelativeThresholdApi" }),
            new ContainerPropertyInformation("OcuVersionInfoApi", EnumPropertyType.Value, new string[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuVersionInfoApi" }) };

		public OcuConfigurationOfOptionalApis()
		{
			_init();
		}
		public OcuConfigurationOfOptionalApis(IContainerHome parent, string name) : base (parent, name)
		{
			_init();
		}
		Parameter<bool> _OcuDeInitApi;
		[UUID(@"DSECUC:db3a77e9-2ccc-499d-9c65-7f685da75fbf")]
		[ShortName(@"OcuDeInitApi")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[Origin(@"AUTOSAR_ECUC")]
		[DefinitionRef(@"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuDeInitApi")]
		[DefaultValue(@"")]
		[PropertyType(EnumPropertyType.Value)]
		[Category("OcuConfigurationOfOptionalApis")]
		[Description(@"Adds / removes the service Ocu_DeInit() from the code.")]
		public bool OcuDeInitApi { get { return _OcuDeInitApi.GetValue(); } set { _OcuDeInitApi.SetValue(value);} }
		Parameter<bool> _OcuGetCounterApi;
		[UUID(@"DSECUC:d7d945e2-f6b9-4335-b9bf-8bf07f71ae80")]
		[ShortName(@"OcuGetCounterApi")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[Origin(@"AUTOSAR_ECUC")]
		[DefinitionRef(@"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuGetCounterApi")]
		[DefaultValue(@"")]
		[PropertyType(EnumPropertyType.Value)]
		[Category("OcuConfigurationOfOptionalApis")]
		[Description(@"Adds / removes the service Ocu_GetCounter() from the code.")]
		public bool OcuGetCounterApi { get { return _OcuGetCounterApi.GetValue(); } set { _OcuGetCounterApi.SetValue(value);} }
		Parameter<bool> _OcuNotificationSupported;
		[UUID(@"DSECUC:679bc330-3569-4504-9296-46c0bd98e25b")]
		[ShortName(@"OcuNotificationSupported")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[Origin(@"AUTOSAR_ECUC")]
		[DefinitionRef(@"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuNotificationSupported")]
		[DefaultValue(@"")]
		[PropertyType(EnumPropertyType.Value)]
		[Category("OcuConfigurationOfOptionalApis")]
		[Description(@"Adds / removes the services Ocu_EnableNotification() and Ocu_DisableNotification() from the code.")]
		public bool OcuNotificationSupported { get { return _OcuNotificationSupported.GetValue(); } set { _OcuNotificationSupported.SetValue(value);} }
		Parameter<bool> _OcuSetAbsoluteThresholdApi;
		[UUID(@"DSECUC:afe8b5c3-901d-44ec-8fc8-8308dd793ed5")]
		[ShortName(@"OcuSetAbsoluteThresholdApi")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[Origin(@"AUTOSAR_ECUC")]
		[DefinitionRef(@"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetAbsoluteThresholdApi")]
		[DefaultValue(@"")]
		[PropertyType(EnumPropertyType.Value)]
		[Category("OcuConfigurationOfOptionalApis")]
		[Description(@"Adds / removes the service Ocu_SetAbsoluteThreshold() from the code.")]
		public bool OcuSetAbsoluteThresholdApi { get { return _OcuSetAbsoluteThresholdApi.GetValue(); } set { _OcuSetAbsoluteThresholdApi.SetValue(value);} }
		Parameter<bool> _OcuSetPinActionApi;
		[UUID(@"DSECUC:191f9069-d738-4121-99fc-b3d08b656c53")]
		[ShortName(@"OcuSetPinActionApi")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[Origin(@"AUTOSAR_ECUC")]
		[DefinitionRef(@"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinActionApi")]
		[DefaultValue(@"")]
		[PropertyType(EnumPropertyType.Value)]
		[Category("OcuConfigurationOfOptionalApis")]
		[Description(@"Adds / removes the service Ocu_SetPinAction() from the code.")]
		public bool OcuSetPinActionApi { get { return _OcuSetPinActionApi.GetValue(); } set { _OcuSetPinActionApi.SetValue(value);} }
		Parameter<bool> _OcuSetPinStateApi;
		[UUID(@"DSECUC:bb7356d9-16d3-4502-9f08-8794ddf74c51")]
		[ShortName(@"OcuSetPinStateApi")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[Origin(@"AUTOSAR_ECUC")]
		[DefinitionRef(@"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinStateApi")]
		[DefaultValue(@"")]
		[PropertyType(EnumPropertyType.Value)]
		[Category("OcuConfigurationOfOptionalApis")]
		[Description(@"Adds / removes the service Ocu_SetPinState() from the code.")]
		public bool OcuSetPinStateApi { get { return _OcuSetPinStateApi.GetValue(); } set { _OcuSetPinStateApi.SetValue(value);} }
		Parameter<bool> _OcuSetRelativeThresholdApi;
		[UUID(@"DSECUC:126788ed-cbfc-4f8a-aa0f-33b3870ef504")]
		[ShortName(@"OcuSetRelativeThresholdApi")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[Origin(@"AUTOSAR_ECUC")]
		[DefinitionRef(@"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetRelativeThresholdApi")]
		[DefaultValue(@"")]
		[PropertyType(EnumPropertyType.Value)]
		[Category("OcuConfigurationOfOptionalApis")]
		[Description(@"Adds / removes the service Ocu_SetRelativeThreshold() from the code.")]
		public bool OcuSetRelativeThresholdApi { get { return _OcuSetRelativeThresholdApi.GetValue(); } set { _OcuSetRelativeThresholdApi.SetValue(value);} }
		Parameter<bool> _OcuVersionInfoApi;
		[UUID(@"DSECUC:f3295b29-cd5b-414d-9e2a-ab29ae3f08ff")]
		[ShortName(@"OcuVersionInfoApi")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[Origin(@"AUTOSAR_ECUC")]
		[DefinitionRef(@"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuVersionInfoApi")]
		[DefaultValue(@"false")]
		[PropertyType(EnumPropertyType.Value)]
		[Category("OcuConfigurationOfOptionalApis")]
		[Description(@"Switch to indicate that the Ocu_GetVersionInfo() is supported.")]
		public bool OcuVersionInfoApi { get { return _OcuVersionInfoApi.GetValue(); } set { _OcuVersionInfoApi.SetValue(value);} }
		private void _init()
		{
			_OcuDeInitApi = new Parameter<bool>(this, "OcuDeInitApi");
			_OcuGetCounterApi = new Parameter<bool>(this, "OcuGetCounterApi");
			_OcuNotificationSupported = new Parameter<bool>(this, "OcuNotificationSupported");
			_OcuSetAbsoluteThresholdApi = new Parameter<bool>(this, "OcuSetAbsoluteThresholdApi");
			_OcuSetPinActionApi = new Parameter<bool>(this, "OcuSetPinActionApi");
			_OcuSetPinStateApi = new Parameter<bool>(this, "OcuSetPinStateApi");
			_OcuSetRelativeThresholdApi = new Parameter<bool>(this, "OcuSetRelativeThresholdApi");
			_OcuVersionInfoApi = new Parameter<bool>(this, "OcuVersionInfoApi");
			_OcuVersionInfoApi.SetValue ((bool)(Convert.ChangeType("False", typeof(bool), CultureInfo.InvariantCulture)));
		}
		void IModuleContainer.SetName (string name)
		{
			base.SetName (name);
		}
		bool IModuleContainer.CheckSetName (string name)
		{
			return base.CheckSetName (name);
		}
		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
		string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
	}

}

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.CodeDom.Compiler;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
	
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OcuConfigurationOfOptionalApis")]
	[Description("Configuration of optional APIs.")]
	[UUIDAttribute("DSECUC:32bbea91-5c5e-4697-8851-3535c8d11be0")]
	[ShortNameAttribute("OcuConfigurationOfOptionalApis")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.PRE_COMPILE)]
	public class OcuConfigurationOfOptionalApis : ContainerBase, IOcuConfigurationOfOptionalApis
	{
		private Parameter<System.Boolean> _OcuDeInitApi;
		private Parameter<System.Boolean> _OcuGetCounterApi;
		private Parameter<System.Boolean> _OcuNotificationSupported;
		private Parameter<System.Boolean> _OcuSetAbsoluteThresholdApi;
		private Parameter<System.Boolean> _OcuSetPinActionApi;
		private Parameter<System.Boolean> _OcuSetPinStateApi;
		private Parameter<System.Boolean> _OcuSetRelativeThresholdApi;
		private Parameter<System.Boolean> _OcuVersionInfoApi;
		
		public OcuConfigurationOfOptionalApis()
		{
			_init();
		}
		
		public OcuConfigurationOfOptionalApis(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		
		[Category("OcuConfigurationOfOptionalApis")]
		[Description("Adds / removes the service Ocu_DeInit() from the code.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuDeInitApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.CHOICE)]
		public System.Boolean OcuDeInitApi
		{
			get
			{
				return _OcuDeInitApi.GetValue();
			}
			set
			{
				_OcuDeInitApi.SetValue(value);
			}
		}
		
		[Category("OcuConfigurationOfOptionalApis")]
		[Description("Adds / removes the service Ocu_GetCounter() from the code.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuGetCounterApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.CHOICE)]
		public System.Boolean OcuGetCounterApi
		{
			get
			{
				return _OcuGetCounterApi.GetValue();
			}
			set
			{
				_OcuGetCounterApi.SetValue(value);
			}
		}
		
		[Category("OcuConfigurationOfOptionalApis")]
		[Description("Adds / removes the services Ocu_EnableNotification() and Ocu_DisableNotification() from the code.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuNotificationSupported")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.CHOICE)]
		public System.Boolean OcuNotificationSupported
		{
			get
			{
				return _OcuNotificationSupported.GetValue();
			}
			set
			{
				_OcuNotificationSupported.SetValue(value);
			}
		}
		
		[Category("OcuConfigurationOfOptionalApis")]
		[Description("Adds / removes the service Ocu_SetAbsoluteThreshold() from the code.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetAbsoluteThresholdApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.CHOICE)]
		public System.Boolean OcuSetAbsoluteThresholdApi
		{
			get
			{
				return _OcuSetAbsoluteThresholdApi.GetValue();
			}
			set
			{
				_OcuSetAbsoluteThresholdApi.SetValue(value);
			}
		}
		
		[Category("OcuConfigurationOfOptionalApis")]
		[Description("Adds / removes the service Ocu_SetPinAction() from the code.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinActionApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.CHOICE)]
		public System.Boolean OcuSetPinActionApi
		{
			get
			{
				return _OcuSetPinActionApi.GetValue();
			}
			set
			{
				_OcuSetPinActionApi.SetValue(value);
			}
		}
		
		[Category("OcuConfigurationOfOptionalApis")]
		[Description("Adds / removes the service Ocu_SetPinState() from the code.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinStateApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.CHOICE)]
		public System.Boolean OcuSetPinStateApi
		{
			get
			{
				return _OcuSetPinStateApi.GetValue();
			}
			set
			{
				_OcuSetPinStateApi.SetValue(value);
			}
		}
		
		[Category("OcuConfigurationOfOptionalApis")]
		[Description("Adds / removes the service Ocu_SetRelativeThreshold() from the code.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetRelativeThresholdApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.CHOICE)]
		public System.Boolean OcuSetRelativeThresholdApi
		{
			get
			{
				return _OcuSetRelativeThresholdApi.GetValue();
			}
			set
			{
				_OcuSetRelativeThresholdApi.SetValue(value);
			}
		}
		
		[Category("OcuConfigurationOfOptionalApis")]
		[Description("Switch to indicate that the Ocu_GetVersionInfo() is supported.")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuVersionInfoApi")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.CHOICE)]
		public System.Boolean OcuVersionInfoApi
		{
			get
			{
				return _OcuVersionInfoApi.GetValue();
			}
			set
			{
				_OcuVersionInfoApi.SetValue(value);
			}
		}
		
		
		private void _init()
		{
			_OcuDeInitApi = (new Parameter<System.Boolean>(this, "OcuDeInitApi"));
			_OcuGetCounterApi = (new Parameter<System.Boolean>(this, "OcuGetCounterApi"));
			_OcuNotificationSupported = (new Parameter<System.Boolean>(this, "OcuNotificationSupported"));
			_OcuSetAbsoluteThresholdApi = (new Parameter<System.Boolean>(this, "OcuSetAbsoluteThresholdApi"));
			_OcuSetPinActionApi = (new Parameter<System.Boolean>(this, "OcuSetPinActionApi"));
			_OcuSetPinStateApi = (new Parameter<System.Boolean>(this, "OcuSetPinStateApi"));
			_OcuSetRelativeThresholdApi = (new Parameter<System.Boolean>(this, "OcuSetRelativeThresholdApi"));
			_OcuVersionInfoApi = (new Parameter<System.Boolean>(this, "OcuVersionInfoApi"));
			_OcuVersionInfoApi.SetValue(false);
		}
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("OcuDeInitApi", EnumPropertyType.CHOICE, new[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuDeInitApi" }),
			new ContainerPropertyInformation("OcuGetCounterApi", EnumPropertyType.CHOICE, new[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuGetCounterApi" }),
			new ContainerPropertyInformation("OcuNotificationSupported", EnumPropertyType.CHOICE, new[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuNotificationSupported" }),
			new ContainerPropertyInformation("OcuSetAbsoluteThresholdApi", EnumPropertyType.CHOICE, new[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetAbsoluteThresholdApi" }),
			new ContainerPropertyInformation("OcuSetPinActionApi", EnumPropertyType.CHOICE, new[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinActionApi" }),
			new ContainerPropertyInformation("OcuSetPinStateApi", EnumPropertyType.CHOICE, new[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetPinStateApi" }),
			new ContainerPropertyInformation("OcuSetRelativeThresholdApi", EnumPropertyType.CHOICE, new[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuSetRelativeThresholdApi" }),
			new ContainerPropertyInformation("OcuVersionInfoApi", EnumPropertyType.CHOICE, new[] { @"/torneTec_Sim/Ocu/OcuConfigurationOfOptionalApis/OcuVersionInfoApi" })
		};
		
		
		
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
	}
}

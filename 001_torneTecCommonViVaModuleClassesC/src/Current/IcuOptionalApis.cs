using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// This container contains all configuration switches for configuring optional API services of the ICU driver.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("IcuOptionalApis")]
	[Description("This container contains all configuration switches for configuring optional API services of the ICU driver.")]
	[UUIDAttribute("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0")]
	[ShortName("IcuOptionalApis")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ReferenceContainer)]
	public class IcuOptionalApis : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IIcuOptionalApis, IModuleContainer
	{
		#region CTors

		public IcuOptionalApis() : base()
		{
		    this._init();
		}

		public IcuOptionalApis(IContainerHome parent, string name) : base(parent, name)
		{
		    this._init();
		}

		#endregion // CTors

		#region Parameters

		/// <summary>
		/// Adds / removes the service Icu_DeInit() from the code.
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes the service Icu_DeInit() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuDeInitApi
		{
			get
			{
				return this._IcuDeInitApi.GetValue();
			}

			set
			{
				this._IcuDeInitApi.SetValue(value);
			}
		}

		/// <summary>
		/// Adds / removes the service Icu_DisableWakeup() from the code.
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes the service Icu_DisableWakeup() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuDisableWakeupApi
		{
			get
			{
				return this._IcuDisableWakeupApi.GetValue();
			}

			set
			{
				this._IcuDisableWakeupApi.SetValue(value);
			}
		}

		/// <summary>
		/// Adds / removes all services related to the edge counting functionality as listed below, from the code:
		/// Icu_ResetEdgeCount(), Icu_EnableEdgeCount(), Icu_DisableEdgeCount(), Icu_GetEdgeNumbers().
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes all services related to the edge counting functionality as listed below, from the code: Icu_ResetEdgeCount(), Icu_EnableEdgeCount(), Icu_DisableEdgeCount(), Icu_GetEdgeNumbers().")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuEdgeCountApi
		{
			get
			{
				return this._IcuEdgeCountApi.GetValue();
			}

			set
			{
				this._IcuEdgeCountApi.SetValue(value);
			}
		}

		/// <summary>
		/// Adds / removes the services related to the edge detection functionality, from the code:
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes the services related to the edge detection functionality, from the code:")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuEdgeDetectApi
		{
			get
			{
				return this._IcuEdgeDetectApi.GetValue();
			}

			set
			{
				this._IcuEdgeDetectApi.SetValue(value);
			}
		}

		/// <summary>
		/// Adds / removes the service Icu_EnableWakeup() from the code.
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes the service Icu_EnableWakeup() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuEnableWakeupApi
		{
			get
			{
				return this._IcuEnableWakeupApi.GetValue();
			}

			set
			{
				this._IcuEnableWakeupApi.SetValue(value);
			}
		}

		/// <summary>
		/// Adds / removes the service Icu_GetDutyCycleValues() from the code.
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes the service Icu_GetDutyCycleValues() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuGetDutyCycleValuesApi
		{
			get
			{
				return this._IcuGetDutyCycleValuesApi.GetValue();
			}

			set
			{
				this._IcuGetDutyCycleValuesApi.SetValue(value);
			}
		}

		/// <summary>
		/// Adds / removes the service Icu_GetInputState() from the code.
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes the service Icu_GetInputState() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuGetInputStateApi
		{
			get
			{
				return this._IcuGetInputStateApi.GetValue();
			}

			set
			{
				this._IcuGetInputStateApi.SetValue(value);
			}
		}

		/// <summary>
		/// Adds / removes the service Icu_GetTimeElapsed() from the code.
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes the service Icu_GetTimeElapsed() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuGetTimeElapsedApi
		{
			get
			{
				return this._IcuGetTimeElapsedApi.GetValue();
			}

			set
			{
				this._IcuGetTimeElapsedApi.SetValue(value);
			}
		}

		/// <summary>
		/// Adds / removes the service Icu_GetVersionInfo() from the code.
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes the service Icu_GetVersionInfo() from the code.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuGetVersionInfoApi
		{
			get
			{
				return this._IcuGetVersionInfoApi.GetValue();
			}

			set
			{
				this._IcuGetVersionInfoApi.SetValue(value);
			}
		}

		/// <summary>
		/// Adds / removes the service Icu_SetMode() from the code.
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes the service Icu_SetMode() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuSetModeApi
		{
			get
			{
				return this._IcuSetModeApi.GetValue();
			}

			set
			{
				this._IcuSetModeApi.SetValue(value);
			}
		}

		/// <summary>
		/// Adds / removes the services Icu_StartSignalMeasurement() and Icu_StopSignalMeasurement() from the code.
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes the services Icu_StartSignalMeasurement() and Icu_StopSignalMeasurement() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuSignalMeasurementApi
		{
			get
			{
				return this._IcuSignalMeasurementApi.GetValue();
			}

			set
			{
				this._IcuSignalMeasurementApi.SetValue(value);
			}
		}

		/// <summary>
		/// Adds / removes all services related to the timestamping functionality as listed below from the code: Icu_StartTimestamp(),
		/// Icu_StopTimestamp(), Icu_GetTimestampIndex().
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes all services related to the timestamping functionality as listed below from the code: Icu_StartTimestamp(), Icu_StopTimestamp(), Icu_GetTimestampIndex().")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuTimestampApi
		{
			get
			{
				return this._IcuTimestampApi.GetValue();
			}

			set
			{
				this._IcuTimestampApi.SetValue(value);
			}
		}

		/// <summary>
		/// Adds / removes the service Icu_CheckWakeup() from the code.
		/// </summary>
		[Category("IcuOptionalApis")]
		[Description("Adds / removes the service Icu_CheckWakeup() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUCBOOLEANPARAMDEF)]
		[PropertyTypeAttribute(EnumPropertyType.IPROPERTYVALUE)]
		public bool IcuWakeupFunctionalityApi
		{
			get
			{
				return this._IcuWakeupFunctionalityApi.GetValue();
			}

			set
			{
				this._IcuWakeupFunctionalityApi.SetValue(value);
			}
		}
		#endregion

		#region private members
		private Parameter<bool> _IcuDeInitApi;
		private Parameter<bool> _IcuDisableWakeupApi;
		private Parameter<bool> _IcuEdgeCountApi;
		private Parameter<bool> _IcuEdgeDetectApi;
		private Parameter<bool> _IcuEnableWakeupApi;
		private Parameter<bool> _IcuGetDutyCycleValuesApi;
		private Parameter<bool> _IcuGetInputStateApi;
		private Parameter<bool> _IcuGetTimeElapsedApi;
		private Parameter<bool> _IcuGetVersionInfoApi;
		private Parameter<bool> _IcuSetModeApi;
		private Parameter<bool> _IcuSignalMeasurementApi;
		private Parameter<bool> _IcuTimestampApi;
		private Parameter<bool> _IcuWakeupFunctionalityApi;

		#endregion // members

		#region helper functions

		private void _init()
		{ 
			this._IcuDeInitApi = new Parameter<bool>(this, "IcuDeInitApi");
			this._IcuDisableWakeupApi = new Parameter<bool>(this, "IcuDisableWakeupApi");
			this._IcuEdgeCountApi = new Parameter<bool>(this, "IcuEdgeCountApi");
			this._IcuEdgeDetectApi = new Parameter<bool>(this, "IcuEdgeDetectApi");
			this._IcuEnableWakeupApi = new Parameter<bool>(this, "IcuEnableWakeupApi");
			this._IcuGetDutyCycleValuesApi = new Parameter<bool>(this, "IcuGetDutyCycleValuesApi");
			this._IcuGetInputStateApi = new Parameter<bool>(this, "IcuGetInputStateApi");
			this._IcuGetTimeElapsedApi = new Parameter<bool>(this, "IcuGetTimeElapsedApi");
			this._IcuGetVersionInfoApi = new Parameter<bool>(this, "IcuGetVersionInfoApi");
			this._IcuGetVersionInfoApi.SetValue(false);
			this._IcuSetModeApi = new Parameter<bool>(this, "IcuSetModeApi");
			this._IcuSignalMeasurementApi = new Parameter<bool>(this, "IcuSignalMeasurementApi");
			this._IcuTimestampApi = new Parameter<bool>(this, "IcuTimestampApi");
			this._IcuWakeupFunctionalityApi = new Parameter<bool>(this, "IcuWakeupFunctionalityApi");

		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("IcuDeInitApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi" } ),
			new ContainerPropertyInformation("IcuDisableWakeupApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi" } ),
			new ContainerPropertyInformation("IcuEdgeCountApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi" } ),
			new ContainerPropertyInformation("IcuEdgeDetectApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi" } ),
			new ContainerPropertyInformation("IcuEnableWakeupApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi" } ),
			new ContainerPropertyInformation("IcuGetDutyCycleValuesApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi" } ),
			new ContainerPropertyInformation("IcuGetInputStateApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi" } ),
			new ContainerPropertyInformation("IcuGetTimeElapsedApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi" } ),
			new ContainerPropertyInformation("IcuGetVersionInfoApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi" } ),
			new ContainerPropertyInformation("IcuSetModeApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi" } ),
			new ContainerPropertyInformation("IcuSignalMeasurementApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi" } ),
			new ContainerPropertyInformation("IcuTimestampApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi" } ),
			new ContainerPropertyInformation("IcuWakeupFunctionalityApi", EnumPropertyType.IPROPERTYVALUE, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi" } )};

		public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return IcuOptionalApis.propertyInformation;
		}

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

		#endregion // helper functions
	}
}

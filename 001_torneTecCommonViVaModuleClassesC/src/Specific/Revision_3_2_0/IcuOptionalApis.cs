/*
 * Holds the thirteen on/off switches of the ICU driver's optional-API configuration container,
 * each stored in a Parameter<bool> owned by this container. Both constructors run _init, which
 * creates every parameter with this container as owner and with its property's name. From then on
 * the bool properties read and write through GetValue and SetValue. Attributes on the class and on
 * each property carry definition paths, multiplicities and types for the configuration framework,
 * and GetPropertyInformation returns a static table restating the same names and paths. The
 * explicit IModuleContainer members pass naming and description calls straight to ContainerBase.
 */
using System;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.CmnEcuConfigBaseServices;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	/// <summary>
	/// The DefinitionRef path here is the prefix of every property path below. The two multiplicity
	/// attributes give both bounds of this container as 1.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("IcuOptionalApis")]
	[Description("This container contains all configuration switches for configuring optional API services of the ICU driver.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuOptionalApis")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis")]
	[global::System.ComponentModel.Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Regular)]
	public class IcuOptionalApis : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IIcuOptionalApis
	{
		/// <summary>
		/// Backing stores for the properties, one per switch, declared in the same order as the
		/// properties, _init and propertyInformation. They hold null until _init assigns them, so
		/// nothing may read a property before a constructor has finished.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuDeInitApi;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuDisableWakeupApi;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuEdgeCountApi;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuEdgeDetectApi;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuEnableWakeupApi;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuGetDutyCycleValuesApi;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuGetInputStateApi;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuGetTimeElapsedApi;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuGetVersionInfoApi;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuSetModeApi;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuSignalMeasurementApi;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuTimestampApi;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _IcuWakeupFunctionalityApi;
		
		/// <summary>
		/// ContainerBase's parameterless constructor runs first by language rule, then _init, so
		/// every parameter exists as soon as the object does.
		/// </summary>
		public IcuOptionalApis() : base()
		{
			this._init();
		}
		
		/// <summary>
		/// ContainerBase receives parent and name before _init runs. Each parameter is therefore
		/// created with this as owner only after the base part of the container is built.
		/// </summary>
		public IcuOptionalApis(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent,
				name)
		{
			this._init();
		}
		#region Properties
		
		/// <summary>
		/// Every property follows one pattern: the getter returns its parameter's GetValue and the
		/// setter hands the value to SetValue, with no checks of its own. Its DefinitionRef path
		/// ends in the property name and matches that property's entry in propertyInformation.
		/// </summary>
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes the service Icu_DeInit() from the code.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
		public bool IcuDeInitApi
		{
			get
			{
				// Relies on _init having assigned the field, which both constructors do before
				// returning.
				return this._IcuDeInitApi.GetValue();
			}
			set
			{
				// Any validation or change tracking belongs to Parameter<bool>; this setter adds
				// none.
				this._IcuDeInitApi.SetValue(value);
			}
		}
		
		/// <summary>
		/// IcuDisableWakeupApi and IcuEnableWakeupApi are separate parameters. Nothing in this
		/// class ties them, so one can be true while the other is false.
		/// </summary>
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes the service Icu_DisableWakeup() from the code.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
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
		/// One switch gates all four edge-count services named in its Description, so they are
		/// included or dropped together.
		/// </summary>
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes all services related to the edge counting functionality as listed below, from the code: Icu_ResetEdgeCount(), Icu_EnableEdgeCount(), Icu_DisableEdgeCount(), Icu_GetEdgeNumbers().")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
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
		
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes the services related to the edge detection functionality, from the code:")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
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
		/// Counterpart of IcuDisableWakeupApi; setting one never changes the other.
		/// </summary>
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes the service Icu_EnableWakeup() from the code.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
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
		/// Gates only Icu_GetDutyCycleValues(). This class does not compare it with
		/// IcuSignalMeasurementApi or any other switch.
		/// </summary>
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes the service Icu_GetDutyCycleValues() from the code.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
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
		
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes the service Icu_GetInputState() from the code.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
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
		/// Like every other switch here, it is stored and returned as given, with no dependency on
		/// related switches.
		/// </summary>
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes the service Icu_GetTimeElapsed() from the code.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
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
		/// This is the only property whose DefaultValue is "false" rather than an empty string. It
		/// is also the only parameter that _init gives a value.
		/// </summary>
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes the service Icu_GetVersionInfo() from the code.")]
		[System.ComponentModel.DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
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
		
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes the service Icu_SetMode() from the code.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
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
		/// A single switch covers both the start and the stop measurement services, so the two
		/// cannot be configured apart.
		/// </summary>
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes the services Icu_StartSignalMeasurement() and Icu_StopSignalMeasurement() from the code.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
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
		/// Gates three timestamping services at once, in the same way IcuEdgeCountApi gates the
		/// edge-count group.
		/// </summary>
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes all services related to the timestamping functionality as listed below from the code: Icu_StartTimestamp(), Icu_StopTimestamp(), Icu_GetTimestampIndex().")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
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
		/// The name speaks of wakeup functionality, yet the Description names only
		/// Icu_CheckWakeup(). Enabling and disabling wakeup have their own switches above.
		/// </summary>
		[Category("IcuOptionalApis")]
		[System.ComponentModel.Description("Adds / removes the service Icu_CheckWakeup() from the code.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ConfigVariant)]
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
		#region Private methods
		
		/// <summary>
		/// Creates the thirteen parameters in field order, each with this container as owner and a
		/// name string equal to its property name. The names are plain string literals, so renaming
		/// a property needs the matching string changed here and in propertyInformation. The
		/// compiler does not catch a mismatch.
		/// </summary>
		private void _init()
		{
			this._IcuDeInitApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuDeInitApi");
			this._IcuDisableWakeupApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuDisableWakeupApi");
			this._IcuEdgeCountApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuEdgeCountApi");
			this._IcuEdgeDetectApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuEdgeDetectApi");
			this._IcuEnableWakeupApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuEnableWakeupApi");
			this._IcuGetDutyCycleValuesApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuGetDutyCycleValuesApi");
			this._IcuGetInputStateApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuGetInputStateApi");
			this._IcuGetTimeElapsedApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuGetTimeElapsedApi");
			this._IcuGetVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuGetVersionInfoApi");
			// Right after creation this parameter is set to false, matching its DefaultValue
			// attribute. The other twelve get no value here, so reading them before any SetValue
			// returns whatever Parameter<bool> yields in that state.
			this._IcuGetVersionInfoApi.SetValue(false);
			this._IcuSetModeApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuSetModeApi");
			this._IcuSignalMeasurementApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuSignalMeasurementApi");
			this._IcuTimestampApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuTimestampApi");
			this._IcuWakeupFunctionalityApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "IcuWakeupFunctionalityApi");
		}
		#endregion
		#region  IUserAttributeProvider implementation
		
		/// <summary>
		/// Returns the one static array shared by every instance of this class, not a copy per
		/// container.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		/// <summary>
		/// Holds thirteen entries, one per property in declaration order. Each pairs the property
		/// name with ConfigVariant and a one-element array holding its definition path. The same
		/// name and path appear in that property's attributes and in _init, so adding or renaming a
		/// switch means editing all three places in step. As a static field it is filled once by
		/// language rule, before any instance uses it.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("IcuDeInitApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuDeInitApi"}),
				new ContainerPropertyInformation("IcuDisableWakeupApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuDisableWakeupApi"}),
				new ContainerPropertyInformation("IcuEdgeCountApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeCountApi"}),
				new ContainerPropertyInformation("IcuEdgeDetectApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuEdgeDetectApi"}),
				new ContainerPropertyInformation("IcuEnableWakeupApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuEnableWakeupApi"}),
				new ContainerPropertyInformation("IcuGetDutyCycleValuesApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuGetDutyCycleValuesApi"}),
				new ContainerPropertyInformation("IcuGetInputStateApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuGetInputStateApi"}),
				new ContainerPropertyInformation("IcuGetTimeElapsedApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuGetTimeElapsedApi"}),
				new ContainerPropertyInformation("IcuGetVersionInfoApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuGetVersionInfoApi"}),
				new ContainerPropertyInformation("IcuSetModeApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuSetModeApi"}),
				new ContainerPropertyInformation("IcuSignalMeasurementApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuSignalMeasurementApi"}),
				new ContainerPropertyInformation("IcuTimestampApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuTimestampApi"}),
				new ContainerPropertyInformation("IcuWakeupFunctionalityApi",  EnumPropertyType.ConfigVariant, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis/IcuWakeupFunctionalityApi"})};

		#endregion
		 /// <summary>
		 /// Explicit IModuleContainer members can be reached only through that interface. Each
		 /// forwards to the ContainerBase member of the same name and adds no behaviour.
		 /// </summary>
		 void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
		{
			base.SetName(name);
		}

		 /// <summary>
		 /// Returns whatever ContainerBase reports for the proposed name. SetName above calls
		 /// base.SetName directly and does not call this check itself, so a caller that wants
		 /// validation must call CheckSetName first.
		 /// </summary>
		 bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
		{
			return base.CheckSetName(name);
		}

		 /// <summary>
		 /// Exposes ContainerBase's DefinitionReference through the interface as read-only, because
		 /// no setter is offered here.
		 /// </summary>
		 System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; } 
		}
		
		 /// <summary>
		 /// Reads and writes both go to base.Description, so a value set through the interface is
		 /// the one read back. It cannot alter the class's [Description] attribute text, which is
		 /// fixed metadata.
		 /// </summary>
		 System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			get { return base.Description; } 
			set { base.Description = value; } 
		}
	}
}

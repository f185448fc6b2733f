using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("McuModuleConfiguration")]
	[System.ComponentModel.Description("This container contains the configuration (parameters) of the MCU driver")]
	[torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
	[torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
	[torneTec.CmnEcuConfigBaseServices.ShortName("McuModuleConfiguration")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration")]
	[Browsable(false)]
	public class McuModuleConfiguration : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuModuleConfiguration
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumMcuClockSrcFailureNotification> _McuClockSrcFailureNotification ;

		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _McuNumberOfMcuModes ;

		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _McuRamSectors ;

		private torneTec.CmnEcuConfigBaseServices.Parameter<long? > _McuResetSetting ;

		private torneTec.CmnEcuConfigBaseServices.Containers<McuClockSettingConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuClockSettingConfig> _McuClockSettingConfig ;

		private torneTec.CmnEcuConfigBaseServices.Containers<McuDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuDemEventParameterRefs> _McuDemEventParameterRefs ;

		private torneTec.CmnEcuConfigBaseServices.Containers<McuModeSettingConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuModeSettingConf> _McuModeSettingConf ;

		private torneTec.CmnEcuConfigBaseServices.Containers<McuRamSectorSettingConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuRamSectorSettingConf> _McuRamSectorSettingConf ;

		/// <summary>
		/// Initialize a new instance of the McuModuleConfiguration class.
		/// </summary>
		public McuModuleConfiguration ()
		: base()
		{
			_init();
		}

		/// <summary>
		/// Initialize a new instance of the McuModuleConfiguration class.
		/// </summary>
		/// <param name="parent">The parent container of this subcontainer.</param>
		/// <param name="name">The name of this subcontainer.</param>
		public McuModuleConfiguration (torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
		: base(parent, name)
		{
			_init();
		}

		///<summary>
		///Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.
		///</summary>
		[System.ComponentModel.Category ("McuModuleConfiguration")]
		[System.ComponentModel.Description ("Enables/Disables clock failure notification. In case this feature is not supported by HW the setting should be disabled.")]
		[System.ComponentModel.DefaultValue ("")]
		[torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType (torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumMcuClockSrcFailureNotification McuClockSrcFailureNotification
		{
			get
			{
				return _McuClockSrcFailureNotification.GetValue();
			}
			set
			{
				_McuClockSrcFailureNotification.SetValue(value);
			}
		}

		///<summary>
		///This parameter shall represent the number of Modes available for the MCU.
		///</summary>
		[System.ComponentModel.Category ("McuModuleConfiguration")]
		[System.ComponentModel.Description ("This parameter shall represent the number of Modes available for the MCU.")]
		[System.ComponentModel.DefaultValue ("")]
		[torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes")]
		[torneTec.CmnEcuConfigBaseServices.MinValue ("1")]
		[torneTec.CmnEcuConfigBaseServices.MaxValue ("255")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType (torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
		public long McuNumberOfMcuModes
		{
			get
			{
				return _McuNumberOfMcuModes.GetValue();
			}
			set
			{
				_McuNumberOfMcuModes.SetValue(value);
			}
		}

		///<summary>
		///This parameter shall represent the number of RAM sectors available for the MCU.
		///</summary>
		[System.ComponentModel.Category ("McuModuleConfiguration")]
		[System.ComponentModel.Description ("This parameter shall represent the number of RAM sectors available for the MCU.")]
		[System.ComponentModel.DefaultValue ("")]
		[torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors")]
		[torneTec.CmnEcuConfigBaseServices.MinValue ("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValue ("4294967295")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType (torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
		public long McuRamSectors
		{
			get
			{
				return _McuRamSectors.GetValue();
			}
			set
			{
				_McuRamSectors.SetValue(value);
			}
		}

		///<summary>
		///This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.
		///</summary>
		[System.ComponentModel.Category ("McuModuleConfiguration")]
		[System.ComponentModel.Description ("This parameter relates to the MCU specific reset configuration. This applies to the function Mcu_PerformReset, which performs a microcontroller reset using the hardware feature of the microcontroller.")]
		[System.ComponentModel.DefaultValue ("")]
		[torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting")]
		[torneTec.CmnEcuConfigBaseServices.MinValue ("1")]
		[torneTec.CmnEcuConfigBaseServices.MaxValue ("255")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterType (torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal)]
		public long? McuResetSetting
		{
			get
			{
				return _McuResetSetting.GetValue();
			}
			set
			{
				_McuResetSetting.SetValue(value);
			}
		}

		///<summary>
		///This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.
		///</summary>
		[System.ComponentModel.Category ("McuClockSettingConfig")]
		[System.ComponentModel.Description ("This container contains the configuration (parameters) for the Clock settings of the MCU.  Please see MCU031 for more information on the MCU clock settings.")]
		[torneTec.CmnEcuConfigBaseServices.UUID ("DSECUC:a1396b89-1475-4a2b-bff0-87bc9eba7c9c")]
		[torneTec.CmnEcuConfigBaseServices.ShortName("McuClockSettingConfig")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig")]
		[torneTec.CmnEcuConfigBaseServices.PropertyType (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers)]
		[Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuClockSettingConfig> McuClockSettingConfig
		{
			get
			{
				return _McuClockSettingConfig;
			}
		}

		///<summary>
		///Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
		///</summary>
		[System.ComponentModel.Category ("McuDemEventParameterRefs")]
		[System.ComponentModel.Description ("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
		[torneTec.CmnEcuConfigBaseServices.UUID ("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
		[torneTec.CmnEcuConfigBaseServices.ShortName("McuDemEventParameterRefs")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
		[torneTec.CmnEcuConfigBaseServices.PropertyType (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers)]
		[Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuDemEventParameterRefs> McuDemEventParameterRefs
		{
			get
			{
				return _McuDemEventParameterRefs;
			}
		}

		///<summary>
		///This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.
		///</summary>
		[System.ComponentModel.Category ("McuModeSettingConf")]
		[System.ComponentModel.Description ("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
		[torneTec.CmnEcuConfigBaseServices.UUID ("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
		[torneTec.CmnEcuConfigBaseServices.ShortName("McuModeSettingConf")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
		[torneTec.CmnEcuConfigBaseServices.PropertyType (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers)]
		[Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuModeSettingConf> McuModeSettingConf
		{
			get
			{
				return _McuModeSettingConf;
			}
		}

		///<summary>
		///This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.
		///</summary>
		[System.ComponentModel.Category ("McuRamSectorSettingConf")]
		[System.ComponentModel.Description ("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
		[torneTec.CmnEcuConfigBaseServices.UUID ("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
		[torneTec.CmnEcuConfigBaseServices.ShortName("McuRamSectorSettingConf")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
		[torneTec.CmnEcuConfigBaseServices.PropertyType (torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers)]
		[Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuRamSectorSettingConf> McuRamSectorSettingConf
		{
			get
			{
				return _McuRamSectorSettingConf;
			}
		}

		/// <summary>
		/// Initialize the instance.
		/// </summary>
		private void _init()
		{
			_McuClockSrcFailureNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumMcuClockSrcFailureNotification>(this, "McuClockSrcFailureNotification");
			_McuNumberOfMcuModes = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "McuNumberOfMcuModes");
			_McuRamSectors = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "McuRamSectors");
			_McuResetSetting = new torneTec.CmnEcuConfigBaseServices.Parameter<long? >(this, "McuResetSetting");
			_McuClockSettingConfig = new torneTec.CmnEcuConfigBaseServices.Containers<McuClockSettingConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuClockSettingConfig>(this, false);
			_McuDemEventParameterRefs = new torneTec.CmnEcuConfigBaseServices.Containers<McuDemEventParameterRefs, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuDemEventParameterRefs>(this, false);
			_McuModeSettingConf = new torneTec.CmnEcuConfigBaseServices.Containers<McuModeSettingConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuModeSettingConf>(this, false);
			_McuRamSectorSettingConf = new torneTec.CmnEcuConfigBaseServices.Containers<McuRamSectorSettingConf, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IMcuRamSectorSettingConf>(this, false);
		}

		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuClockSrcFailureNotification", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSrcFailureNotification"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuNumberOfMcuModes", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuNumberOfMcuModes"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuRamSectors", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectors"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuResetSetting", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuResetSetting"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuClockSettingConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuDemEventParameterRefs", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuModeSettingConf", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("McuRamSectorSettingConf", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf"})};

		public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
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
	}
}

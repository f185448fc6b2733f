namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

	
	/// <summary>
	/// Comment: This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.
	/// DefinitionRef: /torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf
	/// </summary>
	[Browsable(false)]
	[ContainerType(EnumContainerType.MultiContainer)]
	[ShortName("McuRamSectorSettingConf")]
	[UUID("DSECUC:e4d49e32-c661-4513-af6d-ba7019d5511e")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf")]
	[Category("McuRamSectorSettingConf")]
	[Description("This container contains the configuration (parameters) for the RAM Sector setting. Please see MCU030 for more information on RAM sec-tor settings.")]
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class McuRamSectorSettingConf: ContainerBase, IMcuRamSectorSettingConf {
		private Parameter<long> _McuRamDefaultValue;
		private Parameter<long> _McuRamSectionBaseAddress;
		private Parameter<long> _McuRamSectionSize;
		
		/// <summary>
		/// Initializes a new instance of the McuRamSectorSettingConf class.
		/// </summary>
		public McuRamSectorSettingConf() {
			_init();
		}
		
		/// <summary>
		/// Initializes a new instance of the McuRamSectorSettingConf class.
		/// </summary>
		public McuRamSectorSettingConf(IContainerHome parent, string name) : 
				base(parent, name) {
			_init();
		}
		
		/// <summary>
		/// Comment: This parameter shall represent the Data pre-setting to be initialized
		/// DefinitionRef: /torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue
		/// </summary>
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.ValueProperty)]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue")]
		[Category("McuRamSectorSettingConf")]
		[Description("This parameter shall represent the Data pre-setting to be initialized")]
		[DefaultValue("")]
		public long McuRamDefaultValue {
			get {
				return this._McuRamDefaultValue.GetValue();
			}
			set {
				this._McuRamDefaultValue.SetValue(value);
			}
		}
		
		/// <summary>
		/// Comment: This parameter shall represent the MCU RAM section base address
		/// DefinitionRef: /torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress
		/// </summary>
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.ValueProperty)]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress")]
		[Category("McuRamSectorSettingConf")]
		[Description("This parameter shall represent the MCU RAM section base address")]
		[DefaultValue("")]
		public long McuRamSectionBaseAddress {
			get {
				return this._McuRamSectionBaseAddress.GetValue();
			}
			set {
				this._McuRamSectionBaseAddress.SetValue(value);
			}
		}
		
		/// <summary>
		/// Comment: This parameter represents the MCU RAM Section size in bytes.
		/// DefinitionRef: /torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize
		/// </summary>
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.ValueProperty)]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize")]
		[Category("McuRamSectorSettingConf")]
		[Description("This parameter represents the MCU RAM Section size in bytes.")]
		[DefaultValue("")]
		public long McuRamSectionSize {
			get {
				return this._McuRamSectionSize.GetValue();
			}
			set {
				this._McuRamSectionSize.SetValue(value);
			}
		}
		
		private void _init() {
			this._McuRamDefaultValue = new Parameter<long>(this, "McuRamDefaultValue");
			this._McuRamSectionBaseAddress = new Parameter<long>(this, "McuRamSectionBaseAddress");
			this._McuRamSectionSize = new Parameter<long>(this, "McuRamSectionSize");
		}
		
		static ContainerPropertyInformation[] propertyInformation = {
				new ContainerPropertyInformation("McuRamDefaultValue", EnumPropertyType.ValueProperty, new string[] {
							"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamDefaultValue"}),
				new ContainerPropertyInformation("McuRamSectionBaseAddress", EnumPropertyType.ValueProperty, new string[] {
							"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionBaseAddress"}),
				new ContainerPropertyInformation("McuRamSectionSize", EnumPropertyType.ValueProperty, new string[] {
							"/torneTec_Sim/Mcu/McuModuleConfiguration/McuRamSectorSettingConf/McuRamSectionSize"})};
		
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return propertyInformation;
		}

		
		// explicit interface implementations
		#region torneTec.CmnEcuConfigBaseServices.IModuleContainer
		void IModuleContainer.SetName(string name) {
				base.SetName(name);
		}
		
		bool IModuleContainer.CheckSetName(string name) {
				return this.CheckSetName(name);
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

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

	
	/// <summary>
	/// Comment: This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.
	/// DefinitionRef: /torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf
	/// </summary>
	[Browsable(false)]
	[ContainerType(EnumContainerType.MultiContainer)]
	[ShortName("McuModeSettingConf")]
	[UUID("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
	[Category("McuModeSettingConf")]
	[Description("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class McuModeSettingConf: ContainerBase, IMcuModeSettingConf {
		private Parameter<long> _McuMode;
		
		/// <summary>
		/// Initializes a new instance of the McuModeSettingConf class.
		/// </summary>
		public McuModeSettingConf() {
			_init();
		}
		
		/// <summary>
		/// Initializes a new instance of the McuModeSettingConf class.
		/// </summary>
		public McuModeSettingConf(IContainerHome parent, string name) : 
				base(parent, name) {
			_init();
		}
		
		/// <summary>
		/// Comment: The parameter represents the MCU Mode settings.
		/// DefinitionRef: /torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode
		/// </summary>
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.ValueProperty)]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(true)]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode")]
		[Category("McuModeSettingConf")]
		[Description("The parameter represents the MCU Mode settings.")]
		[DefaultValue("")]
		public long McuMode {
			get {
				return this._McuMode.GetValue();
			}
			set {
				this._McuMode.SetValue(value);
			}
		}
		
		private void _init() {
			this._McuMode = new Parameter<long>(this, "McuMode");
		}
		
		static ContainerPropertyInformation[] propertyInformation = {
				new ContainerPropertyInformation("McuMode", EnumPropertyType.ValueProperty, new string[] {
							"/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode"})};
		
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

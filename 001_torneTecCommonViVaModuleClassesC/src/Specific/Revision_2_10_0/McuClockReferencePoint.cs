namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

	
	/// <summary>
	/// Comment: This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.
	/// DefinitionRef: /torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint
	/// </summary>
	[Browsable(false)]
	[ContainerType(EnumContainerType.MultiContainer)]
	[ShortName("McuClockReferencePoint")]
	[UUID("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
	[Category("McuClockReferencePoint")]
	[Description("This container defines a reference point in the Mcu Clock tree. It defines the frequency which then can be used by other modules as an input value. Lower multiplicity is 1, as even in the simplest case (only one frequency is used), there is one frequency to be defined.")]
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class McuClockReferencePoint: ContainerBase, IMcuClockReferencePoint {
		private Parameter<double> _McuClockReferencePointFrequency;
		
		/// <summary>
		/// Initializes a new instance of the McuClockReferencePoint class.
		/// </summary>
		public McuClockReferencePoint() {
			_init();
		}
		
		/// <summary>
		/// Initializes a new instance of the McuClockReferencePoint class.
		/// </summary>
		public McuClockReferencePoint(IContainerHome parent, string name) : 
				base(parent, name) {
			_init();
		}
		
		/// <summary>
		/// Comment: This is the frequency for the specific instance of the McuClockReferencePoint container. It shall be given in Hz.
		/// DefinitionRef: /torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency
		/// </summary>
		[ParameterType(EnumParameterType.Floating)]
		[PropertyType(EnumPropertyType.ValueProperty)]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency")]
		[Category("McuClockReferencePoint")]
		[Description("This is the frequency for the specific instance of the McuClockReferencePoint container. It shall be given in Hz.")]
		[DefaultValue("")]
		public double McuClockReferencePointFrequency {
			get {
				return this._McuClockReferencePointFrequency.GetValue();
			}
			set {
				this._McuClockReferencePointFrequency.SetValue(value);
			}
		}
		
		private void _init() {
			this._McuClockReferencePointFrequency = new Parameter<double>(this, "McuClockReferencePointFrequency");
		}
		
		static ContainerPropertyInformation[] propertyInformation = {
				new ContainerPropertyInformation("McuClockReferencePointFrequency", EnumPropertyType.ValueProperty, new string[] {
							"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint/McuClockReferencePointFrequency"})};
		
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

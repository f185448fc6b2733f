namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Linq;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

	
	/// <summary>
	/// Comment: Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
	/// DefinitionRef: /torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs
	/// </summary>
	[Browsable(false)]
	[ContainerType(EnumContainerType.MultiContainer)]
	[ShortName("McuDemEventParameterRefs")]
	[UUID("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
	[Category("McuDemEventParameterRefs")]
	[Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class McuDemEventParameterRefs: ContainerBase, IMcuDemEventParameterRefs {
		private Parameter<string> _MCU_E_CLOCK_FAILURE;
		
		/// <summary>
		/// Initializes a new instance of the McuDemEventParameterRefs class.
		/// </summary>
		public McuDemEventParameterRefs() {
			_init();
		}
		
		/// <summary>
		/// Initializes a new instance of the McuDemEventParameterRefs class.
		/// </summary>
		public McuDemEventParameterRefs(IContainerHome parent, string name) : 
				base(parent, name) {
			_init();
		}
		
		/// <summary>
		/// Comment: Reference to configured DEM event to report Clock source failure.
		/// DefinitionRef: /torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE
		/// </summary>
		[ParameterType(EnumParameterType.ParamConfRef)]
		[PropertyType(EnumPropertyType.ReferenceProperty)]
		[DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE")]
		[Category("McuDemEventParameterRefs")]
		[Description("Reference to configured DEM event to report Clock source failure.")]
		[DefaultValue("")]
		public string MCU_E_CLOCK_FAILURE {
			get {
				return this._MCU_E_CLOCK_FAILURE.GetValue();
			}
			set {
				this._MCU_E_CLOCK_FAILURE.SetValue(value);
			}
		}
		
		private void _init() {
			this._MCU_E_CLOCK_FAILURE = new Parameter<string>(this, "MCU_E_CLOCK_FAILURE");
		}
		
		static ContainerPropertyInformation[] propertyInformation = {
				new ContainerPropertyInformation("MCU_E_CLOCK_FAILURE", EnumPropertyType.ReferenceProperty, new string[] {
							"/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE"})};
		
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

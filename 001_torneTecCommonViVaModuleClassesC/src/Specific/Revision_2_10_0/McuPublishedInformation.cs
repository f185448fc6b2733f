namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Linq;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

	
	/// <summary>
	/// Comment: Container holding all MCU specific published information parameters
	/// DefinitionRef: /torneTec_Sim/Mcu/McuPublishedInformation
	/// </summary>
	[Browsable(false)]
	[ContainerType(EnumContainerType.MultiContainer)]
	[ShortName("McuPublishedInformation")]
	[UUID("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation")]
	[Category("McuPublishedInformation")]
	[Description("Container holding all MCU specific published information parameters")]
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class McuPublishedInformation: ContainerBase, IMcuPublishedInformation {
		private Containers<McuResetReasonConf, IMcuResetReasonConf> _McuResetReasonConf;
		
		/// <summary>
		/// Initializes a new instance of the McuPublishedInformation class.
		/// </summary>
		public McuPublishedInformation() {
			_init();
		}
		
		/// <summary>
		/// Initializes a new instance of the McuPublishedInformation class.
		/// </summary>
		public McuPublishedInformation(IContainerHome parent, string name) : 
				base(parent, name) {
			_init();
		}
		
		/// <summary>
		/// Comment: This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.
		/// DefinitionRef: /torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf
		/// </summary>
		[PropertyType(EnumPropertyType.CollectionProperty)]
		[ShortName("McuResetReasonConf")]
		[UUID("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
		[Category("McuResetReasonConf")]
		[Description("This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.")]
		[Browsable(false)]
		public IContainers<IMcuResetReasonConf> McuResetReasonConf {
			get {
				return _McuResetReasonConf;
			}
		}
		
		private void _init() {
			this._McuResetReasonConf = new Containers<McuResetReasonConf, IMcuResetReasonConf>(this, false);
		}
		
		static ContainerPropertyInformation[] propertyInformation = {
				new ContainerPropertyInformation("McuResetReasonConf", EnumPropertyType.CollectionProperty, new string[] {
							"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf"})};
		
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

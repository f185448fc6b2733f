#pragma warning disable 1591
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("EepInitConfiguration")]
	[DescriptionAttribute("Container for runtime configuration parameters of the EEPROM driver.")]
	[UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
	[ShortNameAttribute("EepInitConfiguration")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration")]
	[BrowsableAttribute(false)]
	[ContainerTypeAttribute(EnumContainerType.Generic)]
	public class EepInitConfiguration : ContainerBase, IEepInitConfiguration {
		
		private Parameter<System.Int64> _EepBaseAddress;
		
		private Parameter<EnumEepDefaultMode> _EepDefaultMode;
		
		private Parameter<System.Int64> _EepFastReadBlockSize;
		
		private Parameter<System.Int64> _EepFastWriteBlockSize;
		
		private Parameter<System.Nullable<double>> _EepJobCallCycle;
		
		private Parameter<string> _EepJobEndNotification;
		
		private Parameter<string> _EepJobErrorNotification;
		
		private Parameter<System.Int64> _EepNormalReadBlockSize;
		
		private Parameter<System.Int64> _EepNormalWriteBlockSize;
		
		private Parameter<System.Int64> _EepSize;
		
		private Containers<EepDemEventParameterRefs, IEepDemEventParameterRefs> _EepDemEventParameterRefs;
		
		private Containers<EepExternalDriver, IEepExternalDriver> _EepExternalDriver;
		
		#region Construction
		/// <summary>
		/// constructor used for serialization
		/// </summary>
		public EepInitConfiguration() {
			_init();
		}
		
		/// <summary>
		/// constructor to create a new container
		/// </summary>
		public EepInitConfiguration(IContainerHome parent, string name):
				base(parent, name) {
			_init();
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// This parameter is the EEPROM device base address.
		/// </summary>
		[CategoryAttribute("EepInitConfiguration")]
		[DescriptionAttribute("This parameter is the EEPROM device base address.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public System.Int64 EepBaseAddress {
			get {
				return this._EepBaseAddress.GetValue();
			}
			set {
				this._EepBaseAddress.SetValue(value);
			}
		}
		
		/// <summary>
		/// This parameter is the default EEPROM device mode after initialization.
		/// </summary>
		[CategoryAttribute("EepInitConfiguration")]
		[DescriptionAttribute("This parameter is the default EEPROM device mode after initialization.")]
		[System.ComponentModel.DefaultValueAttribute("MEMIF_MODE_SLOW")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Enumeration)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public EnumEepDefaultMode EepDefaultMode {
			get {
				return this._EepDefaultMode.GetValue();
			}
			set {
				this._EepDefaultMode.SetValue(value);
			}
		}
		
		/// <summary>
		/// Number of bytes read within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter
		/// shall be set to the same value as EepNormalReadBlockSize.
		/// </summary>
		[CategoryAttribute("EepInitConfiguration")]
		[DescriptionAttribute("Number of bytes read within one job processing cycle in fast mode. If the hardware does not support burst" +
			" mode this parameter shall be set to the same value as EepNormalReadBlockSize.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public System.Int64 EepFastReadBlockSize {
			get {
				return this._EepFastReadBlockSize.GetValue();
			}
			set {
				this._EepFastReadBlockSize.SetValue(value);
			}
		}
		
		/// <summary>
		/// Number of bytes written within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter
		/// shall be set to the same value as EepNormalWriteBlockSize.
		/// </summary>
		[CategoryAttribute("EepInitConfiguration")]
		[DescriptionAttribute("Number of bytes written within one job processing cycle in fast mode. If the hardware does not support bu" +
			"rst mode this parameter shall be set to the same value as EepNormalWriteBlockSize" +
			".")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public System.Int64 EepFastWriteBlockSize {
			get {
				return this._EepFastWriteBlockSize.GetValue();
			}
			set {
				this._EepFastWriteBlockSize.SetValue(value);
			}
		}
		
		/// <summary>
		/// Call cycle time of the EEPROM driver's main function. Unit: [s]
		/// </summary>
		[CategoryAttribute("EepInitConfiguration")]
		[DescriptionAttribute("Call cycle time of the EEPROM driver\'s main function. Unit: [s]")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle")]
		[MinValueAttribute("0")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Float)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public System.Nullable<double> EepJobCallCycle {
			get {
				return this._EepJobCallCycle.GetValue();
			}
			set {
				this._EepJobCallCycle.SetValue(value);
			}
		}
		
		/// <summary>
		/// This parameter is a reference to a callback function for positive job result (see EEP045).
		/// </summary>
		[CategoryAttribute("EepInitConfiguration")]
		[DescriptionAttribute("This parameter is a reference to a callback function for positive job result (see EEP045).")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Function)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public string EepJobEndNotification {
			get {
				return this._EepJobEndNotification.GetValue();
			}
			set {
				this._EepJobEndNotification.SetValue(value);
			}
		}
		
		/// <summary>
		/// This parameter is a reference to a callback function for negative job result (see EEP046).
		/// </summary>
		[CategoryAttribute("EepInitConfiguration")]
		[DescriptionAttribute("This parameter is a reference to a callback function for negative job result (see EEP046).")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Function)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public string EepJobErrorNotification {
			get {
				return this._EepJobErrorNotification.GetValue();
			}
			set {
				this._EepJobErrorNotification.SetValue(value);
			}
		}
		
		/// <summary>
		/// Number of bytes read within one job processing cycle in normal mode.
		/// </summary>
		[CategoryAttribute("EepInitConfiguration")]
		[DescriptionAttribute("Number of bytes read within one job processing cycle in normal mode.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public System.Int64 EepNormalReadBlockSize {
			get {
				return this._EepNormalReadBlockSize.GetValue();
			}
			set {
				this._EepNormalReadBlockSize.SetValue(value);
			}
		}
		
		/// <summary>
		/// Number of bytes written within one job processing cycle in normal mode.
		/// </summary>
		[CategoryAttribute("EepInitConfiguration")]
		[DescriptionAttribute("Number of bytes written within one job processing cycle in normal mode.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public System.Int64 EepNormalWriteBlockSize {
			get {
				return this._EepNormalWriteBlockSize.GetValue();
			}
			set {
				this._EepNormalWriteBlockSize.SetValue(value);
			}
		}
		
		/// <summary>
		/// This parameter is the used size of EEPROM device in bytes.
		/// </summary>
		[CategoryAttribute("EepInitConfiguration")]
		[DescriptionAttribute("This parameter is the used size of EEPROM device in bytes.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepSize")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Default)]
		public System.Int64 EepSize {
			get {
				return this._EepSize.GetValue();
			}
			set {
				this._EepSize.SetValue(value);
			}
		}
		
		/// <summary>
		/// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case
		/// the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The
		/// standardized errors are provided in this container and can be extended by vendor-specific error references.
		/// </summary>
		[CategoryAttribute("EepDemEventParameterRefs")]
		[DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_S" +
			"etEventStatus in case the corresponding error occurs. The EventId is taken from t" +
			"he referenced DemEventParameter\'s DemEventId symbolic value. The standardized err" +
			"ors are provided in this container and can be extended by vendor-specific error " +
			"references.")]
		[UUIDAttribute("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
		[ShortNameAttribute("EepDemEventParameterRefs")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		[BrowsableAttribute(false)]
		public IContainers<IEepDemEventParameterRefs> EepDemEventParameterRefs {
			get {
				return _EepDemEventParameterRefs;
			}
		}
		
		/// <summary>
		/// This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this
		/// container, hence its multiplicity is 0 for internal drivers.
		/// </summary>
		[CategoryAttribute("EepExternalDriver")]
		[DescriptionAttribute("This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the param" +
			"eter listed in this container, hence its multiplicity is 0 for internal drivers.")]
		[UUIDAttribute("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
		[ShortNameAttribute("EepExternalDriver")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		[BrowsableAttribute(false)]
		public IContainers<IEepExternalDriver> EepExternalDriver {
			get {
				return _EepExternalDriver;
			}
		}
		#endregion
		
		#region private stuff
		private void _init() {
			this._EepBaseAddress = new Parameter<System.Int64>(this, "EepBaseAddress");
			this._EepDefaultMode = new Parameter<EnumEepDefaultMode>(this, "EepDefaultMode");
			this._EepDefaultMode.SetValue((torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumEepDefaultMode.MEMIF_MODE_SLOW));
			this._EepFastReadBlockSize = new Parameter<System.Int64>(this, "EepFastReadBlockSize");
			this._EepFastWriteBlockSize = new Parameter<System.Int64>(this, "EepFastWriteBlockSize");
			this._EepJobCallCycle = new Parameter<System.Nullable<double>>(this, "EepJobCallCycle");
			this._EepJobEndNotification = new Parameter<string>(this, "EepJobEndNotification");
			this._EepJobErrorNotification = new Parameter<string>(this, "EepJobErrorNotification");
			this._EepNormalReadBlockSize = new Parameter<System.Int64>(this, "EepNormalReadBlockSize");
			this._EepNormalWriteBlockSize = new Parameter<System.Int64>(this, "EepNormalWriteBlockSize");
			this._EepSize = new Parameter<System.Int64>(this, "EepSize");
			this._EepDemEventParameterRefs = new Containers<EepDemEventParameterRefs, IEepDemEventParameterRefs>(this, false);
			this._EepExternalDriver = new Containers<EepExternalDriver, IEepExternalDriver>(this, false);
		}
		
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("EepBaseAddress", EnumPropertyType.Default, new string[] {
							"/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress"}),
				new ContainerPropertyInformation("EepDefaultMode", EnumPropertyType.Default, new string[] {
							"/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode"}),
				new ContainerPropertyInformation("EepFastReadBlockSize", EnumPropertyType.Default, new string[] {
							"/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize"}),
				new ContainerPropertyInformation("EepFastWriteBlockSize", EnumPropertyType.Default, new string[] {
							"/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize"}),
				new ContainerPropertyInformation("EepJobCallCycle", EnumPropertyType.Default, new string[] {
							"/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle"}),
				new ContainerPropertyInformation("EepJobEndNotification", EnumPropertyType.Default, new string[] {
							"/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification"}),
				new ContainerPropertyInformation("EepJobErrorNotification", EnumPropertyType.Default, new string[] {
							"/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification"}),
				new ContainerPropertyInformation("EepNormalReadBlockSize", EnumPropertyType.Default, new string[] {
							"/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize"}),
				new ContainerPropertyInformation("EepNormalWriteBlockSize", EnumPropertyType.Default, new string[] {
							"/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize"}),
				new ContainerPropertyInformation("EepSize", EnumPropertyType.Default, new string[] {
							"/torneTec_Sim/Eep/EepInitConfiguration/EepSize"}),
				new ContainerPropertyInformation("EepDemEventParameterRefs", EnumPropertyType.Reference, new string[] {
							"/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs"}),
				new ContainerPropertyInformation("EepExternalDriver", EnumPropertyType.Reference, new string[] {
							"/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver"})};
		#endregion
		
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
			base.SetName(name);
		}
		
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
			return base.CheckSetName(name);
		}
		
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
			get {
				return base.DefinitionReference;
			}
		}
		
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
			get {
				return base.Description;
			}
			set {
				base.Description = value;
			}
		}
	}
}
#pragma warning restore 1591

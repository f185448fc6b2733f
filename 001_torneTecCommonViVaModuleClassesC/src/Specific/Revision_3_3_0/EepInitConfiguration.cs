using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using EnumParameterType = torneTec.CmnEcuConfigBaseServices.EnumParameterType;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleClasses.Classes;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
	/// <summary>
	/// <shortname>EepInitConfiguration</shortname>
	/// <lowermultiplicity>1</lowermultiplicity>
	/// <uppermultiplicity>1</uppermultiplicity>
	/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration</definitionref>
	/// <uuid>DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f</uuid>
	/// </summary>
	[GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EepInitConfiguration")]
	[Description("Container for runtime configuration parameters of the EEPROM driver.")]
	[UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
	[ShortNameAttribute("EepInitConfiguration")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration")]
	[Browsable(false)]
	[ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Target)]
	public class EepInitConfiguration : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEepInitConfiguration {
		#region class members
		private Parameter<Int64> _EepBaseAddress;
		private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumEepDefaultMode> _EepDefaultMode;
		private Parameter<Int64> _EepFastReadBlockSize;
		private Parameter<Int64> _EepFastWriteBlockSize;
		private Parameter<Nullable<Double>> _EepJobCallCycle;
		private Parameter<String> _EepJobEndNotification;
		private Parameter<String> _EepJobErrorNotification;
		private Parameter<Int64> _EepNormalReadBlockSize;
		private Parameter<Int64> _EepNormalWriteBlockSize;
		private Parameter<Int64> _EepSize;
		private Containers<EepDemEventParameterRefs,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEepDemEventParameterRefs> _EepDemEventParameterRefs;
		private Containers<EepExternalDriver,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEepExternalDriver> _EepExternalDriver;
		#endregion class members

		#region constructors
		/// <summary>constructor</summary>
		public EepInitConfiguration() {
			_init();
		}
	
		/// <summary>constructor</summary>
		public EepInitConfiguration(IContainerHome parent, string name):base(parent, name) {
			_init();
		}
		#endregion constructors

		#region properties
	
		/// <summary>
		/// <shortname>EepBaseAddress</shortname>
		/// <lowermultiplicity>1</lowermultiplicity>
		/// <uppermultiplicity>1</uppermultiplicity>
		/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress</definitionref>
		/// <minvalue>0</minvalue>
		/// <maxvalue>4294967295</maxvalue>
		/// </summary>
		[Category("EepInitConfiguration")]
		[Description("This parameter is the EEPROM device base address.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
		[PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public Int64 EepBaseAddress {
			get {
				return _EepBaseAddress.GetValue();
			}
			set {
				_EepBaseAddress.SetValue(value);
			}
		}
	
	
		/// <summary>
		/// <shortname>EepDefaultMode</shortname>
		/// <lowermultiplicity>1</lowermultiplicity>
		/// <uppermultiplicity>1</uppermultiplicity>
		/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode</definitionref>
		/// </summary>
		[Category("EepInitConfiguration")]
		[Description("This parameter is the default EEPROM device mode after initialization.")]
		[DefaultValue("MEMIF_MODE_SLOW")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
		[PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumEepDefaultMode EepDefaultMode {
			get {
				return _EepDefaultMode.GetValue();
			}
			set {
				_EepDefaultMode.SetValue(value);
			}
		}
	
	
		/// <summary>
		/// <shortname>EepFastReadBlockSize</shortname>
		/// <lowermultiplicity>1</lowermultiplicity>
		/// <uppermultiplicity>1</uppermultiplicity>
		/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize</definitionref>
		/// <minvalue>0</minvalue>
		/// <maxvalue>4294967295</maxvalue>
		/// </summary>
		[Category("EepInitConfiguration")]
		[Description("Number of bytes read within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalReadBlockSize.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
		[PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public Int64 EepFastReadBlockSize {
			get {
				return _EepFastReadBlockSize.GetValue();
			}
			set {
				_EepFastReadBlockSize.SetValue(value);
			}
		}
	
	
		/// <summary>
		/// <shortname>EepFastWriteBlockSize</shortname>
		/// <lowermultiplicity>1</lowermultiplicity>
		/// <uppermultiplicity>1</uppermultiplicity>
		/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize</definitionref>
		/// <minvalue>0</minvalue>
		/// <maxvalue>4294967295</maxvalue>
		/// </summary>
		[Category("EepInitConfiguration")]
		[Description("Number of bytes written within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalWriteBlockSize.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
		[PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public Int64 EepFastWriteBlockSize {
			get {
				return _EepFastWriteBlockSize.GetValue();
			}
			set {
				_EepFastWriteBlockSize.SetValue(value);
			}
		}
	
	
		/// <summary>
		/// <shortname>EepJobCallCycle</shortname>
		/// <lowermultiplicity>0</lowermultiplicity>
		/// <uppermultiplicity>1</uppermultiplicity>
		/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle</definitionref>
		/// <unit>[s]</unit>
		/// <minvalue>0</minvalue>
		/// </summary>
		[Category("EepInitConfiguration")]
		[Description("Call cycle time of the EEPROM driver's main function. Unit: [s]")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle")]
		[MinValueAttribute("0")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
		[PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public Nullable<Double> EepJobCallCycle {
			get {
				return _EepJobCallCycle.GetValue();
			}
			set {
				_EepJobCallCycle.SetValue(value);
			}
		}
	
	
		/// <summary>
		/// <shortname>EepJobEndNotification</shortname>
		/// <lowermultiplicity>0</lowermultiplicity>
		/// <uppermultiplicity>1</uppermultiplicity>
		/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification</definitionref>
		/// </summary>
		[Category("EepInitConfiguration")]
		[Description("This parameter is a reference to a callback function for positive job result (see EEP045).")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
		[PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public String EepJobEndNotification {
			get {
				return _EepJobEndNotification.GetValue();
			}
			set {
				_EepJobEndNotification.SetValue(value);
			}
		}
	
	
		/// <summary>
		/// <shortname>EepJobErrorNotification</shortname>
		/// <lowermultiplicity>0</lowermultiplicity>
		/// <uppermultiplicity>1</uppermultiplicity>
		/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification</definitionref>
		/// </summary>
		[Category("EepInitConfiguration")]
		[Description("This parameter is a reference to a callback function for negative job result (see EEP046).")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
		[PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public String EepJobErrorNotification {
			get {
				return _EepJobErrorNotification.GetValue();
			}
			set {
				_EepJobErrorNotification.SetValue(value);
			}
		}
	
	
		/// <summary>
		/// <shortname>EepNormalReadBlockSize</shortname>
		/// <lowermultiplicity>1</lowermultiplicity>
		/// <uppermultiplicity>1</uppermultiplicity>
		/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize</definitionref>
		/// <minvalue>0</minvalue>
		/// <maxvalue>4294967295</maxvalue>
		/// </summary>
		[Category("EepInitConfiguration")]
		[Description("Number of bytes read within one job processing cycle in normal mode.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
		[PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public Int64 EepNormalReadBlockSize {
			get {
				return _EepNormalReadBlockSize.GetValue();
			}
			set {
				_EepNormalReadBlockSize.SetValue(value);
			}
		}
	
	
		/// <summary>
		/// <shortname>EepNormalWriteBlockSize</shortname>
		/// <lowermultiplicity>1</lowermultiplicity>
		/// <uppermultiplicity>1</uppermultiplicity>
		/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize</definitionref>
		/// <minvalue>0</minvalue>
		/// <maxvalue>4294967295</maxvalue>
		/// </summary>
		[Category("EepInitConfiguration")]
		[Description("Number of bytes written within one job processing cycle in normal mode.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
		[PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public Int64 EepNormalWriteBlockSize {
			get {
				return _EepNormalWriteBlockSize.GetValue();
			}
			set {
				_EepNormalWriteBlockSize.SetValue(value);
			}
		}
	
	
		/// <summary>
		/// <shortname>EepSize</shortname>
		/// <lowermultiplicity>1</lowermultiplicity>
		/// <uppermultiplicity>1</uppermultiplicity>
		/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration/EepSize</definitionref>
		/// <minvalue>0</minvalue>
		/// <maxvalue>4294967295</maxvalue>
		/// </summary>
		[Category("EepInitConfiguration")]
		[Description("This parameter is the used size of EEPROM device in bytes.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepSize")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
		[PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public Int64 EepSize {
			get {
				return _EepSize.GetValue();
			}
			set {
				_EepSize.SetValue(value);
			}
		}
	
	
		/// <summary>
		/// <shortname>EepDemEventParameterRefs</shortname>
		/// <lowermultiplicity>0</lowermultiplicity>
		/// <uppermultiplicity>1</uppermultiplicity>
		/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs</definitionref>
		/// <uuid>DSECUC:4d6942c8-781c-46de-9561-957ff818daa0</uuid>
		/// </summary>
		[Category("EepDemEventParameterRefs")]
		[Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
		[UUIDAttribute("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
		[ShortNameAttribute("EepDemEventParameterRefs")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
		[PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
		[Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEepDemEventParameterRefs> EepDemEventParameterRefs {
			get {
				return _EepDemEventParameterRefs;
			}
		}
	
	
		/// <summary>
		/// <shortname>EepExternalDriver</shortname>
		/// <lowermultiplicity>0</lowermultiplicity>
		/// <uppermultiplicity>1</uppermultiplicity>
		/// <definitionref>/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver</definitionref>
		/// <uuid>DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398</uuid>
		/// </summary>
		[Category("EepExternalDriver")]
		[Description("This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
		[UUIDAttribute("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
		[ShortNameAttribute("EepExternalDriver")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
		[PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
		[Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEepExternalDriver> EepExternalDriver {
			get {
				return _EepExternalDriver;
			}
		}
	
		private void _init() {
			_EepBaseAddress = new Parameter<Int64>(this, "EepBaseAddress");
			_EepDefaultMode = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumEepDefaultMode>(this, "EepDefaultMode");
			_EepDefaultMode.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumEepDefaultMode.MEMIF_MODE_SLOW);
			_EepFastReadBlockSize = new Parameter<Int64>(this, "EepFastReadBlockSize");
			_EepFastWriteBlockSize = new Parameter<Int64>(this, "EepFastWriteBlockSize");
			_EepJobCallCycle = new Parameter<Nullable<Double>>(this, "EepJobCallCycle");
			_EepJobEndNotification = new Parameter<String>(this, "EepJobEndNotification");
			_EepJobErrorNotification = new Parameter<String>(this, "EepJobErrorNotification");
			_EepNormalReadBlockSize = new Parameter<Int64>(this, "EepNormalReadBlockSize");
			_EepNormalWriteBlockSize = new Parameter<Int64>(this, "EepNormalWriteBlockSize");
			_EepSize = new Parameter<Int64>(this, "EepSize");
			_EepDemEventParameterRefs = new Containers<EepDemEventParameterRefs,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEepDemEventParameterRefs>(this, false);
			_EepExternalDriver = new Containers<EepExternalDriver,torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IEepExternalDriver>(this, false);
		}
	
		static private ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("EepBaseAddress", EnumPropertyType.Standard, new []{"/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress"}),
			new ContainerPropertyInformation("EepDefaultMode", EnumPropertyType.Standard, new []{"/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode"}),
			new ContainerPropertyInformation("EepFastReadBlockSize", EnumPropertyType.Standard, new []{"/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize"}),
			new ContainerPropertyInformation("EepFastWriteBlockSize", EnumPropertyType.Standard, new []{"/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize"}),
			new ContainerPropertyInformation("EepJobCallCycle", EnumPropertyType.Standard, new []{"/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle"}),
			new ContainerPropertyInformation("EepJobEndNotification", EnumPropertyType.Standard, new []{"/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification"}),
			new ContainerPropertyInformation("EepJobErrorNotification", EnumPropertyType.Standard, new []{"/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification"}),
			new ContainerPropertyInformation("EepNormalReadBlockSize", EnumPropertyType.Standard, new []{"/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize"}),
			new ContainerPropertyInformation("EepNormalWriteBlockSize", EnumPropertyType.Standard, new []{"/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize"}),
			new ContainerPropertyInformation("EepSize", EnumPropertyType.Standard, new []{"/torneTec_Sim/Eep/EepInitConfiguration/EepSize"}),
			new ContainerPropertyInformation("EepDemEventParameterRefs", EnumPropertyType.Reference, new []{"/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs"}),
			new ContainerPropertyInformation("EepExternalDriver", EnumPropertyType.Reference, new []{"/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver"})
		};
	
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation(){
			return propertyInformation;
		}
		#endregion properties

		#region methods
	
		void IModuleContainer.SetName(string name) {
			base.SetName(name);
		}
	
		bool IModuleContainer.CheckSetName(string name) {
			return base.CheckSetName(name);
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
	
		#endregion methods
	}
	
}

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleClasses;
	using torneTec.Common.ViVaModuleClasses.Classes;
	using torneTec.Common.ViVaModuleInterfaces;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;


	/// <summary>Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.</summary>
	[ShortNameAttribute("EepDemEventParameterRefs")]
	[UUIDAttribute("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
	[CategoryAttribute("EepDemEventParameterRefs")]
	[DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Normal)]
	public class EepDemEventParameterRefs : ContainerBase, IEepDemEventParameterRefs, IModuleContainer
	{
		#region Fields

		private Parameter<string> _EEP_E_COMPARE_FAILED;
		private Parameter<string> _EEP_E_ERASE_FAILED;
		private Parameter<string> _EEP_E_READ_FAILED;
		private Parameter<string> _EEP_E_WRITE_FAILED;
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
				new ContainerPropertyInformation("EEP_E_COMPARE_FAILED", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_COMPARE_FAILED" })
				, new ContainerPropertyInformation("EEP_E_ERASE_FAILED", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_ERASE_FAILED" })
				, new ContainerPropertyInformation("EEP_E_READ_FAILED", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_READ_FAILED" })
				, new ContainerPropertyInformation("EEP_E_WRITE_FAILED", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_WRITE_FAILED" })
		};

		#endregion

		#region Constructors

		/// <summary>Initializes a new instance of this Class using the default constructor.</summary>
		public EepDemEventParameterRefs()
		{
			_init();
		}

		/// <summary> Initializes a new instance of <see cref="EepDemEventParameterRefs"/>.</summary>
		/// <param name="parent">The parent of ContainerBase.></param>
		/// <param name="name">The container shortname. It is the last part of the ECU Confuguration parameter's path.</param>
		public EepDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region Public properties

		/// <summary>Reference to the DemEventParameter which shall be issued when the error EEPROM compare failed (HW) has occurred.</summary>
		[CategoryAttribute("EepDemEventParameterRefs")]
		[DefaultValueAttribute("")]
		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error EEPROM compare failed (HW) has occurred.")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_COMPARE_FAILED")]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[LowerMultiplicityAttribute("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		[UpperMultiplicityAttribute("1")]
		public string EEP_E_COMPARE_FAILED
		{
			get
			{
				return _EEP_E_COMPARE_FAILED.GetValue();
			}
			set
			{
				_EEP_E_COMPARE_FAILED.SetValue(value);
			}
		}

		/// <summary>Reference to the DemEventParameter which shall be issued when the error EEPROM erase failed (HW) has occurred.</summary>
		[CategoryAttribute("EepDemEventParameterRefs")]
		[DefaultValueAttribute("")]
		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error EEPROM erase failed (HW) has occurred.")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_ERASE_FAILED")]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[LowerMultiplicityAttribute("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		[UpperMultiplicityAttribute("1")]
		public string EEP_E_ERASE_FAILED
		{
			get
			{
				return _EEP_E_ERASE_FAILED.GetValue();
			}
			set
			{
				_EEP_E_ERASE_FAILED.SetValue(value);
			}
		}

		/// <summary>Reference to the DemEventParameter which shall be issued when the error EEPROM read failed (HW) has occurred.</summary>
		[CategoryAttribute("EepDemEventParameterRefs")]
		[DefaultValueAttribute("")]
		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error EEPROM read failed (HW) has occurred.")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_READ_FAILED")]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[LowerMultiplicityAttribute("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		[UpperMultiplicityAttribute("1")]
		public string EEP_E_READ_FAILED
		{
			get
			{
				return _EEP_E_READ_FAILED.GetValue();
			}
			set
			{
				_EEP_E_READ_FAILED.SetValue(value);
			}
		}

		/// <summary>Reference to the DemEventParameter which shall be issued when the error EEPROM write failed (HW) has occurred.</summary>
		[CategoryAttribute("EepDemEventParameterRefs")]
		[DefaultValueAttribute("")]
		[DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error EEPROM write failed (HW) has occurred.")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs/EEP_E_WRITE_FAILED")]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[LowerMultiplicityAttribute("0")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		[UpperMultiplicityAttribute("1")]
		public string EEP_E_WRITE_FAILED
		{
			get
			{
				return _EEP_E_WRITE_FAILED.GetValue();
			}
			set
			{
				_EEP_E_WRITE_FAILED.SetValue(value);
			}
		}

		#endregion

		#region Private methods

		private void _init()
		{
			_EEP_E_COMPARE_FAILED = new Parameter<string>(this, @"EEP_E_COMPARE_FAILED");
			_EEP_E_ERASE_FAILED = new Parameter<string>(this, @"EEP_E_ERASE_FAILED");
			_EEP_E_READ_FAILED = new Parameter<string>(this, @"EEP_E_READ_FAILED");
			_EEP_E_WRITE_FAILED = new Parameter<string>(this, @"EEP_E_WRITE_FAILED");
		}

		#region IModuleContainer

		/// <inheritdoc/>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <inheritdoc/>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <inheritdoc/>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return DefinitionReference;
			}
		}

		/// <inheritdoc/>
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

		#endregion

		#endregion

		#region Public methods

		/// <inheritdoc/>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion
	}
}

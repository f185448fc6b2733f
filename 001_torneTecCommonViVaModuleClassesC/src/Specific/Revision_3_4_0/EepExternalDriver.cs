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


	/// <summary>This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.</summary>
	[ShortNameAttribute("EepExternalDriver")]
	[UUIDAttribute("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
	[CategoryAttribute("EepExternalDriver")]
	[DescriptionAttribute("This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Normal)]
	public class EepExternalDriver : ContainerBase, IEepExternalDriver, IModuleContainer
	{
		#region Fields

		private Parameters<string> _EepSpiReference;
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
				new ContainerPropertyInformation("EepSpiReference", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference" })
		};

		#endregion

		#region Constructors

		/// <summary>Initializes a new instance of this Class using the default constructor.</summary>
		public EepExternalDriver()
		{
			_init();
		}

		/// <summary> Initializes a new instance of <see cref="EepExternalDriver"/>.</summary>
		/// <param name="parent">The parent of ContainerBase.></param>
		/// <param name="name">The container shortname. It is the last part of the ECU Confuguration parameter's path.</param>
		public EepExternalDriver(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region Public properties

		/// <summary>Reference to SPI sequence (required for external EEPROM drivers).</summary>
		[CategoryAttribute("EepExternalDriver")]
		[DefaultValueAttribute("")]
		[DescriptionAttribute("Reference to SPI sequence (required for external EEPROM drivers).")]
		[DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver/EepSpiReference")]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[DisplayNameAttribute("EepSpiReference [1...inf]")]
		[LowerMultiplicityAttribute("1")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		[TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[UpperMultiplicityAttribute("")]
		public IParameters<string> EepSpiReference
		{
			get
			{
				return _EepSpiReference;
			}
		}

		#endregion

		#region Private methods

		private void _init()
		{
			_EepSpiReference = new Parameters<string>(this, @"EepSpiReference", false);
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

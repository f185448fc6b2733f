namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

	///<summary>
	///Container holding all SPI specific published information parameters
	///</summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SpiPublishedInformation")]
	[Description("Container holding all SPI specific published information parameters")]
	[UUID("DSECUC:acda483f-637d-4f9e-ad9d-b46d1a5a2a16")]
	[ShortName("SpiPublishedInformation")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Spi/SpiPublishedInformation")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Fibex)]
	public class SpiPublishedInformation : ContainerBase, ISpiPublishedInformation
	{
		#region fields
		/// <summary>
		/// Storage field for property <see cref="SpiMaxHwUnit"/>
		/// </summary>
		private Parameter<long> _SpiMaxHwUnit;
		#endregion

		#region constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public SpiPublishedInformation()
		{
			_init();
		}

		/// <summary>
		/// Constructor that takes parent container as input
		/// </summary>
		public SpiPublishedInformation(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion

		#region properties
		/// <shortdesc>
		/// Number of different SPI hardware microcontroller peripherals (units/busses) available and handled by this SPI Handler/Driver module.
		/// </shortdesc>
		[Category("SpiPublishedInformation")]
		[Description("Number of different SPI hardware microcontroller peripherals (units/busses) available and handled by this SPI Handler/Driver module.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit")]
		[MinValue("0")]
		[MaxValue("18446744073709551615")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_INTEGER_PARAM)]
		[PropertyType(EnumPropertyType.Normal)]
		public long SpiMaxHwUnit
		{
			get {return _SpiMaxHwUnit.GetValue();}
			set {_SpiMaxHwUnit.SetValue(value);}
		}
		#endregion

		#region privateInits
		private void _init()
		{
			_SpiMaxHwUnit = new Parameter<long>(this, "SpiMaxHwUnit");
		}
		#endregion

		#region utility methods
		private static readonly ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("SpiMaxHwUnit",  EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit"}),
		};

		/// <summary>
		/// Returns information about available properties along with information about their origin (AUTOSAR or user)
		/// and the underlying AUTOSAR items
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion

		#region explicit interface methods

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

		#endregion

		}
		}

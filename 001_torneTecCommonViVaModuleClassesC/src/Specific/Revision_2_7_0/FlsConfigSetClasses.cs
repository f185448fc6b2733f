namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using torneTec;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

	/// <summary>
	/// This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("FlsExternalDriver")]
	[Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
	[UUID("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
	[ShortName("FlsExternalDriver")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Sequence)]
	public class FlsExternalDriver : ContainerBase, IFlsExternalDriver  
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public FlsExternalDriver()
			: base()
		{
			_init();
		}
		
		/// <summary>
		/// Constructor with parent and name
		/// </summary>
		public FlsExternalDriver(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		
		Parameters<string> _FlsSpiReference;

		/// <summary>
		/// Reference to SPI sequence (required for external Flash drivers).
		/// </summary>
		[Category("FlsExternalDriver")]
		[Description("Reference to SPI sequence (required for external Flash drivers).")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference")]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[DisplayName("FlsSpiReference [1...inf]")]
		[ParameterType(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.List)]
		[DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> FlsSpiReference
		{
			get
			{
				return _FlsSpiReference;
			}
		}

		private void _init()
		{
			_FlsSpiReference = new Parameters<string>(this, "FlsSpiReference", false);
		}
	
		static ContainerPropertyInformation[] propertyInformation = 
		new ContainerPropertyInformation[]
		{
			 new ContainerPropertyInformation( "FlsSpiReference", EnumPropertyType.List, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference"})
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}


		#region Explicit member access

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

	/// <summary>
	/// List of flashable sectors and pages.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("FlsSectorList")]
	[Description("List of flashable sectors and pages.")]
	[UUID("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
	[ShortName("FlsSectorList")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Sequence)]
	public class FlsSectorList : ContainerBase, IFlsSectorList  
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public FlsSectorList()
			: base()
		{
			_init();
		}
		
		/// <summary>
		/// Constructor with parent and name
		/// </summary>
		public FlsSectorList(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		
		Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.FlsSector, IFlsSector> _FlsSector;

		/// <summary>
		/// Configuration description of a flashable sector
		/// </summary>
		[Category("FlsSector")]
		[Description("Configuration description of a flashable sector")]
		[UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
		[ShortName("FlsSector")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<IFlsSector> FlsSector
		{
			get
			{
				return _FlsSector;
			}
		}

		private void _init()
		{
			_FlsSector = new Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0.FlsSector, IFlsSector>(this, false);
		}
	
		static ContainerPropertyInformation[] propertyInformation = 
		new ContainerPropertyInformation[]
		{
			 new ContainerPropertyInformation( "FlsSector", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector"})
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}


		#region Explicit member access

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

	/// <summary>
	/// Configuration description of a flashable sector
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("FlsSector")]
	[Description("Configuration description of a flashable sector")]
	[UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
	[ShortName("FlsSector")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Sequence)]
	public class FlsSector : ContainerBase, IFlsSector  
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public FlsSector()
			: base()
		{
			_init();
		}
		
		/// <summary>
		/// Constructor with parent and name
		/// </summary>
		public FlsSector(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		
		Parameter<long> _FlsNumberOfSectors;

		/// <summary>
		/// Number of continuous sectors with identical values for FlsSectorSize and
		/// </summary>
		[Category("FlsSector")]
		[Description("Number of continuous sectors with identical values for FlsSectorSize and")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Primitive)]
		public long FlsNumberOfSectors
		{
			get
			{
				return _FlsNumberOfSectors.GetValue();
			}
			set
			{
				_FlsNumberOfSectors.SetValue(value);
			}
		}
		
		Parameter<long> _FlsPageSize;

		/// <summary>
		/// Size of one page of this sector.
		/// </summary>
		[Category("FlsSector")]
		[Description("Size of one page of this sector.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Primitive)]
		public long FlsPageSize
		{
			get
			{
				return _FlsPageSize.GetValue();
			}
			set
			{
				_FlsPageSize.SetValue(value);
			}
		}
		
		Parameter<long> _FlsSectorSize;

		/// <summary>
		/// Size of this sector.
		/// </summary>
		[Category("FlsSector")]
		[Description("Size of this sector.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Primitive)]
		public long FlsSectorSize
		{
			get
			{
				return _FlsSectorSize.GetValue();
			}
			set
			{
				_FlsSectorSize.SetValue(value);
			}
		}
		
		Parameter<long> _FlsSectorStartaddress;

		/// <summary>
		/// Start address of this sector.
		/// </summary>
		[Category("FlsSector")]
		[Description("Start address of this sector.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Primitive)]
		public long FlsSectorStartaddress
		{
			get
			{
				return _FlsSectorStartaddress.GetValue();
			}
			set
			{
				_FlsSectorStartaddress.SetValue(value);
			}
		}

		private void _init()
		{
			_FlsNumberOfSectors = new Parameter<long>(this, "FlsNumberOfSectors");
			_FlsPageSize = new Parameter<long>(this, "FlsPageSize");
			_FlsSectorSize = new Parameter<long>(this, "FlsSectorSize");
			_FlsSectorStartaddress = new Parameter<long>(this, "FlsSectorStartaddress");
		}
	
		static ContainerPropertyInformation[] propertyInformation = 
		new ContainerPropertyInformation[]
		{
			 new ContainerPropertyInformation( "FlsNumberOfSectors", EnumPropertyType.Primitive, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors"}), 
			 new ContainerPropertyInformation( "FlsPageSize", EnumPropertyType.Primitive, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize"}), 
			 new ContainerPropertyInformation( "FlsSectorSize", EnumPropertyType.Primitive, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize"}), 
			 new ContainerPropertyInformation( "FlsSectorStartaddress", EnumPropertyType.Primitive, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress"})
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}


		#region Explicit member access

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

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;


	///<summary>
	///Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints
	///</summary>
	[UUID("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
	[ShortName("DapContext")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Dap/DapContext")]
	[Category("DapContext")]
	[Description("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Simple)]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class DapContext : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Current.IDapContext, IModuleContainer
	{
		#region Constructors
		public DapContext()
		{
			this.init();
		}
		public DapContext(IContainerHome parent,string name) : base(parent, name)
		{
			this.init();
		}
		#endregion

		#region NamedLists
		///<summary>
		///All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.
		///</summary>
		[Category("DapGroup")]
		[Description("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.")]
		[UUID("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc")]
		[ShortName("DapGroup")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup")]
		[PropertyType(EnumPropertyType.NamedList)]
		[Browsable(false)]
		public IContainers<IDapGroup> DapGroup {get { return _DapGroup; }  }
		#endregion

		#region SimpleElements
		///<summary>
		///Describes the type of context where the data access points are used, e.g. 'IoPoints', 'TestPoints', or 'RawDataAccessPoints'.
		///</summary>
		[Category("DapContext")]
		[Description("Describes the type of context where the data access points are used, e.g. 'IoPoints', 'TestPoints', or 'RawDataAccessPoints'.")]
		[DefaultValue("")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext/DapContextKind")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Simple)]
		public Common.ViVaModuleInterfaces.Interfaces.Current.EnumDapContextKind DapContextKind
		{
			get
			{
				return this._DapContextKind.GetValue();
			}
			set
			{
				this._DapContextKind.SetValue(value);
			}
		}
		#endregion
		#region Fields
		private Parameter<Common.ViVaModuleInterfaces.Interfaces.Current.EnumDapContextKind> _DapContextKind;
		private Containers<DapGroup, IDapGroup> _DapGroup;
		#endregion

		#region PropertyTable
		private void init()
		{
			this._DapContextKind = new Parameter<Common.ViVaModuleInterfaces.Interfaces.Current.EnumDapContextKind>(this, "DapContextKind");
			this._DapGroup= new Containers<DapGroup, IDapGroup>(this, false);
		}

		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("DapContextKind", EnumPropertyType.Simple,new string[] {"/torneTec_Sim/Dap/DapContext/DapContextKind"}){},
			new ContainerPropertyInformation("DapGroup", EnumPropertyType.NamedList,new string[] {"/torneTec_Sim/Dap/DapContext/DapGroup"}){},
		};

		/// <summary>
		/// Get a list of property informations for this container class regarding simple parameters and nested containers.
		/// This function is generated automatically for each class. A different behavior is not available at the moment.
		/// </summary>
		/// <returns>A list of property informations.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion
		#region ExplicitInterfaceImplementation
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

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using torneTec;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;


	///<summary>
	///The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model.
	///</summary>
	[UUID("DSECUC:c39c2653-4475-419f-9a1f-46c26d6b21fe")]
	[ShortName("Dap")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Dap")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	[Category("Dap")]
	[Description("The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model.")]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class Dap : Module, Common.ViVaModuleInterfaces.Interfaces.Current.IDap
		, Common.ViVaModuleInterfaces.Interfaces.Current.IDap_DapContext
	{
		#region Constructors
		public Dap(ModuleManager moduleManager) : base(moduleManager)
		{
			this.NamespaceURI = "http://autosar.org/schema/r4.0";
			this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			this.RefinedModuleDefinition = "";
			this.DefinitionReference = "/torneTec_Sim/Dap";
			this.parameterDefinitionVersion = "3.4.0";
		_DapContext= new Containers<DapContext, IDapContext>(this, false);
		}
		#endregion

		public override Type ImplementedInterface
		{
			get
			{
				return typeof(Common.ViVaModuleInterfaces.Interfaces.Current.IDap);
			}
		}

		#region NamedLists
		///<summary>
		///Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints
		///</summary>
		[Category("DapContext")]
		[Description("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
		[UUID("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
		[ShortName("DapContext")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Dap/DapContext")]
		[PropertyType(EnumPropertyType.NamedList)]
		[Browsable(false)]
		public IContainers<IDapContext> DapContext {get { return _DapContext; }  }
		#endregion

		#region SimpleElements
		#endregion
		#region Fields
		private Containers<DapContext, IDapContext> _DapContext;
		#endregion
		#region PropertyTable

		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("DapContext", EnumPropertyType.NamedList,new string[] {"/torneTec_Sim/Dap/DapContext"}){},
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
		#endregion

	}

}

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

	/// <summary>
	/// This container holds the configuration of a single CAN Driver.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("Can")]
	[Description("This container holds the configuration of a single CAN Driver.")]
    [UUIDAttribute("DSECUC:a0cdfb22-0016-42f7-bca9-e4439a34ab37")]
	[ShortNameAttribute("Can")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Can")]
	[SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
	[SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	public class Can : Module, ICan,
		ICan_CanConfigSet,
		ICan_CanGeneral
	{

		#region Fields

		private Container<CanConfigSet> _CanConfigSet = null;
		private Container<CanGeneral> _CanGeneral = null;
		#endregion
		#region Constructors, loading, initialization

		/// <summary>
		/// The constructor for Class
		/// </summary>
		public Can(ModuleManager moduleManager):base(moduleManager)
		{
			NamespaceURI = @"http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Can";
			DefinitionReference = @"/torneTec_Sim/Can";
			parameterDefinitionVersion = "2.10.0";
			_CanConfigSet = new Container<CanConfigSet>(this);
			_CanGeneral = new Container<CanGeneral>(this);
		}

		public override System.Type ImplementedInterface
		{
			get
			{
			return typeof(ICan);
			}
		}
		#endregion
		#region Properties, Indexers
		
		/// <summary>
		/// This container contains the configuration parameters and sub containers of the AUTOSAR Can module.
		/// </summary>
		[Category("CanConfigSet")]
		[Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
		[UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
		[ShortNameAttribute("CanConfigSet")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public ICanConfigSet CanConfigSet
		{
			get
			{
				return _CanConfigSet.Item;
			}
		}



		/// <summary>
		/// This container contains the parameters related each CAN Driver Unit.
		/// </summary>
		[Category("CanGeneral")]
		[Description("This container contains the parameters related each CAN Driver Unit.")]
		[UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
		[ShortNameAttribute("CanGeneral")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]
		[PropertyType(EnumPropertyType.CONTAINER)]
		[Browsable(false)]
		public ICanGeneral CanGeneral
		{
			get
			{
				return _CanGeneral.Item;
			}
		}




		#endregion

		/// <summary>
		/// get information about the properties of the container
		/// </summary>
		/// <returns>PropertyInformation</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation ()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation("CanConfigSet", EnumPropertyType.CONTAINER,new [] {"/torneTec_Sim/Can/CanConfigSet"}),				new ContainerPropertyInformation("CanGeneral", EnumPropertyType.CONTAINER,new [] {"/torneTec_Sim/Can/CanGeneral"}),				};

	}
}

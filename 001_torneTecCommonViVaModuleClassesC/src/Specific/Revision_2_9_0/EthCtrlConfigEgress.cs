using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	/// <version>25.2.0.523</version>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Description("Configuration of one Ethernet controler egress behavior.")]
	[Category("EthCtrlConfigEgress")]
	[UUID("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
	[ContainerType(EnumContainerType.MultipleContainer)]
	[ShortName("EthCtrlConfigEgress")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
	[Browsable(false)]
	public class EthCtrlConfigEgress : ContainerBase, IEthCtrlConfigEgress, IModuleContainer
	{
		private Parameter<string> _EthCtrlConfigEgressLastSchedulerRef;
		private Containers<EthCtrlConfigEgressFifo,IEthCtrlConfigEgressFifo> _EthCtrlConfigEgressFifo;
		private Containers<EthCtrlConfigScheduler,IEthCtrlConfigScheduler> _EthCtrlConfigScheduler;
		private Containers<EthCtrlConfigShaper,IEthCtrlConfigShaper> _EthCtrlConfigShaper;

		#region ----- Container Properties -----

		[Category("EthCtrlConfigEgress")]
		[Description("Reference to the scheduler which is the last in the egress structure.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef")]
		[DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string EthCtrlConfigEgressLastSchedulerRef
		{
			get => _EthCtrlConfigEgressLastSchedulerRef.GetValue();
			set => _EthCtrlConfigEgressLastSchedulerRef.SetValue(value);
		}

		[Category("EthCtrlConfigEgressFifo")]
		[Description("Represents a Fifo at the egress side.")]
		[UUID("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
		[ShortName("EthCtrlConfigEgressFifo")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
		[PropertyType(EnumPropertyType.SubContainer)]
		[Browsable(false)]
		public IContainers<IEthCtrlConfigEgressFifo> EthCtrlConfigEgressFifo => _EthCtrlConfigEgressFifo;

		[Category("EthCtrlConfigScheduler")]
		[Description("Represents a Scheduler on the egress side.")]
		[UUID("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
		[ShortName("EthCtrlConfigScheduler")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
		[PropertyType(EnumPropertyType.SubContainer)]
		[Browsable(false)]
		public IContainers<IEthCtrlConfigScheduler> EthCtrlConfigScheduler => _EthCtrlConfigScheduler;

		[Category("EthCtrlConfigShaper")]
		[Description("Represents a Shaper an the egress side.")]
		[UUID("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
		[ShortName("EthCtrlConfigShaper")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
		[PropertyType(EnumPropertyType.SubContainer)]
		[Browsable(false)]
		public IContainers<IEthCtrlConfigShaper> EthCtrlConfigShaper => _EthCtrlConfigShaper;

		#endregion


		/// <summary>
		/// Initializes the container EthCtrlConfigEgress
		/// </summary>
		public EthCtrlConfigEgress():
			base()
		{
			_init();
		}

		/// <summary>
		/// Creates an instance of container EthCtrlConfigEgress and sets the parent.
		/// </summary>
		/// <param name="parent">The parent item.</param>
		/// <param name="name">The name of the instance. The name of the instance is used by some parents to identify their items.</param>
		public EthCtrlConfigEgress(IContainerHome parent, string name):
			base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// Initializes this container.
		/// </summary>
		private void _init()
		{
			_EthCtrlConfigEgressLastSchedulerRef = new Parameter<string>(this,"EthCtrlConfigEgressLastSchedulerRef");
			_EthCtrlConfigEgressFifo = new Containers<EthCtrlConfigEgressFifo,IEthCtrlConfigEgressFifo>(this, false);
			_EthCtrlConfigScheduler = new Containers<EthCtrlConfigScheduler,IEthCtrlConfigScheduler>(this, false);
			_EthCtrlConfigShaper = new Containers<EthCtrlConfigShaper,IEthCtrlConfigShaper>(this, false);
		}

		/// <summary>
		/// Returns information about the properties of this container
		/// </summary>
		/// <returns>Returns information about the properties of this container</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("EthCtrlConfigEgressLastSchedulerRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef"}),
			new ContainerPropertyInformation("EthCtrlConfigEgressFifo", EnumPropertyType.SubContainer, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo"}),
			new ContainerPropertyInformation("EthCtrlConfigScheduler", EnumPropertyType.SubContainer, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler"}),
			new ContainerPropertyInformation("EthCtrlConfigShaper", EnumPropertyType.SubContainer, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper"}),
		};

		void IModuleContainer.SetName(string name)
		{
			this.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return this.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference => DefinitionReference;

		string IModuleContainer.Description { get => Description; set => Description = value; }
	}
}

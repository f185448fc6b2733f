/*
 * Models one egress configuration node of an Ethernet controller configuration tree as a container
 * object. It holds a single string reference naming the last scheduler, plus three child
 * collections for FIFOs, schedulers and shapers. Either constructor runs _init, which creates the
 * backing parameter and collection objects with this container as owner, so every property
 * accessor afterwards just delegates to them. GetPropertyInformation exposes a static table
 * describing the same four members by name, kind and definition path. The explicit
 * IModuleContainer members forward naming, definition and description access to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System.ComponentModel;
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

	/// <summary>
	/// Configuration of one Ethernet controler egress behavior.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("EthCtrlConfigEgress")]
	[DescriptionAttribute("Configuration of one Ethernet controler egress behavior.")]
	[UUID("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
	[ShortName("EthCtrlConfigEgress")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ContainerDef)]
	public class EthCtrlConfigEgress : ContainerBase, IEthCtrlConfigEgress
	{

		#region Constructors

		/// <summary>
		/// The parameterless form leaves parent and name to the base defaults. _init still has to
		/// run, because every property dereferences a field it creates and would otherwise throw
		/// NullReferenceException.
		/// </summary>
		public EthCtrlConfigEgress()
		{
            _init();
		}

		/// <summary>
		/// The base constructor attaches the new container under parent with the given name, and it
		/// completes before _init builds the child objects that receive this as their owner.
		/// </summary>
		public EthCtrlConfigEgress(IContainerHome parent, string name)
			: base(parent, name)
		{
            _init();
        }

		#endregion

		#region Parameters

		#region EthCtrlConfigEgressLastSchedulerRef
		/// <summary>
		/// Backing object for the scheduler reference, which holds the value as a string path
		/// rather than an object. The DestinationRef attribute on the property below names the
		/// scheduler container definition the path is meant to point at.
		/// </summary>
		IParameter<string> _EthCtrlConfigEgressLastSchedulerRef;

		/// <summary>
		/// Reference to the scheduler which is the last in the egress structure.
		/// </summary>

		[CategoryAttribute("EthCtrlConfigEgress")]
		[DescriptionAttribute("Reference to the scheduler which is the last in the egress structure.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef")]
		[ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string EthCtrlConfigEgressLastSchedulerRef
		{
			// Reads through the parameter object on each call; this class keeps no copy of its
			// own.
			get
			{
				return _EthCtrlConfigEgressLastSchedulerRef.GetValue();
			}
			// Passes the string straight to SetValue. This class does not check that the path
			// resolves to one of the EthCtrlConfigScheduler children.
			set
			{
				_EthCtrlConfigEgressLastSchedulerRef.SetValue(value);
			}
		}


		#endregion


		#endregion

		#region Containers


		#region EthCtrlConfigEgressFifo

		/// <summary>
		/// Child collection typed by both the concrete class and its interface. The property below
		/// exposes it only as the interface collection, so callers work through
		/// IEthCtrlConfigEgressFifo.
		/// </summary>
		Containers<EthCtrlConfigEgressFifo, IEthCtrlConfigEgressFifo> _EthCtrlConfigEgressFifo;

		/// <summary>
		/// Represents a Fifo at the egress side.
		/// </summary>

		[CategoryAttribute("EthCtrlConfigEgressFifo")]
		[DescriptionAttribute("Represents a Fifo at the egress side.")]
		[UUID("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
		[ShortName("EthCtrlConfigEgressFifo")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
		[PropertyType(EnumPropertyType.OptionalAggregated)]
		[Browsable(false)]
		public IContainers<IEthCtrlConfigEgressFifo> EthCtrlConfigEgressFifo {
			// Returns the collection instance created in _init on every call, so changes made
			// through one caller are seen by every later caller.
			get {
				return _EthCtrlConfigEgressFifo;
			}
		}
		#endregion

		#region EthCtrlConfigScheduler

		/// <summary>
		/// Scheduler collection. Its attributes give a lower multiplicity of one, unlike the FIFO
		/// and shaper collections, which may be empty.
		/// </summary>
		Containers<EthCtrlConfigScheduler, IEthCtrlConfigScheduler> _EthCtrlConfigScheduler;

		/// <summary>
		/// Represents a Scheduler on the egress side.
		/// </summary>

		[CategoryAttribute("EthCtrlConfigScheduler")]
		[DescriptionAttribute("Represents a Scheduler on the egress side.")]
		[UUID("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
		[ShortName("EthCtrlConfigScheduler")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
		[PropertyType(EnumPropertyType.OptionalAggregated)]
		[Browsable(false)]
		public IContainers<IEthCtrlConfigScheduler> EthCtrlConfigScheduler {
			get {
				return _EthCtrlConfigScheduler;
			}
		}
		#endregion

		#region EthCtrlConfigShaper

		/// <summary>
		/// Shaper collection, built and exposed the same way as the FIFO and scheduler collections.
		/// </summary>
		Containers<EthCtrlConfigShaper, IEthCtrlConfigShaper> _EthCtrlConfigShaper;

		/// <summary>
		/// Represents a Shaper an the egress side.
		/// </summary>

		[CategoryAttribute("EthCtrlConfigShaper")]
		[DescriptionAttribute("Represents a Shaper an the egress side.")]
		[UUID("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
		[ShortName("EthCtrlConfigShaper")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
		[PropertyType(EnumPropertyType.OptionalAggregated)]
		[Browsable(false)]
		public IContainers<IEthCtrlConfigShaper> EthCtrlConfigShaper {
			get {
				return _EthCtrlConfigShaper;
			}
		}
		#endregion

		#endregion


		/// <summary>
		/// Creates every backing member with this container as owner. The string name passed for
		/// the parameter must stay equal to its property name and to the first field of its
		/// propertyInformation entry. All three collections receive the same false argument.
		/// </summary>
		private void _init()
		{

			_EthCtrlConfigEgressLastSchedulerRef = new Parameter<string>(this, "EthCtrlConfigEgressLastSchedulerRef"); 

			_EthCtrlConfigEgressFifo = new Containers<EthCtrlConfigEgressFifo, IEthCtrlConfigEgressFifo>(this, false); 

			_EthCtrlConfigScheduler = new Containers<EthCtrlConfigScheduler, IEthCtrlConfigScheduler>(this, false); 

			_EthCtrlConfigShaper = new Containers<EthCtrlConfigShaper, IEthCtrlConfigShaper>(this, false); 
		}


		/// <summary>
		/// Returns the static table without copying it, so every instance hands out the same array.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

        /// <summary>
        /// Shared by all instances and built once for the type. Each entry pairs a member name with
        /// its property kind and the definition path from that member's DefinitionRef attribute, in
        /// declaration order.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EthCtrlConfigEgressLastSchedulerRef", EnumPropertyType.Reference, new string[] {
                    "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef"}),
            new ContainerPropertyInformation("EthCtrlConfigEgressFifo", EnumPropertyType.OptionalAggregated, new string[] {
                    "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo"}),
            new ContainerPropertyInformation("EthCtrlConfigScheduler", EnumPropertyType.OptionalAggregated, new string[] {
                    "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler"}),
            new ContainerPropertyInformation("EthCtrlConfigShaper", EnumPropertyType.OptionalAggregated, new string[] {
                    "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper"})
            };
		/// <summary>
		/// These explicit interface members are reachable only through an IModuleContainer
		/// reference and simply forward to the ContainerBase implementations.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Returns whatever ContainerBase decides about the proposed name; no extra rule is added
		/// here.
		/// </summary>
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

		/// <summary>
		/// Both accessors go to base.Description, so a description set through the interface is the
		/// same value read through ContainerBase.
		/// </summary>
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
	}
}

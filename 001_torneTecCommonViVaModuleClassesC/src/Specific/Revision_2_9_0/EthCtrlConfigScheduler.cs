/*
 * Models a scheduler container on an Ethernet controller's egress side; its only content is a
 * collection of predecessor child containers. Both constructors lead into _init, which creates
 * that collection owned by this scheduler. The EthCtrlConfigSchedulerPredecessor property exposes
 * the collection through an interface view. GetPropertyInformation reports the one child property
 * from a static table, and the explicit IModuleContainer members pass name and description
 * handling to ContainerBase.
 */
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// A lower multiplicity of 1 declares at least one scheduler under its parent, and the
    /// definition path places it beneath EthCtrlConfigEgress.
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"EthCtrlConfigScheduler")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
	[global::System.ComponentModel.Browsable(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Unknown)]
    [global::System.ComponentModel.Category("EthCtrlConfigScheduler")]
    [global::System.ComponentModel.Description(@"Represents a Scheduler on the egress side.")]
    public class EthCtrlConfigScheduler :
		global::torneTec.CmnEcuConfigBaseServices.ContainerBase,
		global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfigScheduler
	{
        /// <summary>
        /// No parent or name reaches the base here, but the predecessor collection is still
        /// created, so the property is not left unset.
        /// </summary>
        public EthCtrlConfigScheduler() => _init();

		/// <summary>
		/// The base constructor attaches parent and name first; only then does _init create the
		/// child collection with this scheduler as owner.
		/// </summary>
		public EthCtrlConfigScheduler(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) => _init();

		/// <summary>
		/// Only _init assigns this field. The first type argument is the concrete predecessor
		/// class, and the second is the interface that callers see through the property.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigSchedulerPredecessor, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfigSchedulerPredecessor> _EthCtrlConfigSchedulerPredecessor;
		/// <summary>
		/// A lower multiplicity of 1 marks at least one predecessor as required. The property has
		/// no setter, so the collection stays the object that _init built.
		/// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"EthCtrlConfigSchedulerPredecessor")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [global::System.ComponentModel.Category("EthCtrlConfigSchedulerPredecessor")]
        [global::System.ComponentModel.Description(@"Defines an ordered list of predecessors for this scheduler.")]
        [global::System.ComponentModel.Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfigSchedulerPredecessor> EthCtrlConfigSchedulerPredecessor { get => _EthCtrlConfigSchedulerPredecessor; }

		private void _init()
		{
			_EthCtrlConfigSchedulerPredecessor = new global::torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfigSchedulerPredecessor, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfigSchedulerPredecessor>(this, false);
		}

		/// <summary>
		/// One array is shared by all schedulers; its entry's name and path must stay identical to
		/// the property name and the property's DefinitionRef attribute.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
			new ContainerPropertyInformation(@"EthCtrlConfigSchedulerPredecessor", EnumPropertyType.Container, new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor"}),
		};

		/// <summary>
		/// Returns the static array directly rather than building a new sequence.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

		/// <summary>
		/// These forward to ContainerBase, so code holding an IModuleContainer reference gets the
		/// base behaviour unchanged.
		/// </summary>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) { base.SetName(name); }
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
		global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get => base.DefinitionReference; }
		global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description { get => base.Description; set => base.Description = value; }
	}
}

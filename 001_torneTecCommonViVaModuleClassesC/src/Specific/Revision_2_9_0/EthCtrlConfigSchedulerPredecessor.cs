/*
 * Models one predecessor entry of an egress scheduler as two required values: an integer order and
 * a string choice reference to the predecessor container. Each value lives in a Parameter wrapper
 * that _init creates, with this container as owner and the property's own name as key. The public
 * properties only forward reads and writes to those wrappers. A static table lists both properties
 * for GetPropertyInformation, with kinds Parameter and Reference. The explicit IModuleContainer
 * members hand naming and description to ContainerBase.
 */
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// Its UUID, short name and definition path equal those on the
    /// EthCtrlConfigSchedulerPredecessor property of EthCtrlConfigScheduler, which uses this class
    /// as the element type of its predecessor collection.
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"EthCtrlConfigSchedulerPredecessor")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
	[global::System.ComponentModel.Browsable(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Unknown)]
    [global::System.ComponentModel.Category("EthCtrlConfigSchedulerPredecessor")]
    [global::System.ComponentModel.Description(@"Defines an ordered list of predecessors for this scheduler.")]
    public class EthCtrlConfigSchedulerPredecessor :
		global::torneTec.CmnEcuConfigBaseServices.ContainerBase,
		global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfigSchedulerPredecessor
	{
        /// <summary>
        /// Even without a parent or name, both Parameter wrappers exist once this constructor
        /// returns.
        /// </summary>
        public EthCtrlConfigSchedulerPredecessor() => _init();

		/// <summary>
		/// Base setup with parent and name happens before _init, so the wrappers are created for a
		/// container that is already attached.
		/// </summary>
		public EthCtrlConfigSchedulerPredecessor(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) => _init();

		/// <summary>
		/// Backs the order value; the public property is a plain non-nullable long, which matches
		/// the declared multiplicity of exactly one.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64> _EthCtrlConfigSchedulerPredecessorOrder;
		/// <summary>
		/// The attributes declare an INTEGER parameter with a minimum of 0. The getter and setter
		/// pass values straight to the wrapper, and this class contains no bounds check.
		/// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"18446744073709551615")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [global::System.ComponentModel.Category("EthCtrlConfigSchedulerPredecessor")]
        [global::System.ComponentModel.Description(@"Defines the order of the scheduler predecessors.")]
        [global::System.ComponentModel.DefaultValue("")]
        public global::System.Int64 EthCtrlConfigSchedulerPredecessorOrder { get => _EthCtrlConfigSchedulerPredecessorOrder.GetValue(); set => _EthCtrlConfigSchedulerPredecessorOrder.SetValue(value); }
		/// <summary>
		/// Backs the predecessor reference, which is held as a string path and not as an object
		/// reference.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String> _EthCtrlConfigSchedulerPredecessorRef;
		/// <summary>
		/// This is a CHOICE_REFERENCE with three DestinationRef attributes, so the target may be an
		/// egress FIFO, another scheduler or a shaper container; exactly one reference is required.
		/// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef")]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.CHOICE_REFERENCE)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Reference)]
        [global::System.ComponentModel.Category("EthCtrlConfigSchedulerPredecessor")]
        [global::System.ComponentModel.Description(@"Choice reference to the scheduler predecessor.")]
        [global::System.ComponentModel.DefaultValue("")]
        public global::System.String EthCtrlConfigSchedulerPredecessorRef { get => _EthCtrlConfigSchedulerPredecessorRef.GetValue(); set => _EthCtrlConfigSchedulerPredecessorRef.SetValue(value); }

		/// <summary>
		/// Each name passed here equals the property it backs and the matching entry in
		/// propertyInformation, so renaming one without the others breaks that match.
		/// </summary>
		private void _init()
		{
			_EthCtrlConfigSchedulerPredecessorOrder = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64>(this, "EthCtrlConfigSchedulerPredecessorOrder");
			_EthCtrlConfigSchedulerPredecessorRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String>(this, "EthCtrlConfigSchedulerPredecessorRef");
		}

		/// <summary>
		/// Entries follow the declaration order, with the order parameter first and the reference
		/// second. Each entry's kind mirrors the property's PropertyType attribute.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
			new ContainerPropertyInformation(@"EthCtrlConfigSchedulerPredecessorOrder", EnumPropertyType.Parameter, new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder"}),
			new ContainerPropertyInformation(@"EthCtrlConfigSchedulerPredecessorRef", EnumPropertyType.Reference, new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef"}),
		};

		/// <summary>
		/// Every instance and every call get this same static array.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

		/// <summary>
		/// These explicit IModuleContainer members run only through that interface and delegate to
		/// ContainerBase without extra checks.
		/// </summary>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) { base.SetName(name); }
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
		global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get => base.DefinitionReference; }
		global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description { get => base.Description; set => base.Description = value; }
	}
}

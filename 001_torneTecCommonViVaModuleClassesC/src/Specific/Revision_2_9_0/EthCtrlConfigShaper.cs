/*
 * Models an optional shaper container on an Ethernet controller's egress side. It holds an
 * optional idle slope and one required reference to the egress FIFO that feeds it. _init creates a
 * Parameter wrapper for each value, keyed by the property name and owned by this shaper, and the
 * public properties forward reads and writes to those wrappers. A static table lists both
 * properties for GetPropertyInformation, and the explicit IModuleContainer members pass naming and
 * description to ContainerBase.
 */
using System.Collections.Generic;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// A lower multiplicity of 0 lets an egress configuration have no shaper at all; the definition
    /// path places shapers beside schedulers under EthCtrlConfigEgress.
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"EthCtrlConfigShaper")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
	[global::System.ComponentModel.Browsable(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Unknown)]
    [global::System.ComponentModel.Category("EthCtrlConfigShaper")]
    [global::System.ComponentModel.Description(@"Represents a Shaper an the egress side.")]
    public class EthCtrlConfigShaper :
		global::torneTec.CmnEcuConfigBaseServices.ContainerBase,
		global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfigShaper
	{
        /// <summary>
        /// Builds both wrappers even when no parent or name is given.
        /// </summary>
        public EthCtrlConfigShaper() => _init();

		/// <summary>
		/// The base constructor records parent and name before _init runs, so the wrappers are
		/// created with an attached owner.
		/// </summary>
		public EthCtrlConfigShaper(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name) => _init();

		/// <summary>
		/// Wraps a nullable long, so the slope can be left without a value, which matches its lower
		/// multiplicity of 0.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<global::System.Int64>> _EthCtrlConfigShaperIdleSlope;
		/// <summary>
		/// According to the description, the unit is bits per second, so a value of 1000000 stands
		/// for one megabit per second. The attributes declare a minimum of 0, and the accessors
		/// forward to the wrapper with no check here.
		/// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute(@"0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute(@"18446744073709551615")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [global::System.ComponentModel.Category("EthCtrlConfigShaper")]
        [global::System.ComponentModel.Description(@"Defines the increase of credit in bits per second for the AVB shaper.")]
        [global::System.ComponentModel.DefaultValue("")]
        public global::System.Nullable<global::System.Int64> EthCtrlConfigShaperIdleSlope { get => _EthCtrlConfigShaperIdleSlope.GetValue(); set => _EthCtrlConfigShaperIdleSlope.SetValue(value); }
		/// <summary>
		/// Backs the FIFO reference, which is stored as a string path.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String> _EthCtrlConfigShaperPredecessorFifoRef;
		/// <summary>
		/// Unlike the choice reference in EthCtrlConfigSchedulerPredecessor, this is a plain
		/// REFERENCE with one DestinationRef. The attributes therefore admit only an egress FIFO
		/// container as target, and exactly one is required.
		/// </summary>
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef")]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Reference)]
        [global::System.ComponentModel.Category("EthCtrlConfigShaper")]
        [global::System.ComponentModel.Description(@"Reference to the fifo which is the predecessor for this shaper.")]
        [global::System.ComponentModel.DefaultValue("")]
        public global::System.String EthCtrlConfigShaperPredecessorFifoRef { get => _EthCtrlConfigShaperPredecessorFifoRef.GetValue(); set => _EthCtrlConfigShaperPredecessorFifoRef.SetValue(value); }

		/// <summary>
		/// Wrapper names match the property names and the propertyInformation entries. The nullable
		/// type argument keeps the idle slope optional, while the FIFO reference is a plain string.
		/// </summary>
		private void _init()
		{
			_EthCtrlConfigShaperIdleSlope = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<global::System.Int64>>(this, "EthCtrlConfigShaperIdleSlope");
			_EthCtrlConfigShaperPredecessorFifoRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String>(this, "EthCtrlConfigShaperPredecessorFifoRef");
		}

		/// <summary>
		/// One array is shared by all shapers. Its entry kinds mirror the PropertyType attributes:
		/// Parameter for the slope and Reference for the FIFO link.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
			new ContainerPropertyInformation(@"EthCtrlConfigShaperIdleSlope", EnumPropertyType.Parameter, new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope"}),
			new ContainerPropertyInformation(@"EthCtrlConfigShaperPredecessorFifoRef", EnumPropertyType.Reference, new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef"}),
		};

		/// <summary>
		/// Returns the shared static array directly on every call.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

		/// <summary>
		/// Reachable only through IModuleContainer, each member forwards to the ContainerBase
		/// member of the same name.
		/// </summary>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) { base.SetName(name); }
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
		global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get => base.DefinitionReference; }
		global::System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description { get => base.Description; set => base.Description = value; }
	}
}

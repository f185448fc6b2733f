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
	[Description("Represents a Fifo at the egress side.")]
	[Category("EthCtrlConfigEgressFifo")]
	[UUID("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
	[ContainerType(EnumContainerType.MultipleContainer)]
	[ShortName("EthCtrlConfigEgressFifo")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
	[Browsable(false)]
	public class EthCtrlConfigEgressFifo : ContainerBase, IEthCtrlConfigEgressFifo, IModuleContainer
	{
		private Parameter<long> _EthCtrlConfigEgressFifoBufLenByte;
		private Parameter<long> _EthCtrlConfigEgressFifoBufTotal;
		private Parameter<long> _EthCtrlConfigEgressFifoIdx;
		private Parameters<long> _EthCtrlConfigEgressFifoPriorityAssignment;

		#region ----- Container Properties -----

		[Category("EthCtrlConfigEgressFifo")]
		[Description("Fifo buffer length in bytes.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[MinValue("0")]
		[MaxValue("65535")]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Parameter)]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte")]
		public long EthCtrlConfigEgressFifoBufLenByte
		{
			get => _EthCtrlConfigEgressFifoBufLenByte.GetValue();
			set => _EthCtrlConfigEgressFifoBufLenByte.SetValue(value);
		}

		[Category("EthCtrlConfigEgressFifo")]
		[Description("Fifo buffer count.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[MinValue("0")]
		[MaxValue("65535")]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Parameter)]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal")]
		public long EthCtrlConfigEgressFifoBufTotal
		{
			get => _EthCtrlConfigEgressFifoBufTotal.GetValue();
			set => _EthCtrlConfigEgressFifoBufTotal.SetValue(value);
		}

		[Category("EthCtrlConfigEgressFifo")]
		[Description("Egress Fifo index.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[SymbolicNameValue(false)]
		[MinValue("0")]
		[MaxValue("255")]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Parameter)]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx")]
		public long EthCtrlConfigEgressFifoIdx
		{
			get => _EthCtrlConfigEgressFifoIdx.GetValue();
			set => _EthCtrlConfigEgressFifoIdx.SetValue(value);
		}

		[Category("EthCtrlConfigEgressFifo")]
		[Description("Message egress prority assignment.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[SymbolicNameValue(false)]
		[MinValue("0")]
		[MaxValue("7")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("EthCtrlConfigEgressFifoPriorityAssignment [0...inf]")]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Parameter)]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment")]
		public IParameters<long> EthCtrlConfigEgressFifoPriorityAssignment => _EthCtrlConfigEgressFifoPriorityAssignment;

		#endregion


		/// <summary>
		/// Initializes the container EthCtrlConfigEgressFifo
		/// </summary>
		public EthCtrlConfigEgressFifo():
			base()
		{
			_init();
		}

		/// <summary>
		/// Creates an instance of container EthCtrlConfigEgressFifo and sets the parent.
		/// </summary>
		/// <param name="parent">The parent item.</param>
		/// <param name="name">The name of the instance. The name of the instance is used by some parents to identify their items.</param>
		public EthCtrlConfigEgressFifo(IContainerHome parent, string name):
			base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// Initializes this container.
		/// </summary>
		private void _init()
		{
			_EthCtrlConfigEgressFifoBufLenByte = new Parameter<long>(this,"EthCtrlConfigEgressFifoBufLenByte");
			_EthCtrlConfigEgressFifoBufTotal = new Parameter<long>(this,"EthCtrlConfigEgressFifoBufTotal");
			_EthCtrlConfigEgressFifoIdx = new Parameter<long>(this,"EthCtrlConfigEgressFifoIdx");
			_EthCtrlConfigEgressFifoPriorityAssignment = new Parameters<long>(this,"EthCtrlConfigEgressFifoPriorityAssignment",false);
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
			new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufLenByte", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte"}),
			new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufTotal", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal"}),
			new ContainerPropertyInformation("EthCtrlConfigEgressFifoIdx", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx"}),
			new ContainerPropertyInformation("EthCtrlConfigEgressFifoPriorityAssignment", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment"}),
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

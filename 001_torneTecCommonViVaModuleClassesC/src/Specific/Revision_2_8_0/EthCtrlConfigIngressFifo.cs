using System.CodeDom.Compiler;
using System.Collections.Generic;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	/// <summary>
	/// Represents a Fifo at the ingress side.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("EthCtrlConfigIngressFifo")]
	[System.ComponentModel.Description("Represents a Fifo at the ingress side.")]
	[UUIDAttribute("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
	[ShortName("EthCtrlConfigIngressFifo")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.Normal)]
	public class EthCtrlConfigIngressFifo : ContainerBase, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthCtrlConfigIngressFifo
	{
		Parameter<long> _EthCtrlConfigIngressFifoBufLenByte;
		Parameter<long> _EthCtrlConfigIngressFifoBufTotal;
		Parameter<long> _EthCtrlConfigIngressFifoIdx;
		Parameters<long> _EthCtrlConfigIngressFifoPriorityAssignment;

		public EthCtrlConfigIngressFifo()
		{
			_init();
		}
		
		public EthCtrlConfigIngressFifo(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// Fifo buffer length in bytes.
		/// </summary>
		[System.ComponentModel.Category("EthCtrlConfigIngressFifo")]
		[System.ComponentModel.Description("Fifo buffer length in bytes.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[MinValue("0")]
		[MaxValue("65535")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.ReadWrite)]
		public long EthCtrlConfigIngressFifoBufLenByte
		{
			get
			{
				return _EthCtrlConfigIngressFifoBufLenByte.GetValue();
			}
			set
			{
				_EthCtrlConfigIngressFifoBufLenByte.SetValue(value);
			}
		}

		/// <summary>
		/// Fifo buffer count.
		/// </summary>
		[System.ComponentModel.Category("EthCtrlConfigIngressFifo")]
		[System.ComponentModel.Description("Fifo buffer count.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[MinValue("0")]
		[MaxValue("65535")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.ReadWrite)]
		public long EthCtrlConfigIngressFifoBufTotal
		{
			get
			{
				return _EthCtrlConfigIngressFifoBufTotal.GetValue();
			}
			set
			{
				_EthCtrlConfigIngressFifoBufTotal.SetValue(value);
			}
		}

		/// <summary>
		/// Ingress Fifo index.
		/// </summary>
		[System.ComponentModel.Category("EthCtrlConfigIngressFifo")]
		[System.ComponentModel.Description("Ingress Fifo index.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[MinValue("0")]
		[MaxValue("255")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.ReadWrite)]
		public long EthCtrlConfigIngressFifoIdx
		{
			get
			{
				return _EthCtrlConfigIngressFifoIdx.GetValue();
			}
			set
			{
				_EthCtrlConfigIngressFifoIdx.SetValue(value);
			}
		}

		/// <summary>
		/// Message ingress prority assignment.
		/// </summary>
		[System.ComponentModel.Category("EthCtrlConfigIngressFifo")]
		[System.ComponentModel.Description("Message ingress prority assignment.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[MinValue("0")]
		[MaxValue("7")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("EthCtrlConfigIngressFifoPriorityAssignment [0...inf]")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.ReadWrite)]
		public IParameters<long> EthCtrlConfigIngressFifoPriorityAssignment
		{
			get
			{
				return _EthCtrlConfigIngressFifoPriorityAssignment;
			}
		}

		#region ContainerBase

		private void _init()
		{
			_EthCtrlConfigIngressFifoBufLenByte = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufLenByte");
			_EthCtrlConfigIngressFifoBufTotal = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufTotal");
			_EthCtrlConfigIngressFifoIdx = new Parameter<long>(this, "EthCtrlConfigIngressFifoIdx");
			_EthCtrlConfigIngressFifoPriorityAssignment = new Parameters<long>(this, "EthCtrlConfigIngressFifoPriorityAssignment", false);
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufLenByte", EnumPropertyType.ReadWrite, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte"}),
			new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufTotal", EnumPropertyType.ReadWrite, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal"}),
			new ContainerPropertyInformation("EthCtrlConfigIngressFifoIdx", EnumPropertyType.ReadWrite, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx"}),
			new ContainerPropertyInformation("EthCtrlConfigIngressFifoPriorityAssignment", EnumPropertyType.ReadWrite, new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment"})
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion

		#region IModuleContainer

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
			get { return base.DefinitionReference; }
		}
		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}

		#endregion

	}
}

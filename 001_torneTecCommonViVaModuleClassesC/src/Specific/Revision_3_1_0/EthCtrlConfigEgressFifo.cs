using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Schema;
using System.Collections;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	/// <summary>
	/// Represents a Fifo at the egress side.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthCtrlConfigEgressFifo")]
	[Description("Represents a Fifo at the egress side.")]
	[UUIDAttribute("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
	[ShortNameAttribute("EthCtrlConfigEgressFifo")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Standard)]
	public class EthCtrlConfigEgressFifo: 
		ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfigEgressFifo, IModuleContainer
	{
		private Parameter<Int64> _EthCtrlConfigEgressFifoBufLenByte;
		private Parameter<Int64> _EthCtrlConfigEgressFifoBufTotal;
		private Parameter<Int64> _EthCtrlConfigEgressFifoIdx;
		private Parameters<Int64> _EthCtrlConfigEgressFifoPriorityAssignment;

		public EthCtrlConfigEgressFifo()
		{
			_init();
		}

		public EthCtrlConfigEgressFifo(IContainerHome parent, String name) :
			base(parent, name)
		{
			_init();
		}


		#region Parameters


		/// <summary>
		/// Fifo buffer length in bytes.
		/// </summary>
		[DefaultValue("")]
		[Category("EthCtrlConfigEgressFifo"),
		Description("Fifo buffer length in bytes.")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyTypeAttribute(EnumPropertyType.Multiplicities)]
		public Int64 EthCtrlConfigEgressFifoBufLenByte
		{
			get
			{
				return _EthCtrlConfigEgressFifoBufLenByte.GetValue();
			}
			set
			{
				_EthCtrlConfigEgressFifoBufLenByte.SetValue(value);
			}
		}

		/// <summary>
		/// Fifo buffer count.
		/// </summary>
		[DefaultValue("")]
		[Category("EthCtrlConfigEgressFifo"),
		Description("Fifo buffer count.")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyTypeAttribute(EnumPropertyType.Multiplicities)]
		public Int64 EthCtrlConfigEgressFifoBufTotal
		{
			get
			{
				return _EthCtrlConfigEgressFifoBufTotal.GetValue();
			}
			set
			{
				_EthCtrlConfigEgressFifoBufTotal.SetValue(value);
			}
		}

		/// <summary>
		/// Egress Fifo index.
		/// </summary>
		[DefaultValue("")]
		[Category("EthCtrlConfigEgressFifo"),
		Description("Egress Fifo index.")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyTypeAttribute(EnumPropertyType.Multiplicities)]
		public Int64 EthCtrlConfigEgressFifoIdx
		{
			get
			{
				return _EthCtrlConfigEgressFifoIdx.GetValue();
			}
			set
			{
				_EthCtrlConfigEgressFifoIdx.SetValue(value);
			}
		}

		/// <summary>
		/// Message egress prority assignment.
		/// </summary>
		[DefaultValue("")]
		[Category("EthCtrlConfigEgressFifo"),
		Description("Message egress prority assignment.")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("7")]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[DisplayName("EthCtrlConfigEgressFifoPriorityAssignment [0...inf]")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyTypeAttribute(EnumPropertyType.Multiplicities)]
		public IParameters<Int64> EthCtrlConfigEgressFifoPriorityAssignment
		{
			get
			{
				return _EthCtrlConfigEgressFifoPriorityAssignment;
			}
		}



		#endregion Parameters


		#region Init
		private void _init()
		{
			_EthCtrlConfigEgressFifoBufLenByte = new Parameter<Int64>(this, "EthCtrlConfigEgressFifoBufLenByte");
			_EthCtrlConfigEgressFifoBufTotal = new Parameter<Int64>(this, "EthCtrlConfigEgressFifoBufTotal");
			_EthCtrlConfigEgressFifoIdx = new Parameter<Int64>(this, "EthCtrlConfigEgressFifoIdx");
			_EthCtrlConfigEgressFifoPriorityAssignment = new Parameters<Int64>(this, "EthCtrlConfigEgressFifoPriorityAssignment", false);
		}
		#endregion Init


		#region PropertyInformation

		/// <summary>
		/// Returns the Information of Properties like usually _Recommended _Required _Multiplicities etc.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufLenByte",	EnumPropertyType.Multiplicities, new String[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte"}),
			new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufTotal",	EnumPropertyType.Multiplicities, new String[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal"}),
			new ContainerPropertyInformation("EthCtrlConfigEgressFifoIdx",	EnumPropertyType.Multiplicities, new String[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx"}),
			new ContainerPropertyInformation("EthCtrlConfigEgressFifoPriorityAssignment",	EnumPropertyType.Multiplicities, new String[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment"}),
			};
		#endregion PropertyInformation


		#region IModuleContainer

		void IModuleContainer.SetName(String name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(String name)
		{
			return base.CheckSetName(name);
		}

		String IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		String IModuleContainer.Description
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

		#endregion IModuleContainer
	}
}

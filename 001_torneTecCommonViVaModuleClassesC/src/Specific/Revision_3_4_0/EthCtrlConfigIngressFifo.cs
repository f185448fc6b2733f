#pragma warning disable

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	/// <summary>
	/// Class implements container 'EthCtrlConfigIngressFifo'
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("EthCtrlConfigIngressFifo"), Description("Represents a Fifo at the ingress side.")]
	[UUID("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322")]
	[ShortName("EthCtrlConfigIngressFifo")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ContainerType_1)]
	public class EthCtrlConfigIngressFifo : torneTec.CmnEcuConfigBaseServices.ContainerBase, IEthCtrlConfigIngressFifo
	{
		#region Ctor / Init / PropInfo

		/// <summary>
		/// Ctor
		/// </summary>
		public EthCtrlConfigIngressFifo()
		{
			_init();
		}

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="parent">Parent</param>
		/// <param name="name">Name</param>
		public EthCtrlConfigIngressFifo(IContainerHome parent, string name)
		: base(parent, name)
		{
			_init();
		}

		// Init
		private void _init()
		{
			//EthCtrlConfigIngressFifoBufLenByte 
			_EthCtrlConfigIngressFifoBufLenByte = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufLenByte");

			//EthCtrlConfigIngressFifoBufTotal 
			_EthCtrlConfigIngressFifoBufTotal = new Parameter<long>(this, "EthCtrlConfigIngressFifoBufTotal");

			//EthCtrlConfigIngressFifoIdx 
			_EthCtrlConfigIngressFifoIdx = new Parameter<long>(this, "EthCtrlConfigIngressFifoIdx");

			//EthCtrlConfigIngressFifoPriorityAssignment 
			_EthCtrlConfigIngressFifoPriorityAssignment = new Parameters<long>(this, "EthCtrlConfigIngressFifoPriorityAssignment", false);
		}

		/// <summary>
		/// Collection of meta information about containers properties
		/// </summary>
		static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufLenByte", EnumPropertyType.Any, new string[] {
				"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte"
			}),
			new ContainerPropertyInformation("EthCtrlConfigIngressFifoBufTotal", EnumPropertyType.Any, new string[] {
				"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal"
			}),
			new ContainerPropertyInformation("EthCtrlConfigIngressFifoIdx", EnumPropertyType.Any, new string[] {
				"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx"
			}),
			new ContainerPropertyInformation("EthCtrlConfigIngressFifoPriorityAssignment", EnumPropertyType.Any, new string[] {
				"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment"
			}),
		};

		/// <summary>
		/// Get meta information about container and its properties!
		/// </summary>
		/// <returns>Meta information about container and its properties</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion

		#region IEthCtrlConfigIngressFifo implementation

		/// <summary>
		/// Fifo buffer length in bytes.
		/// </summary>
		[Category("EthCtrlConfigIngressFifo")]
		[Description("Fifo buffer length in bytes.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufLenByte")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Any)]
		public long EthCtrlConfigIngressFifoBufLenByte {
			get { return _EthCtrlConfigIngressFifoBufLenByte.GetValue(); }
			set { _EthCtrlConfigIngressFifoBufLenByte.SetValue(value); }
		}

		/// <summary>
		/// Fifo buffer count.
		/// </summary>
		[Category("EthCtrlConfigIngressFifo")]
		[Description("Fifo buffer count.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoBufTotal")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Any)]
		public long EthCtrlConfigIngressFifoBufTotal {
			get { return _EthCtrlConfigIngressFifoBufTotal.GetValue(); }
			set { _EthCtrlConfigIngressFifoBufTotal.SetValue(value); }
		}

		/// <summary>
		/// Ingress Fifo index.
		/// </summary>
		[Category("EthCtrlConfigIngressFifo")]
		[Description("Ingress Fifo index.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoIdx")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Any)]
		public long EthCtrlConfigIngressFifoIdx {
			get { return _EthCtrlConfigIngressFifoIdx.GetValue(); }
			set { _EthCtrlConfigIngressFifoIdx.SetValue(value); }
		}

		/// <summary>
		/// Message ingress prority assignment.
		/// </summary>
		[Category("EthCtrlConfigIngressFifo")]
		[Description("Message ingress prority assignment.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo/EthCtrlConfigIngressFifoPriorityAssignment")]
		[MinValue("0")]
		[MaxValue("7")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("EthCtrlConfigIngressFifoPriorityAssignment [0...inf]")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Any)]
		public IParameters<long> EthCtrlConfigIngressFifoPriorityAssignment {
			get { return _EthCtrlConfigIngressFifoPriorityAssignment; }
		}

		#endregion

		#region Private attributes representing properties

		/// <summary>
		/// Backing attribute for Parameter 'EthCtrlConfigIngressFifoBufLenByte' .
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EthCtrlConfigIngressFifoBufLenByte;

		/// <summary>
		/// Backing attribute for Parameter 'EthCtrlConfigIngressFifoBufTotal' .
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EthCtrlConfigIngressFifoBufTotal;

		/// <summary>
		/// Backing attribute for Parameter 'EthCtrlConfigIngressFifoIdx' .
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EthCtrlConfigIngressFifoIdx;

		/// <summary>
		/// Backing attribute for Parameters 'EthCtrlConfigIngressFifoPriorityAssignment' .
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameters<long> _EthCtrlConfigIngressFifoPriorityAssignment;

		#endregion Private attributes representing properties
		#region IModulePart explicit implementations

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
		#endregion IModulePart explicit implementations
	}

}

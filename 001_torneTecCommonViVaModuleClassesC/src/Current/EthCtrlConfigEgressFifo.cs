using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	///   Represents a Fifo at the egress side. 
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("EthCtrlConfigEgressFifo")]
	[System.ComponentModel.Description("Represents a Fifo at the egress side.")]
	[UUID((string)"DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
	[ShortName((string)"EthCtrlConfigEgressFifo")]
	[LowerMultiplicity((string)"0")]
	[UpperMultiplicity((string)"")]
	[DefinitionRef((string)"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
	[System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.Regular)]
	public class EthCtrlConfigEgressFifo : ContainerBase, IEthCtrlConfigEgressFifo
	{
		private Parameter<System.Int64> _EthCtrlConfigEgressFifoBufLenByte;
		private Parameter<System.Int64> _EthCtrlConfigEgressFifoBufTotal;
		private Parameter<System.Int64> _EthCtrlConfigEgressFifoIdx;
		private Parameters<System.Int64> _EthCtrlConfigEgressFifoPriorityAssignment;

		public EthCtrlConfigEgressFifo()
		{
			_init();
		}

		public EthCtrlConfigEgressFifo(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#region define attributes

		[System.ComponentModel.Category("EthCtrlConfigEgressFifo")]
		[System.ComponentModel.Description("Fifo buffer length in bytes.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin((string)"AUTOSAR_ECUC")]
		[LowerMultiplicity((string)"1")]
		[UpperMultiplicity((string)"1")]
		[DefinitionRef((string)"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte")]
		[MinValue((string)"0")]
		[MaxValue((string)"65535")]
		[SymbolicNameValue((bool)false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Primitive)]
		public System.Int64 EthCtrlConfigEgressFifoBufLenByte
		{
			get { return _EthCtrlConfigEgressFifoBufLenByte.GetValue(); }
			set { _EthCtrlConfigEgressFifoBufLenByte.SetValue(value); }
		}

		[System.ComponentModel.Category("EthCtrlConfigEgressFifo")]
		[System.ComponentModel.Description("Fifo buffer count.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin((string)"AUTOSAR_ECUC")]
		[LowerMultiplicity((string)"1")]
		[UpperMultiplicity((string)"1")]
		[DefinitionRef((string)"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal")]
		[MinValue((string)"0")]
		[MaxValue((string)"65535")]
		[SymbolicNameValue((bool)false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Primitive)]
		public System.Int64 EthCtrlConfigEgressFifoBufTotal
		{
			get { return _EthCtrlConfigEgressFifoBufTotal.GetValue(); }
			set { _EthCtrlConfigEgressFifoBufTotal.SetValue(value); }
		}

		[System.ComponentModel.Category("EthCtrlConfigEgressFifo")]
		[System.ComponentModel.Description("Egress Fifo index.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin((string)"AUTOSAR_ECUC")]
		[LowerMultiplicity((string)"1")]
		[UpperMultiplicity((string)"1")]
		[DefinitionRef((string)"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx")]
		[MinValue((string)"0")]
		[MaxValue((string)"255")]
		[SymbolicNameValue((bool)false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Primitive)]
		public System.Int64 EthCtrlConfigEgressFifoIdx
		{
			get { return _EthCtrlConfigEgressFifoIdx.GetValue(); }
			set { _EthCtrlConfigEgressFifoIdx.SetValue(value); }
		}

		[System.ComponentModel.Category("EthCtrlConfigEgressFifo")]
		[System.ComponentModel.Description("Message egress prority assignment.")]
		[System.ComponentModel.DefaultValue("")]
		[Origin((string)"AUTOSAR_ECUC")]
		[LowerMultiplicity((string)"0")]
		[UpperMultiplicity((string)"")]
		[DefinitionRef((string)"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment")]
		[MinValue((string)"0")]
		[MaxValue((string)"7")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("EthCtrlConfigEgressFifoPriorityAssignment [0...inf]")]
		[SymbolicNameValue((bool)false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Primitive)]
		public IParameters<System.Int64> EthCtrlConfigEgressFifoPriorityAssignment => _EthCtrlConfigEgressFifoPriorityAssignment;

        #endregion define attributes

        #region private functions

        private void _init()
		{
			_EthCtrlConfigEgressFifoBufLenByte =
				new Parameter<System.Int64>(this, "EthCtrlConfigEgressFifoBufLenByte");
			_EthCtrlConfigEgressFifoBufTotal =
				new Parameter<System.Int64>(this, "EthCtrlConfigEgressFifoBufTotal");
			_EthCtrlConfigEgressFifoIdx =
				new Parameter<System.Int64>(this, "EthCtrlConfigEgressFifoIdx");
			_EthCtrlConfigEgressFifoPriorityAssignment =
				new Parameters<System.Int64>(this, "EthCtrlConfigEgressFifoPriorityAssignment", false);
		}

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufLenByte", EnumPropertyType.Primitive, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte" }),
            new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufTotal", EnumPropertyType.Primitive, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal" }),
            new ContainerPropertyInformation("EthCtrlConfigEgressFifoIdx", EnumPropertyType.Primitive, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx" }),
            new ContainerPropertyInformation("EthCtrlConfigEgressFifoPriorityAssignment", EnumPropertyType.Primitive, new string[] { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment" })
        };

        #endregion private functions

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

        #endregion IModuleContainer
    }
}

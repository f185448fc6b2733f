namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    /// Represents a Fifo at the egress side.
    /// </summary>
	/// <remarks>
	///   <p>Lower multiplicity: 0</p>
	///   <p>Upper multiplicity: unlimited</p>
	///   <p>Definition location in source file: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo</p>
	/// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
    [ShortNameAttribute("EthCtrlConfigEgressFifo")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]		    
	[CategoryAttribute("EthCtrlConfigEgressFifo")]
	[DescriptionAttribute("Represents a Fifo at the egress side.")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[ContainerType(EnumContainerType.SingleContainerForSplitting)]
	public class EthCtrlConfigEgressFifo : ContainerBase, IEthCtrlConfigEgressFifo {
        private Parameter<long> _EthCtrlConfigEgressFifoBufLenByte;
        
        private Parameter<long> _EthCtrlConfigEgressFifoBufTotal;
        
        private Parameter<long> _EthCtrlConfigEgressFifoIdx;
        
        private Parameters<long> _EthCtrlConfigEgressFifoPriorityAssignment;
        
        public EthCtrlConfigEgressFifo() {
            _init();
		}
        
        public EthCtrlConfigEgressFifo(IContainerHome parent, string name) : base(parent, name) {
            _init();
		}

        /// <summary>
        /// EthCtrlConfigEgressFifoBufLenByte [1..1]
        /// </summary>
	    /// <remarks>
	    ///   <p>Lower multiplicity: 1</p>
	    ///   <p>Upper multiplicity: 1</p>
	    ///   <p>Definition location in source file: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte</p>
	    /// </remarks>
	    [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgressFifo")]
	    [System.ComponentModel.DescriptionAttribute("Fifo buffer length in bytes.")]
	    [System.ComponentModel.DefaultValueAttribute("")]
	    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
	    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte")]
	    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
	    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
	    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
	    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
	    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE)]
		public long EthCtrlConfigEgressFifoBufLenByte {
			get {
				return _EthCtrlConfigEgressFifoBufLenByte.GetValue();
			}
			set {
				_EthCtrlConfigEgressFifoBufLenByte.SetValue(value);
			}
		}
		
        /// <summary>
        /// EthCtrlConfigEgressFifoBufTotal [1..1]
        /// </summary>
	    /// <remarks>
	    ///   <p>Lower multiplicity: 1</p>
	    ///   <p>Upper multiplicity: 1</p>
	    ///   <p>Definition location in source file: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal</p>
	    /// </remarks>
	    [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgressFifo")]
	    [System.ComponentModel.DescriptionAttribute("Fifo buffer count.")]
	    [System.ComponentModel.DefaultValueAttribute("")]
	    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
	    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal")]
	    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
	    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
	    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
	    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
	    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE)]
		public long EthCtrlConfigEgressFifoBufTotal {
			get {
				return _EthCtrlConfigEgressFifoBufTotal.GetValue();
			}
			set {
				_EthCtrlConfigEgressFifoBufTotal.SetValue(value);
			}
		}
		
        /// <summary>
        /// EthCtrlConfigEgressFifoIdx [1..1]
        /// </summary>
	    /// <remarks>
	    ///   <p>Lower multiplicity: 1</p>
	    ///   <p>Upper multiplicity: 1</p>
	    ///   <p>Definition location in source file: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx</p>
	    /// </remarks>
	    [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgressFifo")]
	    [System.ComponentModel.DescriptionAttribute("Egress Fifo index.")]
	    [System.ComponentModel.DefaultValueAttribute("")]
	    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
	    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx")]
	    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
	    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
	    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
	    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
	    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE)]
		public long EthCtrlConfigEgressFifoIdx {
			get {
				return _EthCtrlConfigEgressFifoIdx.GetValue();
			}
			set {
				_EthCtrlConfigEgressFifoIdx.SetValue(value);
			}
		}
		
        /// <summary>
        /// EthCtrlConfigEgressFifoPriorityAssignment [0..*]
        /// </summary>
	    /// <remarks>
	    ///   <p>Lower multiplicity: 0</p>
	    ///   <p>Upper multiplicity: unlimited</p>
	    ///   <p>Definition location in source file: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment</p>
	    /// </remarks>
	    [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgressFifo")]
	    [System.ComponentModel.DescriptionAttribute("Message egress prority assignment.")]
	    [System.ComponentModel.DefaultValueAttribute("")]
	    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
	    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment")]
	    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
	    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("7")]
        [TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayNameAttribute("EthCtrlConfigEgressFifoPriorityAssignment [0...inf]")]
	    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
	    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
	    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE)]
		public IParameters<long> EthCtrlConfigEgressFifoPriorityAssignment {
			get {
				return _EthCtrlConfigEgressFifoPriorityAssignment;
			}
		}
		
		private void _init() {
			this._EthCtrlConfigEgressFifoBufLenByte = new Parameter<long>(this, "EthCtrlConfigEgressFifoBufLenByte");
			this._EthCtrlConfigEgressFifoBufTotal = new Parameter<long>(this, "EthCtrlConfigEgressFifoBufTotal");
			this._EthCtrlConfigEgressFifoIdx = new Parameter<long>(this, "EthCtrlConfigEgressFifoIdx");
			this._EthCtrlConfigEgressFifoPriorityAssignment = new Parameters<long>(this, "EthCtrlConfigEgressFifoPriorityAssignment", false);
		}
		
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
		    return propertyInformation;
		}
		static private ContainerPropertyInformation[] propertyInformation = {
		    new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufLenByte", EnumPropertyType.VALUE, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufLenByte"}),
		    new ContainerPropertyInformation("EthCtrlConfigEgressFifoBufTotal", EnumPropertyType.VALUE, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoBufTotal"}),
		    new ContainerPropertyInformation("EthCtrlConfigEgressFifoIdx", EnumPropertyType.VALUE, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoIdx"}),
		    new ContainerPropertyInformation("EthCtrlConfigEgressFifoPriorityAssignment", EnumPropertyType.VALUE, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo/EthCtrlConfigEgressFifoPriorityAssignment"})
		};

        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
		
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
		string IModuleContainer.DefinitionReference {
			get {
				return base.DefinitionReference;
			}
		}
		string IModuleContainer.Description {
			get {
				return base.Description;
			}
            set {
				base.Description = value;
            }
        }
	}
}

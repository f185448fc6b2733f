namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    /// Configuration of one Ethernet controler egress behavior.
    /// </summary>
	/// <remarks>
	///   <p>Lower multiplicity: 1</p>
	///   <p>Upper multiplicity: 1</p>
	///   <p>Definition location in source file: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress</p>
	/// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
    [ShortNameAttribute("EthCtrlConfigEgress")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]		    
	[CategoryAttribute("EthCtrlConfigEgress")]
	[DescriptionAttribute("Configuration of one Ethernet controler egress behavior.")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[ContainerType(EnumContainerType.SingleContainerForSplitting)]
	public class EthCtrlConfigEgress : ContainerBase, IEthCtrlConfigEgress {
        private Parameter<string> _EthCtrlConfigEgressLastSchedulerRef;
        
        private Containers<EthCtrlConfigEgressFifo, IEthCtrlConfigEgressFifo> _EthCtrlConfigEgressFifo;
        
        private Containers<EthCtrlConfigScheduler, IEthCtrlConfigScheduler> _EthCtrlConfigScheduler;
        
        private Containers<EthCtrlConfigShaper, IEthCtrlConfigShaper> _EthCtrlConfigShaper;
        
        public EthCtrlConfigEgress() {
            _init();
		}
        
        public EthCtrlConfigEgress(IContainerHome parent, string name) : base(parent, name) {
            _init();
		}

        /// <summary>
        /// EthCtrlConfigEgressLastSchedulerRef [1..1]
        /// </summary>
	    /// <remarks>
	    ///   <p>Lower multiplicity: 1</p>
	    ///   <p>Upper multiplicity: 1</p>
	    ///   <p>Definition location in source file: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef</p>
	    /// </remarks>
	    [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgress")]
	    [System.ComponentModel.DescriptionAttribute("Reference to the scheduler which is the last in the egress structure.")]
	    [System.ComponentModel.DefaultValueAttribute("")]
	    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
	    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef")]
	    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.AR_REFERENCE_DEF)]
	    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.REFERENCE)]
	    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string EthCtrlConfigEgressLastSchedulerRef {
			get {
				return _EthCtrlConfigEgressLastSchedulerRef.GetValue();
			}
			set {
				_EthCtrlConfigEgressLastSchedulerRef.SetValue(value);
			}
		}
		
        /// <summary>
        /// EthCtrlConfigEgressFifo [0..*]
        /// </summary>
	    /// <remarks>
	    ///   <p>Lower multiplicity: 0</p>
	    ///   <p>Upper multiplicity: unlimited</p>
	    ///   <p>Definition location in source file: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo</p>
	    /// </remarks>
	    [System.ComponentModel.CategoryAttribute("EthCtrlConfigEgressFifo")]
	    [System.ComponentModel.DescriptionAttribute("Represents a Fifo at the egress side.")]
	    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:56017d76-3873-4191-aaf1-968b91812b55")]
	    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigEgressFifo")]
	    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo")]
	    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
        [System.ComponentModel.BrowsableAttribute(false)]
		public IContainers<IEthCtrlConfigEgressFifo> EthCtrlConfigEgressFifo {
			get {
				return _EthCtrlConfigEgressFifo;
			}
		}
		
        /// <summary>
        /// EthCtrlConfigScheduler [1..*]
        /// </summary>
	    /// <remarks>
	    ///   <p>Lower multiplicity: 1</p>
	    ///   <p>Upper multiplicity: unlimited</p>
	    ///   <p>Definition location in source file: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler</p>
	    /// </remarks>
	    [System.ComponentModel.CategoryAttribute("EthCtrlConfigScheduler")]
	    [System.ComponentModel.DescriptionAttribute("Represents a Scheduler on the egress side.")]
	    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641")]
	    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigScheduler")]
	    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
	    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
        [System.ComponentModel.BrowsableAttribute(false)]
		public IContainers<IEthCtrlConfigScheduler> EthCtrlConfigScheduler {
			get {
				return _EthCtrlConfigScheduler;
			}
		}
		
        /// <summary>
        /// EthCtrlConfigShaper [0..*]
        /// </summary>
	    /// <remarks>
	    ///   <p>Lower multiplicity: 0</p>
	    ///   <p>Upper multiplicity: unlimited</p>
	    ///   <p>Definition location in source file: /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper</p>
	    /// </remarks>
	    [System.ComponentModel.CategoryAttribute("EthCtrlConfigShaper")]
	    [System.ComponentModel.DescriptionAttribute("Represents a Shaper an the egress side.")]
	    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87")]
	    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigShaper")]
	    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
	    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
        [System.ComponentModel.BrowsableAttribute(false)]
		public IContainers<IEthCtrlConfigShaper> EthCtrlConfigShaper {
			get {
				return _EthCtrlConfigShaper;
			}
		}
		
		private void _init() {
			this._EthCtrlConfigEgressLastSchedulerRef = new Parameter<string>(this, "EthCtrlConfigEgressLastSchedulerRef");
			this._EthCtrlConfigEgressFifo = new Containers<EthCtrlConfigEgressFifo, IEthCtrlConfigEgressFifo>(this, false);
			this._EthCtrlConfigScheduler = new Containers<EthCtrlConfigScheduler, IEthCtrlConfigScheduler>(this, false);
			this._EthCtrlConfigShaper = new Containers<EthCtrlConfigShaper, IEthCtrlConfigShaper>(this, false);
		}
		
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
		    return propertyInformation;
		}
		static private ContainerPropertyInformation[] propertyInformation = {
		    new ContainerPropertyInformation("EthCtrlConfigEgressLastSchedulerRef", EnumPropertyType.REFERENCE, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressLastSchedulerRef"}),
		    new ContainerPropertyInformation("EthCtrlConfigEgressFifo", EnumPropertyType.CONTAINER, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo"}),
		    new ContainerPropertyInformation("EthCtrlConfigScheduler", EnumPropertyType.CONTAINER, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler"}),
		    new ContainerPropertyInformation("EthCtrlConfigShaper", EnumPropertyType.CONTAINER, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper"})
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

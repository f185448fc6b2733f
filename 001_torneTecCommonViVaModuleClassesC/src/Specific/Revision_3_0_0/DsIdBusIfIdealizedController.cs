namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    
    
    /// <summary>
    ///Contains any information required about the simulated bus controller
    ///
    ///UUID: DSECUC:831e3cff-d3f1-48a1-8b35-685d340a5488
    ///Source: torneTec_VEOS.arxml
    ///</summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:831e3cff-d3f1-48a1-8b35-685d340a5488")]
    [ShortNameAttribute("DsIdBusIfIdealizedController")]
    [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController")]
    [CategoryAttribute("DsIdBusIfIdealizedController")]
    [DescriptionAttribute("Contains any information required about the simulated bus controller")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Parameter)]
    public class DsIdBusIfIdealizedController : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIfIdealizedController, IModuleContainer {
        
        #region Properties and Members
        
        private Parameter<string> _DsIdBusIfConnectedChannelName;
        private Parameter<long> _DsIdBusIfConnectedChannelSpeed;
        private Parameter<string> _DsIdBusIfConnectedClusterName;
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDsIdBusIfSimulatedProtocol> _DsIdBusIfSimulatedProtocol;
        /// <summary>
        /// The name of the physical channel the controller is connected to.
        /// </summary>
        [DefaultValueAttribute("")]
        [CategoryAttribute("DsIdBusIfIdealizedController")]
        [DescriptionAttribute("The name of the physical channel the controller is connected to.")]
        [OriginAttribute("TORNETEC_VEOS")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string DsIdBusIfConnectedChannelName {
            get {
                return this._DsIdBusIfConnectedChannelName.GetValue();
            }
            set {
                this._DsIdBusIfConnectedChannelName.SetValue(value);
            }
        }
        /// <summary>
        /// The speed of the physical channel the controller is connected to in bits per second.
        /// </summary>
        [DefaultValueAttribute("1000000")]
        [CategoryAttribute("DsIdBusIfIdealizedController")]
        [DescriptionAttribute("The speed of the physical channel the controller is connected to in bits per second.")]
        [OriginAttribute("TORNETEC_VEOS")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelSpeed")]
        [MinValueAttribute("1000")]
        [MaxValueAttribute("10000000000")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long DsIdBusIfConnectedChannelSpeed {
            get {
                return this._DsIdBusIfConnectedChannelSpeed.GetValue();
            }
            set {
                this._DsIdBusIfConnectedChannelSpeed.SetValue(value);
            }
        }
        /// <summary>
        /// The name of the cluster the controller is connected to.
        /// </summary>
        [DefaultValueAttribute("")]
        [CategoryAttribute("DsIdBusIfIdealizedController")]
        [DescriptionAttribute("The name of the cluster the controller is connected to.")]
        [OriginAttribute("TORNETEC_VEOS")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedClusterName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string DsIdBusIfConnectedClusterName {
            get {
                return this._DsIdBusIfConnectedClusterName.GetValue();
            }
            set {
                this._DsIdBusIfConnectedClusterName.SetValue(value);
            }
        }
        /// <summary>
        /// The protocol which is simulated by this controller.
        ///
        ///FlexRay:   Simulate a FlexRay bus using the idealized bus protocol.
        /// </summary>
        [DefaultValueAttribute("FlexRay")]
        [CategoryAttribute("DsIdBusIfIdealizedController")]
        [DescriptionAttribute("The protocol which is simulated by this controller.\r\n\r\nFlexRay:   Simulate a FlexRay bus using the idealized bus protocol.")]
        [OriginAttribute("TORNETEC_VEOS")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfSimulatedProtocol")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enum)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDsIdBusIfSimulatedProtocol DsIdBusIfSimulatedProtocol {
            get {
                return this._DsIdBusIfSimulatedProtocol.GetValue();
            }
            set {
                this._DsIdBusIfSimulatedProtocol.SetValue(value);
            }
        }
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Constructor of the class
        /// </summary>
        public DsIdBusIfIdealizedController() : 
                base() {
            this._init();
        }
        
        public DsIdBusIfIdealizedController(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        private void _init() {
            _DsIdBusIfConnectedChannelName = new Parameter<string>(this, "DsIdBusIfConnectedChannelName");
            _DsIdBusIfConnectedChannelName.SetValue("");
            _DsIdBusIfConnectedChannelSpeed = new Parameter<long>(this, "DsIdBusIfConnectedChannelSpeed");
            _DsIdBusIfConnectedChannelSpeed.SetValue(1000000);
            _DsIdBusIfConnectedClusterName = new Parameter<string>(this, "DsIdBusIfConnectedClusterName");
            _DsIdBusIfSimulatedProtocol = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDsIdBusIfSimulatedProtocol>(this, "DsIdBusIfSimulatedProtocol");
            _DsIdBusIfSimulatedProtocol.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDsIdBusIfSimulatedProtocol.FlexRay);
        }
        #endregion
        
        /// <summary>
        /// Allows reading the internal dynamic container structure reflection information.
        /// </summary>
        /// <returns>A list of ContainerPropertyInformations.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DsIdBusIfConnectedChannelName", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelName"}),
                new ContainerPropertyInformation("DsIdBusIfConnectedChannelSpeed", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedChannelSpeed"}),
                new ContainerPropertyInformation("DsIdBusIfConnectedClusterName", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfConnectedClusterName"}),
                new ContainerPropertyInformation("DsIdBusIfSimulatedProtocol", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController/DsIdBusIfSimulatedProtocol"})};
        
        #region Explicit Interface Implementation
        
        void IModuleContainer.SetName(string name) {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return this.CheckSetName(name);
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
        #endregion
    }
}

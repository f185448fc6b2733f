namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    
    
    /// <summary>
    ///Contains information about a transferred protocol data unit.
    ///
    ///UUID: DSECUC:2b5c4726-3d4f-4b3d-822e-ee67fe867832
    ///Source: torneTec_VEOS.arxml
    ///</summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:2b5c4726-3d4f-4b3d-822e-ee67fe867832")]
    [ShortNameAttribute("DsIdBusIfPdu")]
    [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu")]
    [CategoryAttribute("DsIdBusIfPdu")]
    [DescriptionAttribute("Contains information about a transferred protocol data unit.")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Parameter)]
    public class DsIdBusIfPdu : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IDsIdBusIfPdu, IModuleContainer {
        
        #region Properties and Members
        
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDsIdBusIfPduDirection> _DsIdBusIfPduDirection;
        private Parameter<long> _DsIdBusIfPduHandleId;
        private Parameter<Nullable<long>> _DsIdBusIfPduMessageId;
        private Parameter<string> _DsIdBusIfTargetPduName;
        private Parameters<string> _DsIdBusIfControllerReference;
        private Parameter<string> _DsIdBusIfPduReference;
        /// <summary>
        /// The direction of the transferred PDU
        /// </summary>
        [DefaultValueAttribute("TX")]
        [CategoryAttribute("DsIdBusIfPdu")]
        [DescriptionAttribute("The direction of the transferred PDU")]
        [OriginAttribute("TORNETEC_VEOS")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduDirection")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enum)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDsIdBusIfPduDirection DsIdBusIfPduDirection {
            get {
                return this._DsIdBusIfPduDirection.GetValue();
            }
            set {
                this._DsIdBusIfPduDirection.SetValue(value);
            }
        }
        /// <summary>
        /// The handle id of the transferred PDU
        /// </summary>
        [DefaultValueAttribute("0")]
        [CategoryAttribute("DsIdBusIfPdu")]
        [DescriptionAttribute("The handle id of the transferred PDU")]
        [OriginAttribute("TORNETEC_VEOS")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduHandleId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long DsIdBusIfPduHandleId {
            get {
                return this._DsIdBusIfPduHandleId.GetValue();
            }
            set {
                this._DsIdBusIfPduHandleId.SetValue(value);
            }
        }
        /// <summary>
        /// The unique id of the transferred PDU - equal to the protected ID of the LIN PDU and the Slot ID of the FlexRay PDU.
        /// </summary>
        [DefaultValueAttribute("65536")]
        [CategoryAttribute("DsIdBusIfPdu")]
        [DescriptionAttribute("The unique id of the transferred PDU - equal to the protected ID of the LIN PDU and the Slot ID " +
                "of the FlexRay PDU.")]
        [OriginAttribute("TORNETEC_VEOS")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduMessageId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Nullable<long> DsIdBusIfPduMessageId {
            get {
                return this._DsIdBusIfPduMessageId.GetValue();
            }
            set {
                this._DsIdBusIfPduMessageId.SetValue(value);
            }
        }
        /// <summary>
        /// The name of the transferred PDU in the target layer
        /// </summary>
        [DefaultValueAttribute("")]
        [CategoryAttribute("DsIdBusIfPdu")]
        [DescriptionAttribute("The name of the transferred PDU in the target layer")]
        [OriginAttribute("TORNETEC_VEOS")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfTargetPduName")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string DsIdBusIfTargetPduName {
            get {
                return this._DsIdBusIfTargetPduName.GetValue();
            }
            set {
                this._DsIdBusIfTargetPduName.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to the Controller which sends or receives this PDU
        /// </summary>
        [DefaultValueAttribute("")]
        [CategoryAttribute("DsIdBusIfPdu")]
        [DescriptionAttribute("Reference to the Controller which sends or receives this PDU")]
        [OriginAttribute("TORNETEC_VEOS")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfControllerReference")]
        [DestinationRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DisplayNameAttribute("DsIdBusIfControllerReference [1...inf]")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> DsIdBusIfControllerReference {
            get {
                return this._DsIdBusIfControllerReference;
            }
        }
        /// <summary>
        /// Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.
        /// </summary>
        [DefaultValueAttribute("")]
        [CategoryAttribute("DsIdBusIfPdu")]
        [DescriptionAttribute("Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.")]
        [OriginAttribute("TORNETEC_VEOS")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduReference")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        public string DsIdBusIfPduReference {
            get {
                return this._DsIdBusIfPduReference.GetValue();
            }
            set {
                this._DsIdBusIfPduReference.SetValue(value);
            }
        }
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Constructor of the class
        /// </summary>
        public DsIdBusIfPdu() : 
                base() {
            this._init();
        }
        
        public DsIdBusIfPdu(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        private void _init() {
            _DsIdBusIfPduDirection = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDsIdBusIfPduDirection>(this, "DsIdBusIfPduDirection");
            _DsIdBusIfPduDirection.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumDsIdBusIfPduDirection.TX);
            _DsIdBusIfPduHandleId = new Parameter<long>(this, "DsIdBusIfPduHandleId");
            _DsIdBusIfPduHandleId.SetValue(0);
            _DsIdBusIfPduMessageId = new Parameter<Nullable<long>>(this, "DsIdBusIfPduMessageId");
            _DsIdBusIfTargetPduName = new Parameter<string>(this, "DsIdBusIfTargetPduName");
            _DsIdBusIfTargetPduName.SetValue("");
            _DsIdBusIfControllerReference = new Parameters<string>(this, "DsIdBusIfControllerReference", false);
            _DsIdBusIfPduReference = new Parameter<string>(this, "DsIdBusIfPduReference");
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
                new ContainerPropertyInformation("DsIdBusIfPduDirection", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduDirection"}),
                new ContainerPropertyInformation("DsIdBusIfPduHandleId", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduHandleId"}),
                new ContainerPropertyInformation("DsIdBusIfPduMessageId", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduMessageId"}),
                new ContainerPropertyInformation("DsIdBusIfTargetPduName", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfTargetPduName"}),
                new ContainerPropertyInformation("DsIdBusIfControllerReference", EnumPropertyType.Reference, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfControllerReference"}),
                new ContainerPropertyInformation("DsIdBusIfPduReference", EnumPropertyType.Reference, new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduReference"})};
        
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

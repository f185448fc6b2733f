namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0 {
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// Generic container for all types of LIN frames.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("LinIfFrame")]
    [System.ComponentModel.Description("Generic container for all types of LIN frames.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a501d356-dc4d-454d-800d-1ecfaa09ed86")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfFrame")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.NotSet)]
    public class LinIfFrame : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfFrame, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfChecksumType>> _LinIfChecksumType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>> _LinIfFrameId;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>> _LinIfFrameIndex;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfFrameType> _LinIfFrameType;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<LinIfFixedFrameSdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfFixedFrameSdu> _LinIfFixedFrameSdu;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<LinIfPduDirection, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfPduDirection> _LinIfPduDirection;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<LinIfSubstitutionFrames, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfSubstitutionFrames> _LinIfSubstitutionFrames;
        
        /// <summary>
        /// Constructor. Creates the object without a predefined parent object <br/>
        /// and without a name.
        /// </summary>
        public LinIfFrame() : 
                base() {
            this._init();
        }
        
        /// <summary>
        /// Constructor. Creates the object with the given parent object <br/>
        /// and the given name.
        /// </summary>
        public LinIfFrame(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// Type of checksum that the frame is using.
        /// </summary>
        [System.ComponentModel.Category("LinIfFrame")]
        [System.ComponentModel.Description("Type of checksum that the frame is using.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParameterDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
        public System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfChecksumType> LinIfChecksumType {
            get {
                return this._LinIfChecksumType.GetValue();
            }
            set {
                this._LinIfChecksumType.SetValue(value);
            }
        }
        
        /// <summary>
        /// ID of the LIN frame. The Protected ID including parity is calculated<br/>
        /// by the generation tool.
        /// </summary>
        [System.ComponentModel.Category("LinIfFrame")]
        [System.ComponentModel.Description("ID of the LIN frame. The Protected ID including parity is calculated by the generation tool.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameId")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("63")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameterDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
        public System.Nullable<long> LinIfFrameId {
            get {
                return this._LinIfFrameId.GetValue();
            }
            set {
                this._LinIfFrameId.SetValue(value);
            }
        }
        
        /// <summary>
        /// PID index of the frame. This index is used in the<br/>
        /// AssignFrameIdentifierRange node configuration service to identify the frame(s)<br/>
        /// to which a new PID shall be assigned.
        /// </summary>
        [System.ComponentModel.Category("LinIfFrame")]
        [System.ComponentModel.Description("PID index of the frame. This index is used in the AssignFrameIdentifierRange node configuration service to identify the frame(s) to which a new PID shall be assigned.")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameIndex")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("63")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameterDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
        public System.Nullable<long> LinIfFrameIndex {
            get {
                return this._LinIfFrameIndex.GetValue();
            }
            set {
                this._LinIfFrameIndex.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter defines the type of frame (e.g. sporadic frame).
        /// </summary>
        [System.ComponentModel.Category("LinIfFrame")]
        [System.ComponentModel.Description("This parameter defines the type of frame (e.g. sporadic frame).")]
        [System.ComponentModel.DefaultValue("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationParameterDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfFrameType LinIfFrameType {
            get {
                return this._LinIfFrameType.GetValue();
            }
            set {
                this._LinIfFrameType.SetValue(value);
            }
        }
        
        /// <summary>
        /// In case this is a fixed frame this is the SDU (response).
        /// </summary>
        [System.ComponentModel.Category("LinIfFixedFrameSdu")]
        [System.ComponentModel.Description("In case this is a fixed frame this is the SDU (response).")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:412bc6c6-70c8-4b07-9ab8-8349eb853b21")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfFixedFrameSdu")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfFixedFrameSdu> LinIfFixedFrameSdu {
            get {
                return this._LinIfFixedFrameSdu;
            }
        }
        
        /// <summary>
        /// Direction of the frame
        /// </summary>
        [System.ComponentModel.Category("LinIfPduDirection")]
        [System.ComponentModel.Description("Direction of the frame")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:43965e7e-1a82-4120-990b-9fc5e2deb092")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfPduDirection")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceContainer)]
        [System.ComponentModel.Browsable(false)]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfPduDirection> LinIfPduDirection {
            get {
                return this._LinIfPduDirection;
            }
        }
        
        /// <summary>
        /// List of sporadic frames that can be sent in a sporadic frame slot (master node) <br/>
        /// or list of unconditional frames that can be sent in an<br/>
        /// event-triggered frame slot (slave node).
        /// </summary>
        [System.ComponentModel.Category("LinIfSubstitutionFrames")]
        [System.ComponentModel.Description("List of sporadic frames that can be sent in a sporadic frame slot (master node) or list of unconditional frames that can be sent in an event-triggered frame slot (slave node).")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:aa95f8a6-a6e4-437b-b562-f59d14cc85c7")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfSubstitutionFrames")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
        [torneTec.CmnEcuConfigBaseServices.PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfSubstitutionFrames> LinIfSubstitutionFrames {
            get {
                return this._LinIfSubstitutionFrames;
            }
        }
        
        private void _init() {
            this._LinIfChecksumType = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfChecksumType>>(this, "LinIfChecksumType");
            this._LinIfFrameId = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>>(this, "LinIfFrameId");
            this._LinIfFrameIndex = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<long>>(this, "LinIfFrameIndex");
            this._LinIfFrameType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumLinIfFrameType>(this, "LinIfFrameType");
            this._LinIfFixedFrameSdu = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfFixedFrameSdu, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfFixedFrameSdu>(this, false);
            this._LinIfPduDirection = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfPduDirection, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfPduDirection>(this, false);
            this._LinIfSubstitutionFrames = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfSubstitutionFrames, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ILinIfSubstitutionFrames>(this, false);
        }
        
        /// inherited from ContainerBase, setting the infos for the properties
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return LinIfFrame.propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfChecksumType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfFrameId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameId"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfFrameIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameIndex"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfFrameType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfFixedFrameSdu", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfPduDirection", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceContainer, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection",
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu",
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu",
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu",
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("LinIfSubstitutionFrames", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames"})};
        
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}

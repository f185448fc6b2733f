namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using torneTec.CmnEcuConfigBaseServices;
    
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
    [ShortNameAttribute("LinIfFrame")]
    [DescriptionAttribute("Generic container for all types of LIN frames.")]
    [UUIDAttribute("DSECUC:efb0e625-ff03-454d-9766-4038fd293d2a")]
    [ContainerTypeAttribute(EnumContainerType.SingleInstance)]
    [CategoryAttribute("LinIfFrame")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [BrowsableAttribute(false)]
    public class LinIfFrame : ContainerBase, ILinIfFrame, IModuleContainer {
        
        private Parameter<EnumLinIfChecksumType> _LinIfChecksumType;
        
        private Parameter<string> _LinIfFrameName;
        
        private Parameter<long> _LinIfFramePriority;
        
        private Parameter<EnumLinIfFrameType> _LinIfFrameType;
        
        private Parameter<long> _LinIfLength;
        
        private Parameter<long> _LinIfPid;
        
        private Parameter<long> _LinIfTxTargetPduId;
        
        private Containers<LinIfFixedFrameSdu, ILinIfFixedFrameSdu> _LinIfFixedFrameSdu;
        
        private Container<LinIfPduDirection> _LinIfPduDirection;
        
        private Containers<LinIfSubstitutionFrames, ILinIfSubstitutionFrames> _LinIfSubstitutionFrames;
        
        public LinIfFrame() {
            this._init();
        }
        
        public LinIfFrame(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [CategoryAttribute("LinIfFrame")]
        [DescriptionAttribute("Type of checksum that the frame is using.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public EnumLinIfChecksumType LinIfChecksumType {
            get {
                return this._LinIfChecksumType.GetValue();
            }
            set {
                this._LinIfChecksumType.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfFrame")]
        [DescriptionAttribute("Optional frame name used to cross-reference with a LDF")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public string LinIfFrameName {
            get {
                return this._LinIfFrameName.GetValue();
            }
            set {
                this._LinIfFrameName.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfFrame")]
        [DescriptionAttribute("Priority of an unconditional frame if used as a sporadic frame or in case of collision resolving of event triggered frames")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFramePriority")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public long LinIfFramePriority {
            get {
                return this._LinIfFramePriority.GetValue();
            }
            set {
                this._LinIfFramePriority.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfFrame")]
        [DescriptionAttribute("Type of frame that is described (e.g. sporadic frame). Note that types 7-11 are the fixed MRF types.\r\n\r\n                                                The sporadic slot is not found among the frame types. A sporadic slot is a set of sporadic frames.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public EnumLinIfFrameType LinIfFrameType {
            get {
                return this._LinIfFrameType.GetValue();
            }
            set {
                this._LinIfFrameType.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfFrame")]
        [DescriptionAttribute("Length of the LIN SDU in bytes.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfLength")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("8")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public long LinIfLength {
            get {
                return this._LinIfLength.GetValue();
            }
            set {
                this._LinIfLength.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfFrame")]
        [DescriptionAttribute("Protected ID of the LIN frame. There is no reason to calculate the Parity in run-time.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPid")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public long LinIfPid {
            get {
                return this._LinIfPid.GetValue();
            }
            set {
                this._LinIfPid.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfFrame")]
        [DescriptionAttribute("Identifier of the frame for the upper layer")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfTxTargetPduId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Simple)]
        public long LinIfTxTargetPduId {
            get {
                return this._LinIfTxTargetPduId.GetValue();
            }
            set {
                this._LinIfTxTargetPduId.SetValue(value);
            }
        }
        
        [CategoryAttribute("LinIfFixedFrameSdu")]
        [DescriptionAttribute("In case this is a fixed frame this is the SDU (response).\r\n                                                This value should represent an eight byte array.\r\n                                                The Byte order shall be MSB first.")]
        [UUIDAttribute("DSECUC:e9d51ce4-1d7d-4901-9d47-b89af4315685")]
        [ShortNameAttribute("LinIfFixedFrameSdu")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
        [PropertyTypeAttribute(EnumPropertyType.Containers)]
        [BrowsableAttribute(false)]
        public IContainers<ILinIfFixedFrameSdu> LinIfFixedFrameSdu {
            get {
                return this._LinIfFixedFrameSdu;
            }
        }
        
        [CategoryAttribute("LinIfPduDirection")]
        [DescriptionAttribute("Direction of the frame")]
        [UUIDAttribute("DSECUC:2c579a43-f4ea-4551-bb13-6fc10e602c2d")]
        [ShortNameAttribute("LinIfPduDirection")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
        public ILinIfPduDirection LinIfPduDirection {
            get {
                return this._LinIfPduDirection.Item;
            }
        }
        
        [CategoryAttribute("LinIfSubstitutionFrames")]
        [DescriptionAttribute("List of unconditional Frames that can be sent in an event-triggered Frame or a sporadic Frame slot.")]
        [UUIDAttribute("DSECUC:d660b0a6-848d-41b9-91e8-a18f98c1380c")]
        [ShortNameAttribute("LinIfSubstitutionFrames")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
        [PropertyTypeAttribute(EnumPropertyType.Containers)]
        [BrowsableAttribute(false)]
        public IContainers<ILinIfSubstitutionFrames> LinIfSubstitutionFrames {
            get {
                return this._LinIfSubstitutionFrames;
            }
        }
        
        private void _init() {
            this._LinIfChecksumType = new Parameter<EnumLinIfChecksumType>(this, "LinIfChecksumType");
            this._LinIfFrameName = new Parameter<string>(this, "LinIfFrameName");
            this._LinIfFramePriority = new Parameter<long>(this, "LinIfFramePriority");
            this._LinIfFramePriority.SetValue(0L);
            this._LinIfFrameType = new Parameter<EnumLinIfFrameType>(this, "LinIfFrameType");
            this._LinIfLength = new Parameter<long>(this, "LinIfLength");
            this._LinIfLength.SetValue(0L);
            this._LinIfPid = new Parameter<long>(this, "LinIfPid");
            this._LinIfPid.SetValue(0L);
            this._LinIfTxTargetPduId = new Parameter<long>(this, "LinIfTxTargetPduId");
            this._LinIfTxTargetPduId.SetValue(0L);
            this._LinIfFixedFrameSdu = new Containers<LinIfFixedFrameSdu, ILinIfFixedFrameSdu>(this, false);
            this._LinIfPduDirection = new Container<LinIfPduDirection>(this);
            this._LinIfSubstitutionFrames = new Containers<LinIfSubstitutionFrames, ILinIfSubstitutionFrames>(this, false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfChecksumType", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType"}),
                new ContainerPropertyInformation("LinIfFrameName", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameName"}),
                new ContainerPropertyInformation("LinIfFramePriority", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFramePriority"}),
                new ContainerPropertyInformation("LinIfFrameType", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType"}),
                new ContainerPropertyInformation("LinIfLength", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfLength"}),
                new ContainerPropertyInformation("LinIfPid", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPid"}),
                new ContainerPropertyInformation("LinIfTxTargetPduId", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfTxTargetPduId"}),
                new ContainerPropertyInformation("LinIfFixedFrameSdu", EnumPropertyType.Containers, 
                            new string[] {
                                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu"}),
                new ContainerPropertyInformation("LinIfPduDirection", EnumPropertyType.Container, 
                            new string[] {
                                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection", "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu", "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu", "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu", "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"}),
                new ContainerPropertyInformation("LinIfSubstitutionFrames", EnumPropertyType.Containers, 
                            new string[] {
                                "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames"})};
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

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

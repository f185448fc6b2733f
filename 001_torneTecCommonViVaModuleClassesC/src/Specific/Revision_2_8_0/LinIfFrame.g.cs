#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    
    /// <summary>
    /// Generic container for all types of LIN frames.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfFrame")]
    [Description("Generic container for all types of LIN frames.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:efb0e625-ff03-454d-9766-4038fd293d2a")]
    [ShortNameAttribute("LinIfFrame")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.STANDARD)]
    public class LinIfFrame: ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ILinIfFrame
    {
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
    
        /// <summary>
        /// Create new LinIfFrame object.
        /// </summary>
        public LinIfFrame()
        {
            _init(); 
        }
    
        /// <summary>
        /// Create new LinIfFrame object.
        /// </summary>
        public LinIfFrame(IContainerHome parent, string name)
        : base(parent, name)
        {
            _init(); 
        }
    
        /// <summary>
        /// Type of checksum that the frame is using.
        /// </summary>
        [Category("LinIfFrame")]
        [Description("Type of checksum that the frame is using.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.READWRITE)]
        public EnumLinIfChecksumType LinIfChecksumType
        {
            set { _LinIfChecksumType.SetValue(value); }
            get { return _LinIfChecksumType.GetValue(); }
        }
    
        /// <summary>
        /// Optional frame name used to cross-reference with a LDF
        /// </summary>
        [Category("LinIfFrame")]
        [Description("Optional frame name used to cross-reference with a LDF")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.READWRITE)]
        public string LinIfFrameName
        {
            set { _LinIfFrameName.SetValue(value); }
            get { return _LinIfFrameName.GetValue(); }
        }
    
        /// <summary>
        /// Priority of an unconditional frame if used as a sporadic frame or in case of collision resolving of event triggered frames
        /// </summary>
        [Category("LinIfFrame")]
        [Description("Priority of an unconditional frame if used as a sporadic frame or in case of collision resolving of event triggered frames")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFramePriority")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.READWRITE)]
        public long LinIfFramePriority
        {
            set { _LinIfFramePriority.SetValue(value); }
            get { return _LinIfFramePriority.GetValue(); }
        }
    
        /// <summary>
        /// Type of frame that is described (e.g. sporadic frame). Note that types 7-11 are the fixed
        /// MRF types.
        /// 
        ///                                             The sporadic slot is not found among the frame types. A sporadic slot is a set of sporadic frames.
        /// </summary>
        [Category("LinIfFrame")]
        [Description("Type of frame that is described (e.g. sporadic frame). Note that types 7-11 are the fixed MRF types.\r\n" +
            "\r\n" +
            "                                                The sporadic slot is not found among the frame types. A sporadic slot is a set of sporadic frames.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.READWRITE)]
        public EnumLinIfFrameType LinIfFrameType
        {
            set { _LinIfFrameType.SetValue(value); }
            get { return _LinIfFrameType.GetValue(); }
        }
    
        /// <summary>
        /// Length of the LIN SDU in bytes.
        /// </summary>
        [Category("LinIfFrame")]
        [Description("Length of the LIN SDU in bytes.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfLength")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("8")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.READWRITE)]
        public long LinIfLength
        {
            set { _LinIfLength.SetValue(value); }
            get { return _LinIfLength.GetValue(); }
        }
    
        /// <summary>
        /// Protected ID of the LIN frame. There is no reason to calculate the Parity in run-time.
        /// </summary>
        [Category("LinIfFrame")]
        [Description("Protected ID of the LIN frame. There is no reason to calculate the Parity in run-time.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPid")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.READWRITE)]
        public long LinIfPid
        {
            set { _LinIfPid.SetValue(value); }
            get { return _LinIfPid.GetValue(); }
        }
    
        /// <summary>
        /// Identifier of the frame for the upper layer
        /// </summary>
        [Category("LinIfFrame")]
        [Description("Identifier of the frame for the upper layer")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfTxTargetPduId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.READWRITE)]
        public long LinIfTxTargetPduId
        {
            set { _LinIfTxTargetPduId.SetValue(value); }
            get { return _LinIfTxTargetPduId.GetValue(); }
        }
    
        /// <summary>
        /// In case this is a fixed frame this is the SDU (response).
        ///                                             This value should represent an eight byte array.
        ///                                             The Byte order shall be MSB first.
        /// </summary>
        [Category("LinIfFixedFrameSdu")]
        [Description("In case this is a fixed frame this is the SDU (response).\r\n" +
            "                                                This value should represent an eight byte array.\r\n" +
            "                                                The Byte order shall be MSB first.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e9d51ce4-1d7d-4901-9d47-b89af4315685")]
        [ShortNameAttribute("LinIfFixedFrameSdu")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IContainers<ILinIfFixedFrameSdu> LinIfFixedFrameSdu
        {
            get { return _LinIfFixedFrameSdu; }
        }
    
        /// <summary>
        /// Direction of the frame
        /// </summary>
        [Category("LinIfPduDirection")]
        [Description("Direction of the frame")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2c579a43-f4ea-4551-bb13-6fc10e602c2d")]
        [ShortNameAttribute("LinIfPduDirection")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
        [PropertyTypeAttribute(EnumPropertyType.CHOICECONTAINER)]
        [Browsable(false)]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
        public ILinIfPduDirection LinIfPduDirection
        {
            get { return _LinIfPduDirection.Item; }
        }
    
        /// <summary>
        /// List of unconditional Frames that can be sent in an event-triggered Frame or a sporadic
        /// Frame slot.
        /// </summary>
        [Category("LinIfSubstitutionFrames")]
        [Description("List of unconditional Frames that can be sent in an event-triggered Frame or a sporadic Frame slot.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d660b0a6-848d-41b9-91e8-a18f98c1380c")]
        [ShortNameAttribute("LinIfSubstitutionFrames")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IContainers<ILinIfSubstitutionFrames> LinIfSubstitutionFrames
        {
            get { return _LinIfSubstitutionFrames; }
        }
    
        private void _init()
        {
            _LinIfChecksumType = new Parameter<EnumLinIfChecksumType>((IContainerHome)this, "LinIfChecksumType");
            _LinIfFrameName = new Parameter<string>((IContainerHome)this, "LinIfFrameName");
            _LinIfFramePriority = new Parameter<long>((IContainerHome)this, "LinIfFramePriority");
            _LinIfFramePriority.SetValue((long)0);
            _LinIfFrameType = new Parameter<EnumLinIfFrameType>((IContainerHome)this, "LinIfFrameType");
            _LinIfLength = new Parameter<long>((IContainerHome)this, "LinIfLength");
            _LinIfLength.SetValue((long)0);
            _LinIfPid = new Parameter<long>((IContainerHome)this, "LinIfPid");
            _LinIfPid.SetValue((long)0);
            _LinIfTxTargetPduId = new Parameter<long>((IContainerHome)this, "LinIfTxTargetPduId");
            _LinIfTxTargetPduId.SetValue((long)0);
            _LinIfFixedFrameSdu = new Containers<LinIfFixedFrameSdu, ILinIfFixedFrameSdu>((IContainerHome)this, false);
            _LinIfPduDirection = new Container<LinIfPduDirection>((IContainerHome)this);
            _LinIfSubstitutionFrames = new Containers<LinIfSubstitutionFrames, ILinIfSubstitutionFrames>((IContainerHome)this, false);
        }
        
        /// <summary>
        /// Get the property information of the ContainerBase.
        /// </summary>
        /// <returns>Get an enumerable property information.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{          
                new ContainerPropertyInformation("LinIfChecksumType", EnumPropertyType.READWRITE,
                    new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType"}),
                new ContainerPropertyInformation("LinIfFrameName", EnumPropertyType.READWRITE,
                    new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameName"}),
                new ContainerPropertyInformation("LinIfFramePriority", EnumPropertyType.READWRITE,
                    new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFramePriority"}),
                new ContainerPropertyInformation("LinIfFrameType", EnumPropertyType.READWRITE,
                    new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType"}),
                new ContainerPropertyInformation("LinIfLength", EnumPropertyType.READWRITE,
                    new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfLength"}),
                new ContainerPropertyInformation("LinIfPid", EnumPropertyType.READWRITE,
                    new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPid"}),
                new ContainerPropertyInformation("LinIfTxTargetPduId", EnumPropertyType.READWRITE,
                    new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfTxTargetPduId"}),
                new ContainerPropertyInformation("LinIfFixedFrameSdu",
                	EnumPropertyType.CONTAINER, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu"}),
                new ContainerPropertyInformation("LinIfPduDirection",
                	EnumPropertyType.CHOICECONTAINER, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection",
                	"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu",
                	"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu",
                	"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu",
                	"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"}),
                new ContainerPropertyInformation("LinIfSubstitutionFrames",
                	EnumPropertyType.CONTAINER, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames"}),
        };
        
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
    }
}

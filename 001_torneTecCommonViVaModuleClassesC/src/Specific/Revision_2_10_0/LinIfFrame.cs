namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    /// <summary>
    /// Generic container for all types of LIN frames.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfFrame")]
    [Description(@"Generic container for all types of LIN frames.")]
    [UUID("DSECUC:efb0e625-ff03-454d-9766-4038fd293d2a")]
    [ShortName("LinIfFrame")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class LinIfFrame : ContainerBase, ILinIfFrame
    {
        /// <summary>
        /// Backing field for LinIfChecksumType.
        /// </summary>
        private Parameter<EnumLinIfChecksumType> _LinIfChecksumType;
        
        /// <summary>
        /// Backing field for LinIfFrameName.
        /// </summary>
        private Parameter<string> _LinIfFrameName;
        
        /// <summary>
        /// Backing field for LinIfFramePriority.
        /// </summary>
        private Parameter<long> _LinIfFramePriority;
        
        /// <summary>
        /// Backing field for LinIfFrameType.
        /// </summary>
        private Parameter<EnumLinIfFrameType> _LinIfFrameType;
        
        /// <summary>
        /// Backing field for LinIfLength.
        /// </summary>
        private Parameter<long> _LinIfLength;
        
        /// <summary>
        /// Backing field for LinIfPid.
        /// </summary>
        private Parameter<long> _LinIfPid;
        
        /// <summary>
        /// Backing field for LinIfTxTargetPduId.
        /// </summary>
        private Parameter<long> _LinIfTxTargetPduId;
        
        /// <summary>
        /// Backing field for LinIfFixedFrameSdu.
        /// </summary>
        private Containers<LinIfFixedFrameSdu, ILinIfFixedFrameSdu> _LinIfFixedFrameSdu;
        
        /// <summary>
        /// Backing field for LinIfPduDirection.
        /// </summary>
        private Container<LinIfPduDirection> _LinIfPduDirection;
        
        /// <summary>
        /// Backing field for LinIfSubstitutionFrames.
        /// </summary>
        private Containers<LinIfSubstitutionFrames, ILinIfSubstitutionFrames> _LinIfSubstitutionFrames;
        
        /// <summary>
        /// Initializes a new instance of the LinIfFrame class.
        /// </summary>
        public LinIfFrame()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the LinIfFrame class.
        /// </summary>
        /// <param name="parent">The parent of this instance.</param>
        /// <param name="name">Name of the module container.</param>
        public LinIfFrame(
                    IContainerHome parent, 
                    string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Gets or sets the parameter instance LinIfChecksumType. Type of checksum that the frame is using.
        /// </summary>
        [Category("LinIfFrame")]
        [Description(@"Type of checksum that the frame is using.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.Element)]
        public EnumLinIfChecksumType LinIfChecksumType
        {
            get
            {
                return this._LinIfChecksumType.GetValue();
            }

            set
            {
                this._LinIfChecksumType.SetValue(value);
            }
        }

        /// <summary>
        /// Gets or sets the parameter instance LinIfFrameName. Optional frame name used to cross-reference with a LDF
        /// </summary>
        [Category("LinIfFrame")]
        [Description(@"Optional frame name used to cross-reference with a LDF")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.Element)]
        public string LinIfFrameName
        {
            get
            {
                return this._LinIfFrameName.GetValue();
            }

            set
            {
                this._LinIfFrameName.SetValue(value);
            }
        }

        /// <summary>
        /// Gets or sets the parameter instance LinIfFramePriority. Priority of an unconditional frame if used as a sporadic frame or in case of collision resolving of event triggered frames
        /// </summary>
        [Category("LinIfFrame")]
        [Description(@"Priority of an unconditional frame if used as a sporadic frame or in case of collision resolving of event triggered frames")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFramePriority")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Element)]
        public long LinIfFramePriority
        {
            get
            {
                return this._LinIfFramePriority.GetValue();
            }

            set
            {
                this._LinIfFramePriority.SetValue(value);
            }
        }

        /// <summary>
        /// Gets or sets the parameter instance LinIfFrameType. Type of frame that is described (e.g. sporadic frame). Note that types 7-11 are the fixed MRF types.
        /// 
        ///                                                 The sporadic slot is not found among the frame types. A sporadic slot is a set of sporadic frames.
        /// </summary>
        [Category("LinIfFrame")]
        [Description("Type of frame that is described (e.g. sporadic frame). Note that types 7-11 are the fixed MRF types.\r\n\r\n                                                The sporadic slot is not found among the frame types. A sporadic slot is a set of sporadic frames.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.Element)]
        public EnumLinIfFrameType LinIfFrameType
        {
            get
            {
                return this._LinIfFrameType.GetValue();
            }

            set
            {
                this._LinIfFrameType.SetValue(value);
            }
        }

        /// <summary>
        /// Gets or sets the parameter instance LinIfLength. Length of the LIN SDU in bytes.
        /// </summary>
        [Category("LinIfFrame")]
        [Description(@"Length of the LIN SDU in bytes.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfLength")]
        [MinValue("1")]
        [MaxValue("8")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Element)]
        public long LinIfLength
        {
            get
            {
                return this._LinIfLength.GetValue();
            }

            set
            {
                this._LinIfLength.SetValue(value);
            }
        }

        /// <summary>
        /// Gets or sets the parameter instance LinIfPid. Protected ID of the LIN frame. There is no reason to calculate the Parity in run-time.
        /// </summary>
        [Category("LinIfFrame")]
        [Description(@"Protected ID of the LIN frame. There is no reason to calculate the Parity in run-time.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPid")]
        [MinValue("0")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Element)]
        public long LinIfPid
        {
            get
            {
                return this._LinIfPid.GetValue();
            }

            set
            {
                this._LinIfPid.SetValue(value);
            }
        }

        /// <summary>
        /// Gets or sets the parameter instance LinIfTxTargetPduId. Identifier of the frame for the upper layer
        /// </summary>
        [Category("LinIfFrame")]
        [Description(@"Identifier of the frame for the upper layer")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfTxTargetPduId")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Element)]
        public long LinIfTxTargetPduId
        {
            get
            {
                return this._LinIfTxTargetPduId.GetValue();
            }

            set
            {
                this._LinIfTxTargetPduId.SetValue(value);
            }
        }

        /// <summary>
        /// Gets a container instance ILinIfFixedFrameSdu. In case this is a fixed frame this is the SDU (response).
        ///                                                 This value should represent an eight byte array.
        ///                                                 The Byte order shall be MSB first.
        /// </summary>
        [Category("LinIfFixedFrameSdu")]
        [Description("In case this is a fixed frame this is the SDU (response).\r\n                                                This value should represent an eight byte array.\r\n                                                The Byte order shall be MSB first.")]
        [UUID("DSECUC:e9d51ce4-1d7d-4901-9d47-b89af4315685")]
        [ShortName("LinIfFixedFrameSdu")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu")]
        [PropertyType(EnumPropertyType.Containers)]
        [Browsable(false)]
        public IContainers<ILinIfFixedFrameSdu> LinIfFixedFrameSdu
        {
            get
            {
                return this._LinIfFixedFrameSdu;
            }
        }

        /// <summary>
        /// Gets a container instance ILinIfPduDirection. Direction of the frame
        /// </summary>
        [Category("LinIfPduDirection")]
        [Description(@"Direction of the frame")]
        [UUID("DSECUC:2c579a43-f4ea-4551-bb13-6fc10e602c2d")]
        [ShortName("LinIfPduDirection")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public ILinIfPduDirection LinIfPduDirection
        {
            get
            {
                return this._LinIfPduDirection.Item;
            }
        }

        /// <summary>
        /// Gets a container instance ILinIfSubstitutionFrames. List of unconditional Frames that can be sent in an event-triggered Frame or a sporadic Frame slot.
        /// </summary>
        [Category("LinIfSubstitutionFrames")]
        [Description(@"List of unconditional Frames that can be sent in an event-triggered Frame or a sporadic Frame slot.")]
        [UUID("DSECUC:d660b0a6-848d-41b9-91e8-a18f98c1380c")]
        [ShortName("LinIfSubstitutionFrames")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames")]
        [PropertyType(EnumPropertyType.Containers)]
        [Browsable(false)]
        public IContainers<ILinIfSubstitutionFrames> LinIfSubstitutionFrames
        {
            get
            {
                return this._LinIfSubstitutionFrames;
            }
        }

        /// <summary>
        /// Initializes the internal data structures.
        /// </summary>
        private void _init()
        {
            this._LinIfChecksumType = new Parameter<EnumLinIfChecksumType>(this, "LinIfChecksumType");
            this._LinIfFrameName = new Parameter<string>(this, "LinIfFrameName");
            this._LinIfFramePriority = new Parameter<long>(this, "LinIfFramePriority");
            this._LinIfFramePriority.SetValue(((long)(0)));
            this._LinIfFrameType = new Parameter<EnumLinIfFrameType>(this, "LinIfFrameType");
            this._LinIfLength = new Parameter<long>(this, "LinIfLength");
            this._LinIfLength.SetValue(((long)(0)));
            this._LinIfPid = new Parameter<long>(this, "LinIfPid");
            this._LinIfPid.SetValue(((long)(0)));
            this._LinIfTxTargetPduId = new Parameter<long>(this, "LinIfTxTargetPduId");
            this._LinIfTxTargetPduId.SetValue(((long)(0)));
            this._LinIfFixedFrameSdu = new Containers<LinIfFixedFrameSdu, ILinIfFixedFrameSdu>(this, false);
            this._LinIfPduDirection = new Container<LinIfPduDirection>(this);
            this._LinIfSubstitutionFrames = new Containers<LinIfSubstitutionFrames, ILinIfSubstitutionFrames>(this, false);
        }

        /// <summary>
        /// stores the property information object of this container.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("LinIfChecksumType", EnumPropertyType.Element, (new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfChecksumType"})),
            new ContainerPropertyInformation("LinIfFrameName", EnumPropertyType.Element, (new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameName"})),
            new ContainerPropertyInformation("LinIfFramePriority", EnumPropertyType.Element, (new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFramePriority"})),
            new ContainerPropertyInformation("LinIfFrameType", EnumPropertyType.Element, (new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFrameType"})),
            new ContainerPropertyInformation("LinIfLength", EnumPropertyType.Element, (new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfLength"})),
            new ContainerPropertyInformation("LinIfPid", EnumPropertyType.Element, (new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPid"})),
            new ContainerPropertyInformation("LinIfTxTargetPduId", EnumPropertyType.Element, (new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfTxTargetPduId"})),
            new ContainerPropertyInformation("LinIfFixedFrameSdu", EnumPropertyType.Containers, (new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfFixedFrameSdu"})),
            new ContainerPropertyInformation("LinIfPduDirection", EnumPropertyType.Container, (new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection",
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfInternalPdu",
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfRxPdu",
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu",
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfTxPdu"})),
            new ContainerPropertyInformation("LinIfSubstitutionFrames", EnumPropertyType.Containers, (new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfSubstitutionFrames"}))};
        
        /// <summary>
        /// Gets the property information for this container.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}

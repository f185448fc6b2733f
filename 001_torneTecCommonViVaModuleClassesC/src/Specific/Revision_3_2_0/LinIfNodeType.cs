namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// This container defines the LIN node type of this channel.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:675c5b5a-7857-42a1-8685-eb227c0fd9e3")]
    [CategoryAttribute("LinIfNodeType")]
    [DescriptionAttribute("This container defines the LIN node type of this channel.")]
    [ShortNameAttribute("LinIfNodeType")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Choice)]
    [ChoiceEnumerationNameAttribute("ChoiceLinIfNodeType")]
    public class LinIfNodeType : ContainerBase, ILinIfNodeType
    {
        /// <summary>
        /// This field contains the <see cref="EnumLinIfNodeType"/> value which indicates the <see cref="ILinIfNodeType"/> instance.
        /// </summary>
        private EnumLinIfNodeType _EnumLinIfNodeType;
        
        /// <summary>
        /// Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.
        /// </summary>
        private Containers<LinIfMaster, ILinIfMaster> _LinIfMaster;
        
        /// <summary>
        /// Describes all parameters which are only relevant for a LIN Slave node.
        /// </summary>
        private Containers<LinIfSlave, ILinIfSlave> _LinIfSlave;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinIfNodeType"/> class.
        /// </summary>
        public LinIfNodeType()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinIfNodeType"/> class.
        /// </summary>
        /// <param name="parent">See <see cref="ContainerBase.ContainerBase(IContainerHome, string)"/>.</param>
        /// <param name="name">See <see cref="ContainerBase.ContainerBase(IContainerHome, string)"/>.</param>
        public LinIfNodeType(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// This container defines the LIN node type of this channel.
        /// </summary>
        [PropertyTypeAttribute(EnumPropertyType.Choices)]
        public EnumLinIfNodeType ChoiceLinIfNodeType
        {
            get
            {
                return this._EnumLinIfNodeType;
            }
            set
            {
                this._EnumLinIfNodeType = value;
            }
        }
        
        /// <summary>
        /// This container defines the LIN node type of this channel.
        /// </summary>
        [BrowsableAttribute(false)]
        public EnumLinIfNodeType? NullableChoiceLinIfNodeType
        {
            get
            {
                return this.GetChoices<EnumLinIfNodeType>();
            }
            set
            {
                if (value.HasValue)
                {
                    this._EnumLinIfNodeType = value.Value;
                    this.CreateChoicesContainer(value.Value.ToString());
                }
                else
                {
                    this.DeleteChoicesContainer();
                }
            }
        }
        
        /// <summary>
        /// Each Master can only be connected to one physical channel. This could be compared to the Node
        /// parameter in a LDF file.
        /// </summary>
        [CategoryAttribute("LinIfMaster")]
        [DescriptionAttribute("Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
        [UUIDAttribute("DSECUC:7d0d129c-ebb4-44d9-8630-04e4f25f4bd4")]
        [ShortNameAttribute("LinIfMaster")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster")]
        [PropertyTypeAttribute(EnumPropertyType.ChoiceContainer)]
        [BrowsableAttribute(false)]
        public IContainers<ILinIfMaster> LinIfMaster
        {
            get
            {
                return this._LinIfMaster;
            }
        }
        
        /// <summary>
        /// Describes all parameters which are only relevant for a LIN Slave node.
        /// </summary>
        [CategoryAttribute("LinIfSlave")]
        [DescriptionAttribute("Describes all parameters which are only relevant for a LIN Slave node.")]
        [UUIDAttribute("DSECUC:1e6257e7-529a-43c6-8152-b0715abd84dc")]
        [ShortNameAttribute("LinIfSlave")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave")]
        [PropertyTypeAttribute(EnumPropertyType.ChoiceContainer)]
        [BrowsableAttribute(false)]
        public IContainers<ILinIfSlave> LinIfSlave
        {
            get
            {
                return this._LinIfSlave;
            }
        }
        
        /// <summary>
        /// Initializes LinIfNodeType container and sub elements.
        /// </summary>
        private void _init()
        {
            this._LinIfMaster = new Containers<LinIfMaster, ILinIfMaster>(this, false);
            this._LinIfSlave = new Containers<LinIfSlave, ILinIfSlave>(this, false);
        }
        
        /// <summary>
        /// Gets property information about properties within this container. For more details see <see cref="ContainerPropertyInformation"/>.
        /// </summary>
        /// <returns>Returns property information about this instance.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// The property information about this class.
        /// </summary>
        private new static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfMaster", EnumPropertyType.ChoiceContainer, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster"}), 
                new ContainerPropertyInformation("LinIfSlave", EnumPropertyType.ChoiceContainer, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave"})};

        /// <see cref="M:torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName"/>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <see cref="M:torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName"/>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <see cref="P:torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference"/>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <see cref="P:torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description"/>
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
    
    
    /// <summary>
    /// Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:7d0d129c-ebb4-44d9-8630-04e4f25f4bd4")]
    [CategoryAttribute("LinIfMaster")]
    [DescriptionAttribute("Each Master can only be connected to one physical channel. This could be compared to the Node parameter in a LDF file.")]
    [ShortNameAttribute("LinIfMaster")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.SubContainer)]
    public class LinIfMaster : ContainerBase, ILinIfMaster
    {
        /// <summary>
        /// The jitter specifies the differences between the maximum and minimum delay from time base tick
        /// to the header sending start point in seconds.
        /// </summary>
        private Parameter<double> _LinIfJitter;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinIfMaster"/> class.
        /// </summary>
        public LinIfMaster()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinIfMaster"/> class.
        /// </summary>
        /// <param name="parent">See <see cref="ContainerBase.ContainerBase(IContainerHome, string)"/>.</param>
        /// <param name="name">See <see cref="ContainerBase.ContainerBase(IContainerHome, string)"/>.</param>
        public LinIfMaster(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// The jitter specifies the differences between the maximum and minimum delay from time base tick
        /// to the header sending start point in seconds.
        /// </summary>
        [CategoryAttribute("LinIfMaster")]
        [DescriptionAttribute("The jitter specifies the differences between the maximum and minimum delay from time base tick to the header sending start point in seconds.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster/LinIfJitter")]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [MinValueAttribute("0")]
        [MaxValueAttribute("0.255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        public double LinIfJitter
        {
            get
            {
                return this._LinIfJitter.GetValue();
            }
            set
            {
                this._LinIfJitter.SetValue(value);
            }
        }
        
        /// <summary>
        /// Initializes LinIfMaster container and sub elements.
        /// </summary>
        private void _init()
        {
            this._LinIfJitter = new Parameter<double>(this, "LinIfJitter");
        }
        
        /// <summary>
        /// Gets property information about properties within this container. For more details see <see cref="ContainerPropertyInformation"/>.
        /// </summary>
        /// <returns>Returns property information about this instance.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// The property information about this class.
        /// </summary>
        private new static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfJitter", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfMaster/LinIfJitter"})};

        /// <see cref="M:torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName"/>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <see cref="M:torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName"/>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <see cref="P:torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference"/>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <see cref="P:torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description"/>
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
    
    
    /// <summary>
    /// Describes all parameters which are only relevant for a LIN Slave node.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:1e6257e7-529a-43c6-8152-b0715abd84dc")]
    [CategoryAttribute("LinIfSlave")]
    [DescriptionAttribute("Describes all parameters which are only relevant for a LIN Slave node.")]
    [ShortNameAttribute("LinIfSlave")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.SubContainer)]
    public class LinIfSlave : ContainerBase, ILinIfSlave
    {
        /// <summary>
        /// Defines the LIN protocol version of the slave node.
        /// </summary>
        private Parameter<EnumLinIfLinProtocolVersion> _LinIfLinProtocolVersion;
        
        /// <summary>
        /// Reference to the response_error signal.
        /// </summary>
        private Parameter<string> _LinIfResponseErrorSignal;
        
        /// <summary>
        /// This container is mandatory for all LIN 2.x and ISO17987 LIN slave nodes, and ignored for
        /// LIN 1.3 slave nodes and all master nodes,
        /// </summary>
        private Containers<LinIfNodeConfigurationIdentification, ILinIfNodeConfigurationIdentification> _LinIfNodeConfigurationIdentification;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinIfSlave"/> class.
        /// </summary>
        public LinIfSlave()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinIfSlave"/> class.
        /// </summary>
        /// <param name="parent">See <see cref="ContainerBase.ContainerBase(IContainerHome, string)"/>.</param>
        /// <param name="name">See <see cref="ContainerBase.ContainerBase(IContainerHome, string)"/>.</param>
        public LinIfSlave(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Defines the LIN protocol version of the slave node.
        /// </summary>
        [CategoryAttribute("LinIfSlave")]
        [DescriptionAttribute("Defines the LIN protocol version of the slave node.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfLinProtocolVersion")]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        public EnumLinIfLinProtocolVersion LinIfLinProtocolVersion
        {
            get
            {
                return this._LinIfLinProtocolVersion.GetValue();
            }
            set
            {
                this._LinIfLinProtocolVersion.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the response_error signal.
        /// </summary>
        [CategoryAttribute("LinIfSlave")]
        [DescriptionAttribute("Reference to the response_error signal.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfResponseErrorSignal")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Com/ComConfig/ComSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfResponseErrorSignal
        {
            get
            {
                return this._LinIfResponseErrorSignal.GetValue();
            }
            set
            {
                this._LinIfResponseErrorSignal.SetValue(value);
            }
        }
        
        /// <summary>
        /// This container is mandatory for all LIN 2.x and ISO17987 LIN slave nodes, and ignored for
        /// LIN 1.3 slave nodes and all master nodes,
        /// </summary>
        [CategoryAttribute("LinIfNodeConfigurationIdentification")]
        [DescriptionAttribute("This container is mandatory for all LIN 2.x and ISO17987 LIN slave nodes, and ignored for LIN 1.3 slave nodes and all master nodes,")]
        [UUIDAttribute("DSECUC:395a7564-c5be-40db-be56-774cee6344e2")]
        [ShortNameAttribute("LinIfNodeConfigurationIdentification")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification")]
        [PropertyTypeAttribute(EnumPropertyType.PropertyContainer)]
        [BrowsableAttribute(false)]
        public IContainers<ILinIfNodeConfigurationIdentification> LinIfNodeConfigurationIdentification
        {
            get
            {
                return this._LinIfNodeConfigurationIdentification;
            }
        }
        
        /// <summary>
        /// Initializes LinIfSlave container and sub elements.
        /// </summary>
        private void _init()
        {
            this._LinIfLinProtocolVersion = new Parameter<EnumLinIfLinProtocolVersion>(this, "LinIfLinProtocolVersion");
            this._LinIfResponseErrorSignal = new Parameter<string>(this, "LinIfResponseErrorSignal");
            this._LinIfNodeConfigurationIdentification = new Containers<LinIfNodeConfigurationIdentification, ILinIfNodeConfigurationIdentification>(this, false);
        }
        
        /// <summary>
        /// Gets property information about properties within this container. For more details see <see cref="ContainerPropertyInformation"/>.
        /// </summary>
        /// <returns>Returns property information about this instance.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// The property information about this class.
        /// </summary>
        private new static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("LinIfLinProtocolVersion", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfLinProtocolVersion"}), 
                new ContainerPropertyInformation("LinIfResponseErrorSignal", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfResponseErrorSignal"}), 
                new ContainerPropertyInformation("LinIfNodeConfigurationIdentification", EnumPropertyType.PropertyContainer, new string[] {
                            "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification"})};

        /// <see cref="M:torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName"/>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <see cref="M:torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName"/>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <see cref="P:torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference"/>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <see cref="P:torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description"/>
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System;
    
    /// <summary>
    /// Configuration of the Edge Detection Driver module.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Edge")]
    [DescriptionAttribute("Configuration of the Edge Detection Driver module.")]
    [UUIDAttribute("")]
    [ShortNameAttribute("Edge")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Edge : Module, IEdge
    {
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the torneTec Edge module.
        /// </summary>
        private Container<EdgeConfigSet> _EdgeConfigSet;
        private Container<EdgeGeneral> _EdgeGeneral;
        public Edge(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Edge";
            this.parameterDefinitionVersion = "3.0.0";
            this._EdgeConfigSet = new Container<EdgeConfigSet>(this);
            this._EdgeGeneral = new Container<EdgeGeneral>(this);
        }
        
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(IEdge);
            }
        }
        
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the torneTec Edge module.
        /// </summary>
        [CategoryAttribute("EdgeConfigSet")]
        [DescriptionAttribute("This container contains the configuration parameters and sub containers of the torneTec Edge module.")]
        [UUIDAttribute("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7")]
        [ShortNameAttribute("EdgeConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IEdgeConfigSet EdgeConfigSet
        {
            get
            {
                return _EdgeConfigSet.Item;
            }
        }
        
        [CategoryAttribute("EdgeGeneral")]
        [DescriptionAttribute("")]
        [UUIDAttribute("")]
        [ShortNameAttribute("EdgeGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IEdgeGeneral EdgeGeneral
        {
            get
            {
                return _EdgeGeneral.Item;
            }
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{ 
                new ContainerPropertyInformation("EdgeConfigSet", EnumPropertyType.Container, (IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet"})), new ContainerPropertyInformation("EdgeGeneral", EnumPropertyType.Container, (IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Edge/EdgeGeneral"}))};
    }

    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("EdgeConfigSet")]
    [DescriptionAttribute("This container contains the configuration parameters and sub containers of the torneTec Edge module.")]
    [UUIDAttribute("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7")]
    [ShortNameAttribute("EdgeConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.InstanceOnly)]
    public class EdgeConfigSet : ContainerBase, IEdgeConfigSet
    {
        /// <summary>
        /// Storage of EdgeChannel items.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<EdgeChannel, IEdgeChannel> _EdgeChannel;
        public EdgeConfigSet()
        {
            this._init();
        }

        public EdgeConfigSet(IContainerHome parent, string name) : base(@parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Configuration of an individual Edge channel.
        /// </summary>
        [CategoryAttribute("EdgeChannel")]
        [DescriptionAttribute("Configuration of an individual Edge channel.")]
        [UUIDAttribute("DSECUC:f0e09dcc-8ee2-4036-a05f-f16e376f2af5")]
        [ShortNameAttribute("EdgeChannel")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IEdgeChannel> EdgeChannel
        {
            get
            {
                return this._EdgeChannel;
            }
        }

        /// <summary>
        /// This function is called within the constructors and sets up automatically generated
        /// storages. It does not have to be called by user code.
        /// </summary>
        private void _init()
        {
            this._EdgeChannel = new CmnEcuConfigBaseServices.Containers<EdgeChannel, IEdgeChannel>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{ 
                new ContainerPropertyInformation("EdgeChannel", EnumPropertyType.Container, (IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel"}))};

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
            get
            {
                return base.DefinitionReference;
            }
        }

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

    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("EdgeChannel")]
    [DescriptionAttribute("Configuration of an individual Edge channel.")]
    [UUIDAttribute("DSECUC:f0e09dcc-8ee2-4036-a05f-f16e376f2af5")]
    [ShortNameAttribute("EdgeChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.InstanceOnly)]
    public class EdgeChannel : ContainerBase, IEdgeChannel
    {
        /// <summary>
        /// Channel Id of the Edge channel. This value will be assigned to the symbolic name derived of the EdgeChannel container short name.
        /// </summary>
        private Parameter<Int64> _EdgeChannelId;
        /// <summary>
        /// This parameter defines the rate at which the sensor model is down-sampled.
        ///                           This determines how many times the sensor model function is called per DAP sample period.
        /// </summary>
        private Parameter<double> _EdgeDapSamplingPeriod;
        /// <summary>
        /// Reference to the Dap signal which is to be sampled by the Edge Driver
        /// </summary>
        private Parameter<string> _EdgeDapSignalRef;
        /// <summary>
        /// This container defines which type of notification is used when an edge has been detected.
        /// </summary>
        private Container<EdgeAction> _EdgeAction;
        public EdgeChannel()
        {
            this._init();
        }

        public EdgeChannel(IContainerHome parent, string name) : base(@parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Channel Id of the Edge channel. This value will be assigned to the symbolic name derived of the EdgeChannel container short name.
        /// </summary>
        [CategoryAttribute("EdgeChannel")]
        [DescriptionAttribute("Channel Id of the Edge channel. This value will be assigned to the symbolic name derived of the EdgeChannel container short name.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Fixed)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Int64 EdgeChannelId
        {
            get
            {
                return this._EdgeChannelId.GetValue();
            }

            set
            {
                this._EdgeChannelId.SetValue(value);
            }
        }

        /// <summary>
        /// 
        ///                           This parameter defines the rate at which the sensor model is down-sampled.
        ///                           This determines how many times the sensor model function is called per DAP sample period.
        ///                         
        /// </summary>
        [CategoryAttribute("EdgeChannel")]
        [DescriptionAttribute(@"
                          This parameter defines the rate at which the sensor model is down-sampled.
                          This determines how many times the sensor model function is called per DAP sample period.
                        ")]
        [DefaultValueAttribute("0.001")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSamplingPeriod")]
        [MinValueAttribute("0.000000001")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public double EdgeDapSamplingPeriod
        {
            get
            {
                return this._EdgeDapSamplingPeriod.GetValue();
            }

            set
            {
                this._EdgeDapSamplingPeriod.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the Dap signal which is to be sampled by the Edge Driver
        /// </summary>
        [CategoryAttribute("EdgeChannel")]
        [DescriptionAttribute("Reference to the Dap signal which is to be sampled by the Edge Driver")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string EdgeDapSignalRef
        {
            get
            {
                return this._EdgeDapSignalRef.GetValue();
            }

            set
            {
                this._EdgeDapSignalRef.SetValue(value);
            }
        }

        /// <summary>
        /// This container defines which type of notification is used when an edge has been detected.
        /// </summary>
        [CategoryAttribute("EdgeAction")]
        [DescriptionAttribute("This container defines which type of notification is used when an edge has been detected.")]
        [UUIDAttribute("DSECUC:1c420e65-c917-426a-907e-7f8a2cad6b60")]
        [ShortNameAttribute("EdgeAction")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction")]
        [PropertyTypeAttribute(EnumPropertyType.ChoiceContainer)]
        [BrowsableAttribute(false)]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback")]
        public IEdgeAction EdgeAction
        {
            get
            {
                return this._EdgeAction.Item;
            }
        }

        /// <summary>
        /// This function is called within the constructors and sets up automatically generated
        /// storages for containers and parameters. It does not have to be called by user code.
        /// </summary>
        private void _init()
        {
            this._EdgeChannelId = new Parameter<long>(this, "EdgeChannelId");
            this._EdgeDapSamplingPeriod = new Parameter<double>(this, "EdgeDapSamplingPeriod");
            this._EdgeDapSamplingPeriod.SetValue(0.001);
            this._EdgeDapSignalRef = new Parameter<string>(this, "EdgeDapSignalRef");
            this._EdgeAction = new Container<EdgeAction>(this);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{ 
                new ContainerPropertyInformation("EdgeChannelId", EnumPropertyType.Parameter, (IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeChannelId"})), new ContainerPropertyInformation("EdgeDapSamplingPeriod", EnumPropertyType.Parameter, (IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSamplingPeriod"})), new ContainerPropertyInformation("EdgeDapSignalRef", EnumPropertyType.Reference, (IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeDapSignalRef"})), new ContainerPropertyInformation("EdgeAction", EnumPropertyType.ChoiceContainer, (IEnumerable<string>)(new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction",
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeIcuChannel",
                            "/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel/EdgeAction/EdgeCallback"}))};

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
            get
            {
                return base.DefinitionReference;
            }
        }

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

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    
    
    /// <summary>
    ///Configuration of the individual ethernet controller</summary>
    [ContainerType(EnumContainerType.Subcontainer)]
    [Category("TmcEthernetController")]
    [Description("Configuration of the individual ethernet controller")]
    [UUID("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
    [ShortName("TmcEthernetController")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    public class TmcEthernetController : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ITmcEthernetController
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _TmcEthControllerIdx;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumTmcEthMacLayerType> _TmcEthMacLayerType;
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _TmcEthPhysicalAddress;
        
        public TmcEthernetController() : 
                base()
        {
            this._init();
        }
        
        public TmcEthernetController(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        ///Specifies the instance ID of the configured controller.</summary>
        [PropertyType(EnumPropertyType.Value)]
        [ParameterType(EnumParameterType.Int64)]
        [Origin("DSPACESIM_ECUC")]
        [Category("TmcEthernetController")]
        [Description("Specifies the instance ID of the configured controller.")]
        [DefaultValue("0")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx")]
        [SymbolicNameValue(false)]
        public long TmcEthControllerIdx
        {
            get
            {
                return this._TmcEthControllerIdx.GetValue();
            }
            set
            {
                this._TmcEthControllerIdx.SetValue(value);
            }
        }
        
        /// <summary>
        ///Defines the MAC layer type of the ethernet controller.</summary>
        [PropertyType(EnumPropertyType.Value)]
        [ParameterType(EnumParameterType.Enumeration)]
        [Origin("DSPACESIM_ECUC")]
        [Category("TmcEthernetController")]
        [Description("Defines the MAC layer type of the ethernet controller.")]
        [DefaultValue("")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumTmcEthMacLayerType TmcEthMacLayerType
        {
            get
            {
                return this._TmcEthMacLayerType.GetValue();
            }
            set
            {
                this._TmcEthMacLayerType.SetValue(value);
            }
        }
        
        /// <summary>
        ///Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.</summary>
        [PropertyType(EnumPropertyType.Value)]
        [ParameterType(EnumParameterType.String)]
        [Origin("")]
        [Category("TmcEthernetController")]
        [Description("Specifies the unique 48-bit physical address (MAC address) of the controller in " +
            "network byte order.")]
        [DefaultValue("")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress")]
        public string TmcEthPhysicalAddress
        {
            get
            {
                return this._TmcEthPhysicalAddress.GetValue();
            }
            set
            {
                this._TmcEthPhysicalAddress.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._TmcEthControllerIdx = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "TmcEthControllerIdx");
            this._TmcEthControllerIdx.SetValue(0);
            this._TmcEthMacLayerType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumTmcEthMacLayerType>(this, "TmcEthMacLayerType");
            this._TmcEthPhysicalAddress = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "TmcEthPhysicalAddress");
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcEthControllerIdx", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcEthMacLayerType", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcEthPhysicalAddress", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress"}),
                };

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
    
    /// <summary>
    ///Specifies the network configuration of the target machine.</summary>
    [ContainerType(EnumContainerType.Subcontainer)]
    [Category("TmcNetworking")]
    [Description("Specifies the network configuration of the target machine.")]
    [UUID("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
    [ShortName("TmcNetworking")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    public class TmcNetworking : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ITmcNetworking
    {
        
        private Containers<TmcEthernetController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ITmcEthernetController> _TmcEthernetController;
        
        public TmcNetworking() : 
                base()
        {
            this._init();
        }
        
        public TmcNetworking(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        ///Configuration of the individual ethernet controller</summary>
        [PropertyType(EnumPropertyType.Containers)]
        [Category("TmcEthernetController")]
        [Description("Configuration of the individual ethernet controller")]
        [UUID("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
        [ShortName("TmcEthernetController")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ITmcEthernetController> TmcEthernetController
        {
            get
            {
                return this._TmcEthernetController;
            }
        }
        
        private void _init()
        {
            this._TmcEthernetController = new Containers<TmcEthernetController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.ITmcEthernetController>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcEthernetController", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Containers, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController"}),
                };

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}

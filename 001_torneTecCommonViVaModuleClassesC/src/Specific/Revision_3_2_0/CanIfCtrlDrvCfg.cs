namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    
    
    /// <summary>
    ///Configuration parameters for all the underlying CAN Driver modules are aggregated under this container.
    ///For each CAN Driver module a seperate instance of this container has to be provided.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"CanIfCtrlDrvCfg")]
    [Description(@"Configuration parameters for all the underlying CAN Driver modules are aggregated under this container. For each CAN Driver module a seperate instance of this container has to be provided.")]
    [UUID(@"DSECUC:9f06f9b0-28f4-47a1-8b9c-3569b0b4e5ab")]
    [ShortName(@"CanIfCtrlDrvCfg")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Mandatory)]
    public class CanIfCtrlDrvCfg : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIfCtrlDrvCfg
    {
        // Parameter(s):
        //---------------------------
        private Parameter<string> _CanIfCtrlDrvInitHohConfigRef;
        private Parameter<string> _CanIfCtrlDrvNameRef;
        
        // Container(s):
        //---------------------------
        private torneTec.CmnEcuConfigBaseServices.Containers<CanIfCtrlCfg, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIfCtrlCfg> _CanIfCtrlCfg;
        
        #region constructors
        
        /// <summary>
        /// ctor
        /// </summary>
        public CanIfCtrlDrvCfg() : 
                base() 
        {
            this._init();
        }
        
        /// <summary>
        /// ctor
        /// </summary>
        public CanIfCtrlDrvCfg(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        #endregion
        
        #region parameter accessors

        /// <summary>
        /// Reference to the Init Hoh Configuration
        /// </summary>
        [Category(@"CanIfCtrlDrvCfg")]
        [Description(@"Reference to the Init Hoh Configuration")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlDrvInitHohConfigRef")]
        [ParameterType(EnumParameterType.StringReference)]
        [PropertyType(EnumPropertyType.Get)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/CanIf/CanIfInitCfg/CanIfInitHohCfg", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfCtrlDrvInitHohConfigRef
        {
            get
            {
                return this._CanIfCtrlDrvInitHohConfigRef.GetValue();
            }
            set
            {
                this._CanIfCtrlDrvInitHohConfigRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// CAN Interface Driver Reference.
        /// </summary>
        [Category(@"CanIfCtrlDrvCfg")]
        [Description(@"CAN Interface Driver Reference.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlDrvNameRef")]
        [ParameterType(EnumParameterType.StringReference)]
        [PropertyType(EnumPropertyType.Get)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Can/CanGeneral", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfCtrlDrvNameRef
        {
            get
            {
                return this._CanIfCtrlDrvNameRef.GetValue();
            }
            set
            {
                this._CanIfCtrlDrvNameRef.SetValue(value);
            }
        }
        #endregion
        
        #region container accessors

        /// <summary>
        /// This container contains the configuration (parameters) of an adressed CAN controller by an underlying CAN Driver module.
        ///This container is configurable per CAN controller.
        /// </summary>
        [Category(@"CanIfCtrlCfg")]
        [Description(@"This container contains the configuration (parameters) of an adressed CAN controller by an underlying CAN Driver module. This container is configurable per CAN controller.")]
        [UUID(@"DSECUC:26aa2f8b-36b1-4832-9837-a7a62f6c4a03")]
        [ShortName(@"CanIfCtrlCfg")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg")]
        [PropertyType(EnumPropertyType.List)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIfCtrlCfg> CanIfCtrlCfg
        {
            get
            {
                return this._CanIfCtrlCfg;
            }
        }
        #endregion

        private void _init()
        {
            this._CanIfCtrlDrvInitHohConfigRef = new Parameter<string>(this, "CanIfCtrlDrvInitHohConfigRef");
            this._CanIfCtrlDrvNameRef = new Parameter<string>(this, "CanIfCtrlDrvNameRef");
            this._CanIfCtrlCfg = new torneTec.CmnEcuConfigBaseServices.Containers<CanIfCtrlCfg, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ICanIfCtrlCfg>(this, false);
        }
        
        /// <summary>
        /// container property information
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfCtrlDrvInitHohConfigRef", EnumPropertyType.Get
                        , new string[] {
                            @"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlDrvInitHohConfigRef"}),
                new ContainerPropertyInformation("CanIfCtrlDrvNameRef", EnumPropertyType.Get
                        , new string[] {
                            @"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlDrvNameRef"}),
                new ContainerPropertyInformation("CanIfCtrlCfg", EnumPropertyType.List
                        , new string[] {
                            @"/torneTec_Sim/CanIf/CanIfCtrlDrvCfg/CanIfCtrlCfg"})};
        
        /// <summary>
        /// returns properties of container
        /// </summary>
        /// <returns>List with property informations</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        #region interface implementations

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

        #endregion        
    }
}

namespace torneTec.Common.ViVaModuleClasses.Classes.Current {
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API
    /// Dem_SetEventStatus in case the corresponding error occurs. 
    /// 
    /// The EventId is taken from the referenced DemEventParameter's
    /// DemEventId symbolic value. 
    /// 
    /// The standardized errors are provided in this container
    /// and can be extended by vendor-specific error references.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
    [System.ComponentModel.DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using" +
        " the API Dem_SetEventStatus in case the corresponding error occurs. The EventId " +
        "is taken from the referenced DemEventParameter\'s DemEventId symbolic value. The " +
        "standardized errors are provided in this container and can be extended by vendor" +
        "-specific error references.")]
    [UUIDAttribute("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
    [ShortNameAttribute("EthDemEventParameterRefs")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
    [global::System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainerDef)]
    public class EthDemEventParameterRefs : ContainerBase, IEthDemEventParameterRefs, IModuleContainer {
        
        private Parameter<string> _ETH_E_ACCESS;
        
        private Parameter<string> _ETH_E_ALIGNMENT;
        
        private Parameter<string> _ETH_E_CRC;
        
        private Parameter<string> _ETH_E_LATECOLLISION;
        
        private Parameter<string> _ETH_E_MULTIPLECOLLISION;
        
        private Parameter<string> _ETH_E_OVERSIZEFRAME;
        
        private Parameter<string> _ETH_E_RX_FRAMES_LOST;
        
        private Parameter<string> _ETH_E_SINGLECOLLISION;
        
        private Parameter<string> _ETH_E_UNDERSIZEFRAME;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EthDemEventParameterRefs" /> class.
        /// </summary>
        public EthDemEventParameterRefs() {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EthDemEventParameterRefs" /> class with values as specified in the provided parent and name arguments.
        /// </summary>
        /// <param name="parent">Specifies the <see cref="IContainerHome"/> used as the parent.</param>
        /// <param name="name">Specifies the element name.</param>
        public EthDemEventParameterRefs(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Controller acces" +
            "s failed has occured.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.Single)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_ACCESS {
            get {
                return this._ETH_E_ACCESS.GetValue();
            }
            set {
                this._ETH_E_ACCESS.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Alignment Erro" +
            "r has occured.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.Single)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_ALIGNMENT {
            get {
                return this._ETH_E_ALIGNMENT.GetValue();
            }
            set {
                this._ETH_E_ALIGNMENT.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error CRC Failure has" +
            " occured.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.Single)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_CRC {
            get {
                return this._ETH_E_CRC.GetValue();
            }
            set {
                this._ETH_E_CRC.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Late Collisions" +
            " has occured.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.Single)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_LATECOLLISION {
            get {
                return this._ETH_E_LATECOLLISION.GetValue();
            }
            set {
                this._ETH_E_LATECOLLISION.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Multiple Collis" +
            "ions has occured.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.Single)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_MULTIPLECOLLISION {
            get {
                return this._ETH_E_MULTIPLECOLLISION.GetValue();
            }
            set {
                this._ETH_E_MULTIPLECOLLISION.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Oversized Frame " +
            "has occured.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.Single)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_OVERSIZEFRAME {
            get {
                return this._ETH_E_OVERSIZEFRAME.GetValue();
            }
            set {
                this._ETH_E_OVERSIZEFRAME.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error receive frames l" +
            "ost has occured.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.Single)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_RX_FRAMES_LOST {
            get {
                return this._ETH_E_RX_FRAMES_LOST.GetValue();
            }
            set {
                this._ETH_E_RX_FRAMES_LOST.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Single Collision" +
            "s has occured.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.Single)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_SINGLECOLLISION {
            get {
                return this._ETH_E_SINGLECOLLISION.GetValue();
            }
            set {
                this._ETH_E_SINGLECOLLISION.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Undersized Frame" +
            " has occured.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.Single)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_UNDERSIZEFRAME {
            get {
                return this._ETH_E_UNDERSIZEFRAME.GetValue();
            }
            set {
                this._ETH_E_UNDERSIZEFRAME.SetValue(value);
            }
        }
        
        private void _init() {
            this._ETH_E_ACCESS = new Parameter<string>(this, "ETH_E_ACCESS");
            this._ETH_E_ALIGNMENT = new Parameter<string>(this, "ETH_E_ALIGNMENT");
            this._ETH_E_CRC = new Parameter<string>(this, "ETH_E_CRC");
            this._ETH_E_LATECOLLISION = new Parameter<string>(this, "ETH_E_LATECOLLISION");
            this._ETH_E_MULTIPLECOLLISION = new Parameter<string>(this, "ETH_E_MULTIPLECOLLISION");
            this._ETH_E_OVERSIZEFRAME = new Parameter<string>(this, "ETH_E_OVERSIZEFRAME");
            this._ETH_E_RX_FRAMES_LOST = new Parameter<string>(this, "ETH_E_RX_FRAMES_LOST");
            this._ETH_E_SINGLECOLLISION = new Parameter<string>(this, "ETH_E_SINGLECOLLISION");
            this._ETH_E_UNDERSIZEFRAME = new Parameter<string>(this, "ETH_E_UNDERSIZEFRAME");
        }
        
        /// <summary>
        /// Gets property meta information
        /// </summary>
        /// <returns>A collection of <see cref="ContainerPropertyInformation" /> instances with property information.</returns>
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("ETH_E_ACCESS", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS"}),
                new ContainerPropertyInformation("ETH_E_ALIGNMENT", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT"}),
                new ContainerPropertyInformation("ETH_E_CRC", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC"}),
                new ContainerPropertyInformation("ETH_E_LATECOLLISION", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION"}),
                new ContainerPropertyInformation("ETH_E_MULTIPLECOLLISION", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION"}),
                new ContainerPropertyInformation("ETH_E_OVERSIZEFRAME", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME"}),
                new ContainerPropertyInformation("ETH_E_RX_FRAMES_LOST", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST"}),
                new ContainerPropertyInformation("ETH_E_SINGLECOLLISION", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION"}),
                new ContainerPropertyInformation("ETH_E_UNDERSIZEFRAME", EnumPropertyType.Single, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME"})};
        
        #region IModuleContainer Members
        /// <summary>
        /// Sets the element name
        /// </summary>
        /// <param name="name">Name of element</param>
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        /// <summary>
        /// CheckSetName
        /// </summary>
        /// <param name="name">Name of element</param>
        /// <returns>true or false depending on success</returns>
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// DefinitionReference for module
        /// </summary>
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Description for module
        /// </summary>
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

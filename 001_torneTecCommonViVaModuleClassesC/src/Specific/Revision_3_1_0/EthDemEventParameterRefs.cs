namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be
    /// invoked using the API Dem_SetEventStatus in case the corresponding error
    /// occurs. The EventId is taken from the referenced DemEventParameter's
    /// DemEventId symbolic value. The standardized errors are provided in this
    /// container and can be extended by vendor-specific error references.
    /// </summary>
    [Category("EthDemEventParameterRefs")]
    [Description(@"Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUID("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
    [ShortName("EthDemEventParameterRefs")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Extendable)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class EthDemEventParameterRefs : ContainerBase, IEthDemEventParameterRefs
    {
        private Parameter<string> _ETH_E_ACCESS;
        private Parameter<string> _ETH_E_ALIGNMENT;
        private Parameter<string> _ETH_E_CRC;
        private Parameter<string> _ETH_E_LATECOLLISION;
        private Parameter<string> _ETH_E_MULTIPLECOLLISION;
        private Parameter<string> _ETH_E_OVERSIZEFRAME;
        private Parameter<string> _ETH_E_RX_FRAMES_LOST;
        private Parameter<string> _ETH_E_SINGLECOLLISION;
        private Parameter<string> _ETH_E_UNDERSIZEFRAME;

        public EthDemEventParameterRefs()
        {
            this._init();
        }

        public EthDemEventParameterRefs(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error
        /// Controller access failed has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description(@"Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Required)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_ACCESS
        {
            get
            {
                return this._ETH_E_ACCESS.GetValue();
            }
            set
            {
                this._ETH_E_ACCESS.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error
        /// Alignment Error has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description(@"Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Required)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_ALIGNMENT
        {
            get
            {
                return this._ETH_E_ALIGNMENT.GetValue();
            }
            set
            {
                this._ETH_E_ALIGNMENT.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error CRC
        /// Failure has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description(@"Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Required)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_CRC
        {
            get
            {
                return this._ETH_E_CRC.GetValue();
            }
            set
            {
                this._ETH_E_CRC.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Late
        /// Collisions has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description(@"Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Required)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_LATECOLLISION
        {
            get
            {
                return this._ETH_E_LATECOLLISION.GetValue();
            }
            set
            {
                this._ETH_E_LATECOLLISION.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error
        /// Multiple Collisions has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description(@"Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Required)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_MULTIPLECOLLISION
        {
            get
            {
                return this._ETH_E_MULTIPLECOLLISION.GetValue();
            }
            set
            {
                this._ETH_E_MULTIPLECOLLISION.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error
        /// Oversized Frame has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description(@"Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Required)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_OVERSIZEFRAME
        {
            get
            {
                return this._ETH_E_OVERSIZEFRAME.GetValue();
            }
            set
            {
                this._ETH_E_OVERSIZEFRAME.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error
        /// receive frames lost has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description(@"Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Required)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_RX_FRAMES_LOST
        {
            get
            {
                return this._ETH_E_RX_FRAMES_LOST.GetValue();
            }
            set
            {
                this._ETH_E_RX_FRAMES_LOST.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error
        /// Single Collisions has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description(@"Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Required)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_SINGLECOLLISION
        {
            get
            {
                return this._ETH_E_SINGLECOLLISION.GetValue();
            }
            set
            {
                this._ETH_E_SINGLECOLLISION.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error
        /// Undersized Frame has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description(@"Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Required)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_UNDERSIZEFRAME
        {
            get
            {
                return this._ETH_E_UNDERSIZEFRAME.GetValue();
            }
            set
            {
                this._ETH_E_UNDERSIZEFRAME.SetValue(value);
            }
        }

        private void _init()
        {
            this._ETH_E_ACCESS = new Parameter<string>(this, @"ETH_E_ACCESS");
            this._ETH_E_ALIGNMENT = new Parameter<string>(this, @"ETH_E_ALIGNMENT");
            this._ETH_E_CRC = new Parameter<string>(this, @"ETH_E_CRC");
            this._ETH_E_LATECOLLISION = new Parameter<string>(this, @"ETH_E_LATECOLLISION");
            this._ETH_E_MULTIPLECOLLISION = new Parameter<string>(this, @"ETH_E_MULTIPLECOLLISION");
            this._ETH_E_OVERSIZEFRAME = new Parameter<string>(this, @"ETH_E_OVERSIZEFRAME");
            this._ETH_E_RX_FRAMES_LOST = new Parameter<string>(this, @"ETH_E_RX_FRAMES_LOST");
            this._ETH_E_SINGLECOLLISION = new Parameter<string>(this, @"ETH_E_SINGLECOLLISION");
            this._ETH_E_UNDERSIZEFRAME = new Parameter<string>(this, @"ETH_E_UNDERSIZEFRAME");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
           new ContainerPropertyInformation("ETH_E_ACCESS", EnumPropertyType.Required, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS"}),
           new ContainerPropertyInformation("ETH_E_ALIGNMENT", EnumPropertyType.Required, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT"}),
           new ContainerPropertyInformation("ETH_E_CRC", EnumPropertyType.Required, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC"}),
           new ContainerPropertyInformation("ETH_E_LATECOLLISION", EnumPropertyType.Required, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION"}),
           new ContainerPropertyInformation("ETH_E_MULTIPLECOLLISION", EnumPropertyType.Required, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION"}),
           new ContainerPropertyInformation("ETH_E_OVERSIZEFRAME", EnumPropertyType.Required, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME"}),
           new ContainerPropertyInformation("ETH_E_RX_FRAMES_LOST", EnumPropertyType.Required, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST"}),
           new ContainerPropertyInformation("ETH_E_SINGLECOLLISION", EnumPropertyType.Required, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION"}),
           new ContainerPropertyInformation("ETH_E_UNDERSIZEFRAME", EnumPropertyType.Required, new string[] {@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME"})
        };

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
    }
}

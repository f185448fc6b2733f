namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;


    /// <summary>
    /// Container for the references to Dem_EventParameters which shall be issued when the specific error occurs.
    /// </summary>
    [ShortName("EthDemEventParameterRefs")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [Category("EthDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUID("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Browsable(false)]
    [ContainerType(default(EnumContainerType))]
    public class EthDemEventParameterRefs : 
            ContainerBase,
            IEthDemEventParameterRefs
    {
        #region Member declaration
        private Parameter<string> _ETH_E_ACCESS;
        private Parameter<string> _ETH_E_ALIGNMENT;
        private Parameter<string> _ETH_E_CRC;
        private Parameter<string> _ETH_E_LATECOLLISION;
        private Parameter<string> _ETH_E_MULTIPLECOLLISION;
        private Parameter<string> _ETH_E_OVERSIZEFRAME;
        private Parameter<string> _ETH_E_RX_FRAMES_LOST;
        private Parameter<string> _ETH_E_SINGLECOLLISION;
        private Parameter<string> _ETH_E_UNDERSIZEFRAME;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public EthDemEventParameterRefs()
        {
            _init();
        }
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public EthDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Parameter properties

        /// <summary>
        ///Reference to the Dem_EventParameter which shall be issued when the error &quot;Controller access failed&quot; has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_ACCESS { get => _ETH_E_ACCESS.GetValue(); set => _ETH_E_ACCESS.SetValue(value); }

        /// <summary>
        ///Reference to the Dem_EventParameter which shall be issued when the error &quot;Alignment Error&quot; has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_ALIGNMENT { get => _ETH_E_ALIGNMENT.GetValue(); set => _ETH_E_ALIGNMENT.SetValue(value); }

        /// <summary>
        ///Reference to the Dem_EventParameter which shall be issued when the error &quot;CRC Failure&quot; has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_CRC { get => _ETH_E_CRC.GetValue(); set => _ETH_E_CRC.SetValue(value); }

        /// <summary>
        ///Reference to the Dem_EventParameter which shall be issued when the error &quot;Late Collisions&quot; has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_LATECOLLISION { get => _ETH_E_LATECOLLISION.GetValue(); set => _ETH_E_LATECOLLISION.SetValue(value); }

        /// <summary>
        ///Reference to the Dem_EventParameter which shall be issued when the error &quot;Multiple Collisions&quot; has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_MULTIPLECOLLISION { get => _ETH_E_MULTIPLECOLLISION.GetValue(); set => _ETH_E_MULTIPLECOLLISION.SetValue(value); }

        /// <summary>
        ///Reference to the Dem_EventParameter which shall be issued when the error &quot;Oversized Frame&quot; has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_OVERSIZEFRAME { get => _ETH_E_OVERSIZEFRAME.GetValue(); set => _ETH_E_OVERSIZEFRAME.SetValue(value); }

        /// <summary>
        ///Reference to the Dem_EventParameter which shall be issued when the error &quot;Receive frames lost&quot; has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_RX_FRAMES_LOST { get => _ETH_E_RX_FRAMES_LOST.GetValue(); set => _ETH_E_RX_FRAMES_LOST.SetValue(value); }

        /// <summary>
        ///Reference to the Dem_EventParameter which shall be issued when the error &quot;Single Collisions&quot; has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_SINGLECOLLISION { get => _ETH_E_SINGLECOLLISION.GetValue(); set => _ETH_E_SINGLECOLLISION.SetValue(value); }

        /// <summary>
        ///Reference to the Dem_EventParameter which shall be issued when the error &quot;Undersized Frame&quot; has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME")]
        [ParameterType(EnumParameterType.SYMBOLIC_NAME_REFERENCE)]
        [PropertyType(EnumPropertyType.ReadWrite)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ETH_E_UNDERSIZEFRAME { get => _ETH_E_UNDERSIZEFRAME.GetValue(); set => _ETH_E_UNDERSIZEFRAME.SetValue(value); }

        #endregion

        #region Initialization

        private void _init()
        {
            #region Parameter
            
            _ETH_E_ACCESS = new Parameter<string>(this,"ETH_E_ACCESS");
            _ETH_E_ALIGNMENT = new Parameter<string>(this,"ETH_E_ALIGNMENT");
            _ETH_E_CRC = new Parameter<string>(this,"ETH_E_CRC");
            _ETH_E_LATECOLLISION = new Parameter<string>(this,"ETH_E_LATECOLLISION");
            _ETH_E_MULTIPLECOLLISION = new Parameter<string>(this,"ETH_E_MULTIPLECOLLISION");
            _ETH_E_OVERSIZEFRAME = new Parameter<string>(this,"ETH_E_OVERSIZEFRAME");
            _ETH_E_RX_FRAMES_LOST = new Parameter<string>(this,"ETH_E_RX_FRAMES_LOST");
            _ETH_E_SINGLECOLLISION = new Parameter<string>(this,"ETH_E_SINGLECOLLISION");
            _ETH_E_UNDERSIZEFRAME = new Parameter<string>(this,"ETH_E_UNDERSIZEFRAME");


            #endregion
        }

        #endregion

        /// <summary>
        /// Gets an enumeration of all defined parameters and references with the runtime value information and definition reference.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = 
            {
                new ContainerPropertyInformation( @"ETH_E_ACCESS", EnumPropertyType.ReadWrite,new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS"}),
                new ContainerPropertyInformation( @"ETH_E_ALIGNMENT", EnumPropertyType.ReadWrite,new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT"}),
                new ContainerPropertyInformation( @"ETH_E_CRC", EnumPropertyType.ReadWrite,new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC"}),
                new ContainerPropertyInformation( @"ETH_E_LATECOLLISION", EnumPropertyType.ReadWrite,new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION"}),
                new ContainerPropertyInformation( @"ETH_E_MULTIPLECOLLISION", EnumPropertyType.ReadWrite,new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION"}),
                new ContainerPropertyInformation( @"ETH_E_OVERSIZEFRAME", EnumPropertyType.ReadWrite,new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME"}),
                new ContainerPropertyInformation( @"ETH_E_RX_FRAMES_LOST", EnumPropertyType.ReadWrite,new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST"}),
                new ContainerPropertyInformation( @"ETH_E_SINGLECOLLISION", EnumPropertyType.ReadWrite,new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION"}),
                new ContainerPropertyInformation( @"ETH_E_UNDERSIZEFRAME", EnumPropertyType.ReadWrite,new string[]{@"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME"}),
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
        string IModuleContainer.Description { get { return base.Description; } set { base.Description=value;} }
    }
}

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    /// <summary>
    /// Implementation of the class for EthDemEventParameterRefs.
    /// <para />
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EthDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUID("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
    [ShortName("EthDemEventParameterRefs")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MODULE_CONFIGURATION)]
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

        /// <summary>
        /// Initializes a new instance of the <see cref="EthDemEventParameterRefs"/> class.
        /// </summary>
        public EthDemEventParameterRefs()
        {
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EthDemEventParameterRefs"/> class.
        /// </summary>
        /// <param name="parent">The parent of this container.</param>
        /// <param name="name">The name of this container.</param>
        public EthDemEventParameterRefs(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.ADMINDATA)]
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
        /// Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.ADMINDATA)]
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
        /// Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.ADMINDATA)]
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
        /// Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.ADMINDATA)]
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
        /// Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.ADMINDATA)]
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
        /// Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.ADMINDATA)]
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
        /// Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.ADMINDATA)]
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
        /// Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.ADMINDATA)]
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
        /// Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.ADMINDATA)]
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

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = {
                                                                                new ContainerPropertyInformation("ETH_E_ACCESS", EnumPropertyType.ADMINDATA, new string []{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS"}),
                                                                                new ContainerPropertyInformation("ETH_E_ALIGNMENT", EnumPropertyType.ADMINDATA, new string []{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT"}),
                                                                                new ContainerPropertyInformation("ETH_E_CRC", EnumPropertyType.ADMINDATA, new string []{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC"}),
                                                                                new ContainerPropertyInformation("ETH_E_LATECOLLISION", EnumPropertyType.ADMINDATA, new string []{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION"}),
                                                                                new ContainerPropertyInformation("ETH_E_MULTIPLECOLLISION", EnumPropertyType.ADMINDATA, new string []{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION"}),
                                                                                new ContainerPropertyInformation("ETH_E_OVERSIZEFRAME", EnumPropertyType.ADMINDATA, new string []{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME"}),
                                                                                new ContainerPropertyInformation("ETH_E_RX_FRAMES_LOST", EnumPropertyType.ADMINDATA, new string []{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST"}),
                                                                                new ContainerPropertyInformation("ETH_E_SINGLECOLLISION", EnumPropertyType.ADMINDATA, new string []{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION"}),
                                                                                new ContainerPropertyInformation("ETH_E_UNDERSIZEFRAME", EnumPropertyType.ADMINDATA, new string []{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME"}),
            };
    }
}

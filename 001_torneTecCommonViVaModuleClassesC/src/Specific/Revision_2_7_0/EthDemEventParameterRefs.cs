using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    [Category("EthDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
    [ShortName("EthDemEventParameterRefs")]
    [UUID("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
    [UpperMultiplicity("1")]
    [LowerMultiplicity("0")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerType(EnumContainerType.Choice)]
    [Browsable(false)]
    public class EthDemEventParameterRefs : ContainerBase, IEthDemEventParameterRefs
    {
        public EthDemEventParameterRefs()
        {
            _init();
        }

        public EthDemEventParameterRefs(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
    
        Parameter<String> _ETH_E_ACCESS;
        Parameter<String> _ETH_E_ALIGNMENT;
        Parameter<String> _ETH_E_CRC;
        Parameter<String> _ETH_E_LATECOLLISION;
        Parameter<String> _ETH_E_MULTIPLECOLLISION;
        Parameter<String> _ETH_E_OVERSIZEFRAME;
        Parameter<String> _ETH_E_RX_FRAMES_LOST;
        Parameter<String> _ETH_E_SINGLECOLLISION;
        Parameter<String> _ETH_E_UNDERSIZEFRAME;
    
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Property)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("0")]
        public String ETH_E_ACCESS
        {
            get { 
                return _ETH_E_ACCESS.GetValue();
            }
            set {
                _ETH_E_ACCESS.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Alignment Error has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Property)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("0")]
        public String ETH_E_ALIGNMENT
        {
            get { 
                return _ETH_E_ALIGNMENT.GetValue();
            }
            set {
                _ETH_E_ALIGNMENT.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error CRC Failure has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Property)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("0")]
        public String ETH_E_CRC
        {
            get { 
                return _ETH_E_CRC.GetValue();
            }
            set {
                _ETH_E_CRC.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Late Collisions has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Property)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("0")]
        public String ETH_E_LATECOLLISION
        {
            get { 
                return _ETH_E_LATECOLLISION.GetValue();
            }
            set {
                _ETH_E_LATECOLLISION.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Multiple Collisions has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Property)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("0")]
        public String ETH_E_MULTIPLECOLLISION
        {
            get { 
                return _ETH_E_MULTIPLECOLLISION.GetValue();
            }
            set {
                _ETH_E_MULTIPLECOLLISION.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Oversized Frame has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Property)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("0")]
        public String ETH_E_OVERSIZEFRAME
        {
            get { 
                return _ETH_E_OVERSIZEFRAME.GetValue();
            }
            set {
                _ETH_E_OVERSIZEFRAME.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error receive frames lost has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Property)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("0")]
        public String ETH_E_RX_FRAMES_LOST
        {
            get { 
                return _ETH_E_RX_FRAMES_LOST.GetValue();
            }
            set {
                _ETH_E_RX_FRAMES_LOST.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Single Collisions has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Property)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("0")]
        public String ETH_E_SINGLECOLLISION
        {
            get { 
                return _ETH_E_SINGLECOLLISION.GetValue();
            }
            set {
                _ETH_E_SINGLECOLLISION.SetValue(value);
            }
        }
    
        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.
        /// </summary>
        [Category("EthDemEventParameterRefs")]
        [Description("Reference to the DemEventParameter which shall be issued when the error Undersized Frame has occured.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Property)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("0")]
        public String ETH_E_UNDERSIZEFRAME
        {
            get { 
                return _ETH_E_UNDERSIZEFRAME.GetValue();
            }
            set {
                _ETH_E_UNDERSIZEFRAME.SetValue(value);
            }
        }
    
        private void _init()
        {
            _ETH_E_ACCESS = new Parameter<String>(this, "ETH_E_ACCESS");
            _ETH_E_ALIGNMENT = new Parameter<String>(this, "ETH_E_ALIGNMENT");
            _ETH_E_CRC = new Parameter<String>(this, "ETH_E_CRC");
            _ETH_E_LATECOLLISION = new Parameter<String>(this, "ETH_E_LATECOLLISION");
            _ETH_E_MULTIPLECOLLISION = new Parameter<String>(this, "ETH_E_MULTIPLECOLLISION");
            _ETH_E_OVERSIZEFRAME = new Parameter<String>(this, "ETH_E_OVERSIZEFRAME");
            _ETH_E_RX_FRAMES_LOST = new Parameter<String>(this, "ETH_E_RX_FRAMES_LOST");
            _ETH_E_SINGLECOLLISION = new Parameter<String>(this, "ETH_E_SINGLECOLLISION");
            _ETH_E_UNDERSIZEFRAME = new Parameter<String>(this, "ETH_E_UNDERSIZEFRAME");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() 
        {
            return propertyInformation;
        }
    
        static ContainerPropertyInformation[] propertyInformation = 
        {
            new ContainerPropertyInformation("ETH_E_ACCESS", EnumPropertyType.Property, 
                new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS"}),
            new ContainerPropertyInformation("ETH_E_ALIGNMENT", EnumPropertyType.Property, 
                new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT"}),
            new ContainerPropertyInformation("ETH_E_CRC", EnumPropertyType.Property, 
                new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC"}),
            new ContainerPropertyInformation("ETH_E_LATECOLLISION", EnumPropertyType.Property, 
                new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION"}),
            new ContainerPropertyInformation("ETH_E_MULTIPLECOLLISION", EnumPropertyType.Property, 
                new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION"}),
            new ContainerPropertyInformation("ETH_E_OVERSIZEFRAME", EnumPropertyType.Property, 
                new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME"}),
            new ContainerPropertyInformation("ETH_E_RX_FRAMES_LOST", EnumPropertyType.Property, 
                new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST"}),
            new ContainerPropertyInformation("ETH_E_SINGLECOLLISION", EnumPropertyType.Property, 
                new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION"}),
            new ContainerPropertyInformation("ETH_E_UNDERSIZEFRAME", EnumPropertyType.Property, 
                new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME"})
        };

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
            get { 
                return base.DefinitionReference; 
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}

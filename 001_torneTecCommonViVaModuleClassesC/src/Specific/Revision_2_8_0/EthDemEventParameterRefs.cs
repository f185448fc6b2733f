namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be 
    /// invoked using the API Dem_SetEventStatus in case the corresponding error occurs. 
    /// The EventId is taken from the referenced DemEventParameter's DemEventId 
    /// symbolic value. 
    /// The standardized errors are provided in this container and can be extended by 
    /// vendor-specific error references.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
    [DescriptionAttribute("Container for the references to DemEventParameter elements which shall be " +
            "invoked using the API Dem_SetEventStatus in case the corresponding error occurs. " +
            "The EventId is taken from the referenced DemEventParameter's DemEventId " +
            "symbolic value. " +
            "The standardized errors are provided in this container and can be extended by " +
            "vendor-specific error references.")]
    [BrowsableAttribute(false)]
    [UUIDAttribute("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
    [ShortNameAttribute("EthDemEventParameterRefs")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [ContainerTypeAttribute(EnumContainerType.Choice)]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
    [CategoryAttribute("EthDemEventParameterRefs")]
    public class EthDemEventParameterRefs : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.IEthDemEventParameterRefs, IModuleContainer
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
            /// Default constructor of EthDemEventParameterRefs
            /// </summary>
            public EthDemEventParameterRefs() : 
                    base()
            {
                this._init();
            }
            
            /// <summary>
            /// Namespace constructor of EthDemEventParameterRefs
            /// The parent argument defines parent module part. The name can be explicitly set.
            /// </summary>
            public EthDemEventParameterRefs(IContainerHome parent, string name) : 
                    base(parent, name)
            {
                this._init();
            }
            
            /// <summary>
            /// Gets or Sets property ETH_E_ACCESS.
            /// </summary>
            [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Controller access failed has occured.")]
            [DefaultValueAttribute("")]
            [OriginAttribute("AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("0")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS")]
            [ParameterTypeAttribute(EnumParameterType.Reference)]
            [PropertyType(EnumPropertyType.Required)]
            [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
            [CategoryAttribute("EthDemEventParameterRefs")]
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
            /// Gets or Sets property ETH_E_ALIGNMENT.
            /// </summary>
            [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Alignment " +
                    "Error has occured.")]
            [DefaultValueAttribute("")]
            [OriginAttribute("AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("0")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT")]
            [ParameterTypeAttribute(EnumParameterType.Reference)]
            [PropertyType(EnumPropertyType.Required)]
            [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
            [CategoryAttribute("EthDemEventParameterRefs")]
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
            /// Gets or Sets property ETH_E_CRC.
            /// </summary>
            [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error CRC Failu" +
                    "re has occured.")]
            [DefaultValueAttribute("")]
            [OriginAttribute("AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("0")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC")]
            [ParameterTypeAttribute(EnumParameterType.Reference)]
            [PropertyType(EnumPropertyType.Required)]
            [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
            [CategoryAttribute("EthDemEventParameterRefs")]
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
            /// Gets or Sets property ETH_E_LATECOLLISION.
            /// </summary>
            [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Late Coll" +
                    "isions has occured.")]
            [DefaultValueAttribute("")]
            [OriginAttribute("AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("0")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION")]
            [ParameterTypeAttribute(EnumParameterType.Reference)]
            [PropertyType(EnumPropertyType.Required)]
            [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
            [CategoryAttribute("EthDemEventParameterRefs")]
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
            /// Gets or Sets property ETH_E_MULTIPLECOLLISION.
            /// </summary>
            [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Multiple " +
                    "Collisions has occured.")]
            [DefaultValueAttribute("")]
            [OriginAttribute("AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("0")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION")]
            [ParameterTypeAttribute(EnumParameterType.Reference)]
            [PropertyType(EnumPropertyType.Required)]
            [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
            [CategoryAttribute("EthDemEventParameterRefs")]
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
            /// Gets or Sets property ETH_E_OVERSIZEFRAME.
            /// </summary>
            [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Oversize" +
                    "d Frame has occured.")]
            [DefaultValueAttribute("")]
            [OriginAttribute("AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("0")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME")]
            [ParameterTypeAttribute(EnumParameterType.Reference)]
            [PropertyType(EnumPropertyType.Required)]
            [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
            [CategoryAttribute("EthDemEventParameterRefs")]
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
            /// Gets or Sets property ETH_E_RX_FRAMES_LOST.
            /// </summary>
            [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error receive " +
                    "frames lost has occured.")]
            [DefaultValueAttribute("")]
            [OriginAttribute("AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("0")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST")]
            [ParameterTypeAttribute(EnumParameterType.Reference)]
            [PropertyType(EnumPropertyType.Required)]
            [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
            [CategoryAttribute("EthDemEventParameterRefs")]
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
            /// Gets or Sets property ETH_E_SINGLECOLLISION.
            /// </summary>
            [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Single Co" +
                    "llisions has occured.")]
            [DefaultValueAttribute("")]
            [OriginAttribute("AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("0")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION")]
            [ParameterTypeAttribute(EnumParameterType.Reference)]
            [PropertyType(EnumPropertyType.Required)]
            [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
            [CategoryAttribute("EthDemEventParameterRefs")]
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
            /// Gets or Sets property ETH_E_UNDERSIZEFRAME.
            /// </summary>
            [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Undersize" +
                    "d Frame has occured.")]
            [DefaultValueAttribute("")]
            [OriginAttribute("AUTOSAR_ECUC")]
            [LowerMultiplicityAttribute("0")]
            [UpperMultiplicityAttribute("1")]
            [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME")]
            [ParameterTypeAttribute(EnumParameterType.Reference)]
            [PropertyType(EnumPropertyType.Required)]
            [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
            [CategoryAttribute("EthDemEventParameterRefs")]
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
            
            /// <summary>
            /// Initialization of members of EthDemEventParameterRefs
            /// </summary>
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

            /// <summary>
            /// Returns an enumerable object with lists of references and property information.
            /// </summary>
            /// <returns>An enumerable of type ContainerPropertyInformation objects with all reference base nameof of property and their targets.</returns>
            public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            {
                return propertyInformation;
            }
            
            /// <summary>
            /// Reference and property information.
            /// </summary>
            private static ContainerPropertyInformation[] propertyInformation = 
            {
                    new ContainerPropertyInformation("ETH_E_ACCESS",
                         EnumPropertyType.Required,
                         new string[] {
                             @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ACCESS"
                         }),
                    new ContainerPropertyInformation("ETH_E_ALIGNMENT",
                         EnumPropertyType.Required,
                         new string[] {
                             @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_ALIGNMENT"
                         }),
                    new ContainerPropertyInformation("ETH_E_CRC",
                         EnumPropertyType.Required,
                         new string[] {
                             @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_CRC"
                         }),
                    new ContainerPropertyInformation("ETH_E_LATECOLLISION",
                         EnumPropertyType.Required,
                         new string[] {
                             @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_LATECOLLISION"
                         }),
                    new ContainerPropertyInformation("ETH_E_MULTIPLECOLLISION",
                         EnumPropertyType.Required,
                         new string[] {
                             @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_MULTIPLECOLLISION"
                         }),
                    new ContainerPropertyInformation("ETH_E_OVERSIZEFRAME",
                         EnumPropertyType.Required,
                         new string[] {
                             @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_OVERSIZEFRAME"
                         }),
                    new ContainerPropertyInformation("ETH_E_RX_FRAMES_LOST",
                         EnumPropertyType.Required,
                         new string[] {
                             @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_RX_FRAMES_LOST"
                         }),
                    new ContainerPropertyInformation("ETH_E_SINGLECOLLISION",
                         EnumPropertyType.Required,
                         new string[] {
                             @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_SINGLECOLLISION"
                         }),
                    new ContainerPropertyInformation("ETH_E_UNDERSIZEFRAME",
                         EnumPropertyType.Required,
                         new string[] {
                             @"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs/ETH_E_UNDERSIZEFRAME"
                         })
        };
    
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
                    base.Description  = value;
                }
            }
        }
}

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanIfInitConfiguration")]
    [Description("This container contains the init parameters of the CAN Interface.")]
    [UUID("DSECUC:07539ab2-afce-445b-b85a-74e70272bf8c")]
    [ShortName("CanIfInitConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.LOCAL_CONTAINER)]
    public class CanIfInitConfiguration : ContainerBase,  ICanIfInitConfiguration
    {
        private Parameter<string> _CanIfConfigSet;
        private Parameter<long> _CanIfNumberOfCanRxPduIds;
        private Parameter<long> _CanIfNumberOfCanTXPduIds;
        private Parameter<long> _CanIfNumberOfDynamicCanTXPduIds;
        private Parameters<string> _CanIfInitControllerRef;
        private Containers<CanIfInitHohConfig, ICanIfInitHohConfig> _CanIfInitHohConfig;
        private Containers<CanIfRxPduConfig, ICanIfRxPduConfig> _CanIfRxPduConfig;
        private Containers<CanIfTxPduConfig, ICanIfTxPduConfig> _CanIfTxPduConfig;
        
        public CanIfInitConfiguration() 
        {
            _init();
        }
        
        public CanIfInitConfiguration(IContainerHome parent, string name) : base(parent, name) 
        {
            _init();
        }
        
        [Category("CanIfInitConfiguration")]
        [Description("Selects the CAN Interface specific configuration setup. This type of the external data structure shall contain the post build initialization data for the CAN Interface for all underlying CAN Dirvers.\r\n\r\n                                constant to CanIf_ConfigType")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfConfigSet")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.LOCAL_PARAMETER)]
        public string CanIfConfigSet
        {
            get { return _CanIfConfigSet.GetValue(); }
            set { _CanIfConfigSet.SetValue(value); }
        }
        
        [Category("CanIfInitConfiguration")]
        [Description("Total number of CanRxPduIds to be handled.\r\n\r\n                                Range: 0..max number of defined CanRxPduIds")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanRxPduIds")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.LOCAL_PARAMETER)]
        public long CanIfNumberOfCanRxPduIds
        {
            get { return _CanIfNumberOfCanRxPduIds.GetValue(); }
            set { _CanIfNumberOfCanRxPduIds.SetValue(value); }
        }
        
        [Category("CanIfInitConfiguration")]
        [Description("Total number of CanTxPduIds to be handled.\r\n\r\n                                Range: 0..max number of defined CanTxPduIds")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanTXPduIds")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.LOCAL_PARAMETER)]
        public long CanIfNumberOfCanTXPduIds
        {
            get { return _CanIfNumberOfCanTXPduIds.GetValue(); }
            set { _CanIfNumberOfCanTXPduIds.SetValue(value); }
        }
        
        [Category("CanIfInitConfiguration")]
        [Description("Total number of dynamic CanTxPduIds to be handled.\r\n\r\n                                Range: 0..max. nember of defined CanTxPduIds")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfDynamicCanTXPduIds")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.LOCAL_PARAMETER)]
        public long CanIfNumberOfDynamicCanTXPduIds
        {
            get { return _CanIfNumberOfDynamicCanTXPduIds.GetValue(); }
            set { _CanIfNumberOfDynamicCanTXPduIds.SetValue(value); }
        }
        
        [Category("CanIfInitConfiguration")]
        [Description("Reference to the Init Controller Configuration.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitControllerRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("CanIfInitControllerRef [1...inf]")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.CHOICE_CONTAINER_REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitControllerConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> CanIfInitControllerRef
        {
            get
            {
                return _CanIfInitControllerRef;
            }
        }
        
        [Category("CanIfInitHohConfig")]
        [Description("This container contains the references to the configuration setup of each underlying CAN Driver.")]
        [UUID("DSECUC:59007da0-5b3c-4121-a8f7-41b383b230e9")]
        [ShortName("CanIfInitHohConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig")]
        [PropertyType(EnumPropertyType.PARAMETER_CONFIGURATION_CLASSES)]
        [Browsable(false)]
        public IContainers<ICanIfInitHohConfig> CanIfInitHohConfig
        {
            get
            {
                return  _CanIfInitHohConfig;
            }
        }
        
        [Category("CanIfRxPduConfig")]
        [Description("This container contains the configuration (parameters) of each receive CAN L-PDU.\r\n\r\n                                The SHORT-NAME ofCanIfRxPduConfigcontainer itself represents the symolic name of Receive L-PDU.")]
        [UUID("DSECUC:c24a0091-e29d-44d3-b152-02c003fdcd9d")]
        [ShortName("CanIfRxPduConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig")]
        [PropertyType(EnumPropertyType.PARAMETER_CONFIGURATION_CLASSES)]
        [Browsable(false)]
        public IContainers<ICanIfRxPduConfig> CanIfRxPduConfig
        {
            get
            {
                return  _CanIfRxPduConfig;
            }
        }
        
        [Category("CanIfTxPduConfig")]
        [Description("This container contains the configuration (parameters) of each transmit CAN L-PDU.\r\n\r\n                                The SHORT-NAME ofCanIfTxPduConfigcontainer represents the symolic name of Transmit L-PDU.")]
        [UUID("DSECUC:c87319f9-2248-4633-b0d1-fec4935a59c6")]
        [ShortName("CanIfTxPduConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig")]
        [PropertyType(EnumPropertyType.PARAMETER_CONFIGURATION_CLASSES)]
        [Browsable(false)]
        public IContainers<ICanIfTxPduConfig> CanIfTxPduConfig
        {
            get
            {
                return  _CanIfTxPduConfig;
            }
        }
        
        private void _init()
        {
            _CanIfConfigSet = new Parameter<string>(this, "CanIfConfigSet");
            _CanIfConfigSet.SetValue("");
            
            _CanIfNumberOfCanRxPduIds = new Parameter<long>(this, "CanIfNumberOfCanRxPduIds");
            _CanIfNumberOfCanRxPduIds.SetValue(0);
            
            _CanIfNumberOfCanTXPduIds = new Parameter<long>(this, "CanIfNumberOfCanTXPduIds");
            _CanIfNumberOfCanTXPduIds.SetValue(0);
            
            _CanIfNumberOfDynamicCanTXPduIds = new Parameter<long>(this, "CanIfNumberOfDynamicCanTXPduIds");
            _CanIfNumberOfDynamicCanTXPduIds.SetValue(0);
            
            _CanIfInitControllerRef = new Parameters<string>(this, "CanIfInitControllerRef", false);
            _CanIfInitHohConfig = new Containers<CanIfInitHohConfig, ICanIfInitHohConfig>(this, false);
            _CanIfRxPduConfig = new Containers<CanIfRxPduConfig, ICanIfRxPduConfig>(this, false);
            _CanIfTxPduConfig = new Containers<CanIfTxPduConfig, ICanIfTxPduConfig>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("CanIfConfigSet", EnumPropertyType.LOCAL_PARAMETER, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfConfigSet" }),
            new ContainerPropertyInformation("CanIfNumberOfCanRxPduIds", EnumPropertyType.LOCAL_PARAMETER, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanRxPduIds" }),
            new ContainerPropertyInformation("CanIfNumberOfCanTXPduIds", EnumPropertyType.LOCAL_PARAMETER, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanTXPduIds" }),
            new ContainerPropertyInformation("CanIfNumberOfDynamicCanTXPduIds", EnumPropertyType.LOCAL_PARAMETER, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfDynamicCanTXPduIds" }),
            new ContainerPropertyInformation("CanIfInitControllerRef", EnumPropertyType.CHOICE_CONTAINER_REFERENCE, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitControllerRef" }),
            new ContainerPropertyInformation("CanIfInitHohConfig", EnumPropertyType.PARAMETER_CONFIGURATION_CLASSES, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig" }),
            new ContainerPropertyInformation("CanIfRxPduConfig", EnumPropertyType.PARAMETER_CONFIGURATION_CLASSES, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig" }),
            new ContainerPropertyInformation("CanIfTxPduConfig", EnumPropertyType.PARAMETER_CONFIGURATION_CLASSES, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig" })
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
                base.Description = value;
            }
        }
    }
}

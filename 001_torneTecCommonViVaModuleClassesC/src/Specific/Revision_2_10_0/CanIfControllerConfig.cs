using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    /// This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanIfControllerConfig")]
    [DescriptionAttribute("This container contains the configuration (parameters) of all addressed CAN controllers by each underlying CAN driver.")]
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:df1e1bc8-e5f8-4791-93a6-1a27154d696d")]
    [torneTec.CmnEcuConfigBaseServices.ShortName("CanIfControllerConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig")]
    [BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
    public class CanIfControllerConfig : ContainerBase, ICanIfControllerConfig, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<string> _CanIfCtrlConnectedChannelName = null;
        private Parameter<string> _CanIfCtrlConnectedClusterName = null;
        private Parameter<Int64?> _CanIfCtrlDataPhaseBaudRate = null;
        private Parameter<Int64?> _CanIfCtrlId = null;
        private Parameter<Double?> _CanIfCtrlPollingSampleTime = null;
        private Parameter<Int64> _CanIfCtrlTransferBaudRate = null;
        private Parameter<bool> _CanIfCtrlWakeupSupport = null;
        private Parameter<string> _CanIfDriverNameRef = null;

        public CanIfControllerConfig()
            : base()
        {
            _init();
        }

        public CanIfControllerConfig(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [CategoryAttribute("CanIfControllerConfig")]
        [DescriptionAttribute("This parameter defines the name of the channel the controller is connected to.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedChannelName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.ECUC_STRING_PARAM_DEF)]
        [PropertyType(EnumPropertyType.PROPERTY_STANDARD)]
        public string CanIfCtrlConnectedChannelName
        {
            get
            {
                return _CanIfCtrlConnectedChannelName.GetValue();
            }
            set
            {
                _CanIfCtrlConnectedChannelName.SetValue(value);
            }
        }

        [CategoryAttribute("CanIfControllerConfig")]
        [DescriptionAttribute("This parameter defines the name of the cluster the controller is connected to.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedClusterName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.ECUC_STRING_PARAM_DEF)]
        [PropertyType(EnumPropertyType.PROPERTY_STANDARD)]
        public string CanIfCtrlConnectedClusterName
        {
            get
            {
                return _CanIfCtrlConnectedClusterName.GetValue();
            }
            set
            {
                _CanIfCtrlConnectedClusterName.SetValue(value);
            }
        }

        [CategoryAttribute("CanIfControllerConfig")]
        [DescriptionAttribute("This parameter defines the data phase baud rate in bits per second of the CAN FD controller.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlDataPhaseBaudRate")]
        [MinValueAttribute("1000")]
        [MaxValueAttribute("16000000")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(EnumPropertyType.PROPERTY_STANDARD)]
        public Int64? CanIfCtrlDataPhaseBaudRate
        {
            get
            {
                return _CanIfCtrlDataPhaseBaudRate.GetValue();
            }
            set
            {
                _CanIfCtrlDataPhaseBaudRate.SetValue(value);
            }
        }

        [CategoryAttribute("CanIfControllerConfig")]
        [DescriptionAttribute("This parameter defines the unique controller id.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65536")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(EnumPropertyType.PROPERTY_STANDARD)]
        public Int64? CanIfCtrlId
        {
            get
            {
                return _CanIfCtrlId.GetValue();
            }
            set
            {
                _CanIfCtrlId.SetValue(value);
            }
        }

        [CategoryAttribute("CanIfControllerConfig")]
        [DescriptionAttribute("This parameter defines a sample time which is required only in polling mode. This defines the sample time of the task which shall collect the received data from the controller.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlPollingSampleTime")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.ECUC_FLOAT_PARAM_DEF)]
        [PropertyType(EnumPropertyType.PROPERTY_STANDARD)]
        public Double? CanIfCtrlPollingSampleTime
        {
            get
            {
                return _CanIfCtrlPollingSampleTime.GetValue();
            }
            set
            {
                _CanIfCtrlPollingSampleTime.SetValue(value);
            }
        }

        [CategoryAttribute("CanIfControllerConfig")]
        [DescriptionAttribute("This parameter defines the transmission baud rate in bits per second of the CAN controller.")]
        [DefaultValueAttribute("500000")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlTransferBaudRate")]
        [MinValueAttribute("1000")]
        [MaxValueAttribute("10000000")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyType(EnumPropertyType.PROPERTY_STANDARD)]
        public Int64 CanIfCtrlTransferBaudRate
        {
            get
            {
                return _CanIfCtrlTransferBaudRate.GetValue();
            }
            set
            {
                _CanIfCtrlTransferBaudRate.SetValue(value);
            }
        }

        [CategoryAttribute("CanIfControllerConfig")]
        [DescriptionAttribute("This parameter defines if a respective controller of the referenced CAN Driver modules is queriable for wake up events.\r\n                                True: Enabled\r\n                                False: Disabled")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlWakeupSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [PropertyType(EnumPropertyType.PROPERTY_STANDARD)]
        public bool CanIfCtrlWakeupSupport
        {
            get
            {
                return _CanIfCtrlWakeupSupport.GetValue();
            }
            set
            {
                _CanIfCtrlWakeupSupport.SetValue(value);
            }
        }

        [CategoryAttribute("CanIfControllerConfig")]
        [DescriptionAttribute("Refers to the CAN Driver Name to which the controller belongs to. This parameter refers to CanIfDriverConfig container.\r\nThis reference parameter is not supported due to a missing implementation of the CAN basic software module.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfDriverNameRef")]
        [ParameterType(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyType(EnumPropertyType.PROPERTY_REF)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfDriverConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfDriverNameRef
        {
            get
            {
                return _CanIfDriverNameRef.GetValue();
            }
            set
            {
                _CanIfDriverNameRef.SetValue(value);
            }
        }

        private void _init()
        {
            _CanIfCtrlConnectedChannelName = new Parameter<System.String>(this, "CanIfCtrlConnectedChannelName");
            _CanIfCtrlConnectedChannelName.SetValue("");
            _CanIfCtrlConnectedClusterName = new Parameter<System.String>(this, "CanIfCtrlConnectedClusterName");
            _CanIfCtrlDataPhaseBaudRate = new Parameter<System.Int64?>(this, "CanIfCtrlDataPhaseBaudRate");
            _CanIfCtrlId = new Parameter<System.Int64?>(this, "CanIfCtrlId");
            _CanIfCtrlPollingSampleTime = new Parameter<System.Double?>(this, "CanIfCtrlPollingSampleTime");
            _CanIfCtrlTransferBaudRate = new Parameter<System.Int64>(this, "CanIfCtrlTransferBaudRate");
            _CanIfCtrlTransferBaudRate.SetValue(500000);
            _CanIfCtrlWakeupSupport = new Parameter<System.Boolean>(this, "CanIfCtrlWakeupSupport");
            _CanIfCtrlWakeupSupport.SetValue(false);
            _CanIfDriverNameRef = new Parameter<System.String>(this, "CanIfDriverNameRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("CanIfCtrlConnectedChannelName", EnumPropertyType.PROPERTY_STANDARD, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedChannelName" }),
            new ContainerPropertyInformation("CanIfCtrlConnectedClusterName", EnumPropertyType.PROPERTY_STANDARD, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlConnectedClusterName" }),
            new ContainerPropertyInformation("CanIfCtrlDataPhaseBaudRate", EnumPropertyType.PROPERTY_STANDARD, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlDataPhaseBaudRate" }),
            new ContainerPropertyInformation("CanIfCtrlId", EnumPropertyType.PROPERTY_STANDARD, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlId" }),
            new ContainerPropertyInformation("CanIfCtrlPollingSampleTime", EnumPropertyType.PROPERTY_STANDARD, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlPollingSampleTime" }),
            new ContainerPropertyInformation("CanIfCtrlTransferBaudRate", EnumPropertyType.PROPERTY_STANDARD, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlTransferBaudRate" }),
            new ContainerPropertyInformation("CanIfCtrlWakeupSupport", EnumPropertyType.PROPERTY_STANDARD, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfCtrlWakeupSupport" }),
            new ContainerPropertyInformation("CanIfDriverNameRef", EnumPropertyType.PROPERTY_REF, new string[] { "/torneTec_Sim/CanIf/CanIfControllerConfig/CanIfDriverNameRef" })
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

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using System;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{

    /// <summary>
    /// This container contains the parameters related each CAN Driver Unit.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUID("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1"), ShortName("CanGeneral"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral"), System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("This container contains the parameters related each CAN Driver Unit."), System.ComponentModel.Browsable(false), ContainerType(EnumContainerType.Normal)]
    public class CanGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
            {
            new ContainerPropertyInformation("CanDevErrorDetect", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect"
                }),
            new ContainerPropertyInformation("CanIfARVersion", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanIfARVersion"
                }),
            new ContainerPropertyInformation("CanIndex", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanIndex"
                }),
            new ContainerPropertyInformation("CanLPduReceiveCalloutFunction", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction"
                }),
            new ContainerPropertyInformation("CanMainFunctionBusoffPeriod", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod"
                }),
            new ContainerPropertyInformation("CanMainFunctionModePeriod", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod"
                }),
            new ContainerPropertyInformation("CanMainFunctionWakeupPeriod", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod"
                }),
            new ContainerPropertyInformation("CanMultiplexedTransmission", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission"
                }),
            new ContainerPropertyInformation("CanPublicIcomSupport", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport"
                }),
            new ContainerPropertyInformation("CanSetBaudrateApi", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi"
                }),
            new ContainerPropertyInformation("CanSynchronousModeIndication", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication"
                }),
            new ContainerPropertyInformation("CanTimeoutDuration", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration"
                }),
            new ContainerPropertyInformation("CanVersionInfoApi", EnumPropertyType.Parameter, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi"
                }),
            new ContainerPropertyInformation("CanOsCounterRef", EnumPropertyType.Reference, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanOsCounterRef"
                }),
            new ContainerPropertyInformation("CanSupportTTCANRef", EnumPropertyType.Reference, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef"
                }),
            new ContainerPropertyInformation("CanMainFunctionRWPeriods", EnumPropertyType.Container, new string[]
                {
                    "/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods"
                })
            };
        private Parameter<bool> _CanDevErrorDetect;
        private Parameter<EnumCanIfARVersion> _CanIfARVersion;
        private Parameter<long> _CanIndex;
        private Parameter<string> _CanLPduReceiveCalloutFunction;
        private Parameter<double?> _CanMainFunctionBusoffPeriod;
        private Parameter<double> _CanMainFunctionModePeriod;
        private Parameter<double?> _CanMainFunctionWakeupPeriod;
        private Parameter<bool> _CanMultiplexedTransmission;
        private Parameter<bool> _CanPublicIcomSupport;
        private Parameter<bool?> _CanSetBaudrateApi;
        private Parameter<bool> _CanSynchronousModeIndication;
        private Parameter<double> _CanTimeoutDuration;
        private Parameter<bool> _CanVersionInfoApi;
        private Parameter<string> _CanOsCounterRef;
        private Parameter<string> _CanSupportTTCANRef;
        private Containers<CanMainFunctionRWPeriods, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanMainFunctionRWPeriods> _CanMainFunctionRWPeriods;

        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("Switches the development error detection and notification on or off."), System.ComponentModel.DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Parameter)]
        public bool CanDevErrorDetect
        {
            get
            {
                return _CanDevErrorDetect.GetValue();
            }
            set
            {
                _CanDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        /// Defines the Autosar Version of the CanIf module above this Can Driver Module
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("Defines the Autosar Version of the CanIf module above this Can Driver Module"), System.ComponentModel.DefaultValue("AR4_0_1"), Origin("DSPACESIM_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanIfARVersion"), SymbolicNameValue(false), ParameterType(EnumParameterType.Enumeration), PropertyType(EnumPropertyType.Parameter)]
        public EnumCanIfARVersion CanIfARVersion
        {
            get
            {
                return _CanIfARVersion.GetValue();
            }
            set
            {
                _CanIfARVersion.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0."), System.ComponentModel.DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanIndex"), MinValue("0"), MaxValue("255"), SymbolicNameValue(false), ParameterType(EnumParameterType.Integer), PropertyType(EnumPropertyType.Parameter)]
        public long CanIndex
        {
            get
            {
                return _CanIndex.GetValue();
            }
            set
            {
                _CanIndex.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the existence and the name of a callout function that is called after a successful
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("This parameter defines the existence and the name of a callout function that is called after a successful"), System.ComponentModel.DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction"), SymbolicNameValue(false), ParameterType(EnumParameterType.String), PropertyType(EnumPropertyType.Parameter)]
        public string CanLPduReceiveCalloutFunction
        {
            get
            {
                return _CanLPduReceiveCalloutFunction.GetValue();
            }
            set
            {
                _CanLPduReceiveCalloutFunction.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds.
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds."), System.ComponentModel.DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod"), MinValue("0"), SymbolicNameValue(false), ParameterType(EnumParameterType.Float), PropertyType(EnumPropertyType.Parameter)]
        public double? CanMainFunctionBusoffPeriod
        {
            get
            {
                return _CanMainFunctionBusoffPeriod.GetValue();
            }
            set
            {
                _CanMainFunctionBusoffPeriod.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds.
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds."), System.ComponentModel.DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod"), MinValue("0"), SymbolicNameValue(false), ParameterType(EnumParameterType.Float), PropertyType(EnumPropertyType.Parameter)]
        public double CanMainFunctionModePeriod
        {
            get
            {
                return _CanMainFunctionModePeriod.GetValue();
            }
            set
            {
                _CanMainFunctionModePeriod.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds.
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds."), System.ComponentModel.DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod"), MinValue("0"), SymbolicNameValue(false), ParameterType(EnumParameterType.Float), PropertyType(EnumPropertyType.Parameter)]
        public double? CanMainFunctionWakeupPeriod
        {
            get
            {
                return _CanMainFunctionWakeupPeriod.GetValue();
            }
            set
            {
                _CanMainFunctionWakeupPeriod.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies if multiplexed transmission shall be supported.ON or OFF
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("Specifies if multiplexed transmission shall be supported.ON or OFF"), System.ComponentModel.DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Parameter)]
        public bool CanMultiplexedTransmission
        {
            get
            {
                return _CanMultiplexedTransmission.GetValue();
            }
            set
            {
                _CanMultiplexedTransmission.SetValue(value);
            }
        }

        /// <summary>
        /// Selects support of Pretended Network features in Can driver.
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("Selects support of Pretended Network features in Can driver."), System.ComponentModel.DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Parameter)]
        public bool CanPublicIcomSupport
        {
            get
            {
                return _CanPublicIcomSupport.GetValue();
            }
            set
            {
                _CanPublicIcomSupport.SetValue(value);
            }
        }

        /// <summary>
        /// The support of the Can_SetBaudrate API is optional.
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("The support of the Can_SetBaudrate API is optional."), System.ComponentModel.DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Parameter)]
        public bool? CanSetBaudrateApi
        {
            get
            {
                return _CanSetBaudrateApi.GetValue();
            }
            set
            {
                _CanSetBaudrateApi.SetValue(value);
            }
        }

        /// <summary>
        /// 
        ///                        Specifies whether the CanIf_ControllerModeIndication callback-function can be called directly from the Can_SetControllerMode function. 
        ///                        If false, the CanIf_ControllerModeIndication will always be called asynchronously in the Can_MainFunction_Mode main function
        ///                     
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("\r\n                       Specifies whether the CanIf_ControllerModeIndication callback-function can be called directly from the Can_SetControllerMode function. \r\n                       If false, the CanIf_ControllerModeIndication will always be called asynchronously in the Can_MainFunction_Mode main function\r\n                    "), System.ComponentModel.DefaultValue("true"), Origin("DSPACESIM_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Parameter)]
        public bool CanSynchronousModeIndication
        {
            get
            {
                return _CanSynchronousModeIndication.GetValue();
            }
            set
            {
                _CanSynchronousModeIndication.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds.
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds."), System.ComponentModel.DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration"), MinValue("1E-6"), MaxValue("65.535"), SymbolicNameValue(false), ParameterType(EnumParameterType.Float), PropertyType(EnumPropertyType.Parameter)]
        public double CanTimeoutDuration
        {
            get
            {
                return _CanTimeoutDuration.GetValue();
            }
            set
            {
                _CanTimeoutDuration.SetValue(value);
            }
        }

        /// <summary>
        /// Switches the Can_GetVersionInfo() API ON or OFF.
        /// </summary>
        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("Switches the Can_GetVersionInfo() API ON or OFF."), System.ComponentModel.DefaultValue("false"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.Parameter)]
        public bool CanVersionInfoApi
        {
            get
            {
                return _CanVersionInfoApi.GetValue();
            }
            set
            {
                _CanVersionInfoApi.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("This parameter contains a reference to the OsCounter, which is used by the CAN driver."), System.ComponentModel.DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanOsCounterRef"), ParameterType(EnumParameterType.Reference), PropertyType(EnumPropertyType.Reference), DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanOsCounterRef
        {
            get
            {
                return _CanOsCounterRef.GetValue();
            }
            set
            {
                _CanOsCounterRef.SetValue(value);
            }
        }

        [System.ComponentModel.Category("CanGeneral"), System.ComponentModel.Description("The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration."), System.ComponentModel.DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef"), ParameterType(EnumParameterType.Reference), PropertyType(EnumPropertyType.Reference), DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfPrivateCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanSupportTTCANRef
        {
            get
            {
                return _CanSupportTTCANRef.GetValue();
            }
            set
            {
                _CanSupportTTCANRef.SetValue(value);
            }
        }

        /// <summary>
        /// This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.
        /// </summary>
        [System.ComponentModel.Category("CanMainFunctionRWPeriods"), System.ComponentModel.Description("This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item."), UUID("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689"), ShortName("CanMainFunctionRWPeriods"), LowerMultiplicity("0"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods"), PropertyType(EnumPropertyType.Container), System.ComponentModel.Browsable(false)]
        public IContainers<ICanMainFunctionRWPeriods> CanMainFunctionRWPeriods
        {
            get
            {
                return _CanMainFunctionRWPeriods;
            }
        }

        public CanGeneral()
        {
            _init();
        }

        public CanGeneral(IContainerHome parent, string name)
          : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _CanDevErrorDetect = new Parameter<bool>(this, "CanDevErrorDetect");
            _CanDevErrorDetect.SetValue(false);
            _CanIfARVersion = new Parameter<EnumCanIfARVersion>(this, "CanIfARVersion");
            _CanIfARVersion.SetValue(EnumCanIfARVersion.AR4_0_1);
            _CanIndex = new Parameter<long>(this, "CanIndex");
            _CanLPduReceiveCalloutFunction = new Parameter<string>(this, "CanLPduReceiveCalloutFunction");
            _CanMainFunctionBusoffPeriod = new Parameter<double?>(this, "CanMainFunctionBusoffPeriod");
            _CanMainFunctionModePeriod = new Parameter<double>(this, "CanMainFunctionModePeriod");
            _CanMainFunctionWakeupPeriod = new Parameter<double?>(this, "CanMainFunctionWakeupPeriod");
            _CanMultiplexedTransmission = new Parameter<bool>(this, "CanMultiplexedTransmission");
            _CanPublicIcomSupport = new Parameter<bool>(this, "CanPublicIcomSupport");
            _CanPublicIcomSupport.SetValue(false);
            _CanSetBaudrateApi = new Parameter<bool?>(this, "CanSetBaudrateApi");
            _CanSynchronousModeIndication = new Parameter<bool>(this, "CanSynchronousModeIndication");
            _CanSynchronousModeIndication.SetValue(true);
            _CanTimeoutDuration = new Parameter<double>(this, "CanTimeoutDuration");
            _CanVersionInfoApi = new Parameter<bool>(this, "CanVersionInfoApi");
            _CanVersionInfoApi.SetValue(false);
            _CanOsCounterRef = new Parameter<string>(this, "CanOsCounterRef");
            _CanSupportTTCANRef = new Parameter<string>(this, "CanSupportTTCANRef");
            _CanMainFunctionRWPeriods = new Containers<CanMainFunctionRWPeriods, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanMainFunctionRWPeriods>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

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

    }
}

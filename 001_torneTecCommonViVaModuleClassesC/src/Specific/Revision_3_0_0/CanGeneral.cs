#pragma warning disable 1591
#pragma warning disable 1574
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanGeneral")]
    [DescriptionAttribute("This container contains the parameters related each CAN Driver Unit.")]
    [UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
    [ShortNameAttribute("CanGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ECUC_CONTAINER)]
    public class CanGeneral : ContainerBase, ICanGeneral
    {
        #region members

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
        private Containers<CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods> _CanMainFunctionRWPeriods;

        #endregion

        #region ctors
        public CanGeneral() : base()
        {
            this._init();
        }
        public CanGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            this._init();
        }
        #endregion

        #region properties

        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public bool CanDevErrorDetect
        {
            get
            {
                return this._CanDevErrorDetect.GetValue();
            }
            set
            {
                this._CanDevErrorDetect.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("Defines the Autosar Version of the CanIf module above this Can Driver Module")]
        [DefaultValueAttribute("AR4_0_1")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanIfARVersion")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public EnumCanIfARVersion CanIfARVersion
        {
            get
            {
                return this._CanIfARVersion.GetValue();
            }
            set
            {
                this._CanIfARVersion.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public long CanIndex
        {
            get
            {
                return this._CanIndex.GetValue();
            }
            set
            {
                this._CanIndex.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("This parameter defines the existence and the name of a callout function that is called after a successful")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_FUNCTION_NAME)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public string CanLPduReceiveCalloutFunction
        {
            get
            {
                return this._CanLPduReceiveCalloutFunction.GetValue();
            }
            set
            {
                this._CanLPduReceiveCalloutFunction.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public double? CanMainFunctionBusoffPeriod
        {
            get
            {
                return this._CanMainFunctionBusoffPeriod.GetValue();
            }
            set
            {
                this._CanMainFunctionBusoffPeriod.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public double CanMainFunctionModePeriod
        {
            get
            {
                return this._CanMainFunctionModePeriod.GetValue();
            }
            set
            {
                this._CanMainFunctionModePeriod.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public double? CanMainFunctionWakeupPeriod
        {
            get
            {
                return this._CanMainFunctionWakeupPeriod.GetValue();
            }
            set
            {
                this._CanMainFunctionWakeupPeriod.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("Specifies if multiplexed transmission shall be supported.ON or OFF")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public bool CanMultiplexedTransmission
        {
            get
            {
                return this._CanMultiplexedTransmission.GetValue();
            }
            set
            {
                this._CanMultiplexedTransmission.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("Selects support of Pretended Network features in Can driver.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public bool CanPublicIcomSupport
        {
            get
            {
                return this._CanPublicIcomSupport.GetValue();
            }
            set
            {
                this._CanPublicIcomSupport.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("The support of the Can_SetBaudrate API is optional.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public bool? CanSetBaudrateApi
        {
            get
            {
                return this._CanSetBaudrateApi.GetValue();
            }
            set
            {
                this._CanSetBaudrateApi.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("\r\n                       Specifies whether the CanIf_ControllerModeIndication callback-function can be called directly from the Can_SetControllerMode function. \r\n                       If false, the CanIf_ControllerModeIndication will always be called asynchronously in the Can_MainFunction_Mode main function\r\n                    ")]
        [DefaultValueAttribute("true")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public bool CanSynchronousModeIndication
        {
            get
            {
                return this._CanSynchronousModeIndication.GetValue();
            }
            set
            {
                this._CanSynchronousModeIndication.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration")]
        [MinValueAttribute("1E-6")]
        [MaxValueAttribute("65.535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public double CanTimeoutDuration
        {
            get
            {
                return this._CanTimeoutDuration.GetValue();
            }
            set
            {
                this._CanTimeoutDuration.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("Switches the Can_GetVersionInfo() API ON or OFF.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.pvt)]
        public bool CanVersionInfoApi
        {
            get
            {
                return this._CanVersionInfoApi.GetValue();
            }
            set
            {
                this._CanVersionInfoApi.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("This parameter contains a reference to the OsCounter, which is used by the CAN driver.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanOsCounterRef")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.@ref)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanOsCounterRef
        {
            get
            {
                return this._CanOsCounterRef.GetValue();
            }
            set
            {
                this._CanOsCounterRef.SetValue(value);
            }
        }
        [CategoryAttribute("CanGeneral")]
        [DescriptionAttribute("The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.@ref)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfPrivateCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanSupportTTCANRef
        {
            get
            {
                return this._CanSupportTTCANRef.GetValue();
            }
            set
            {
                this._CanSupportTTCANRef.SetValue(value);
            }
        }
        [CategoryAttribute("CanMainFunctionRWPeriods")]
        [DescriptionAttribute("This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
        [UUIDAttribute("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
        [ShortNameAttribute("CanMainFunctionRWPeriods")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
        [PropertyTypeAttribute(EnumPropertyType.cont)]
        [BrowsableAttribute(false)]
        public IContainers<ICanMainFunctionRWPeriods> CanMainFunctionRWPeriods
        {
            get
            {
                return this._CanMainFunctionRWPeriods;
            }
        }

        #endregion

        #region Member functions
        private void _init()
        {
            this._CanDevErrorDetect = new Parameter<bool>(this, @"CanDevErrorDetect");
            this._CanDevErrorDetect.SetValue(false);
            this._CanIfARVersion = new Parameter<EnumCanIfARVersion>(this, @"CanIfARVersion");
            this._CanIfARVersion.SetValue(EnumCanIfARVersion.AR4_0_1);
            this._CanIndex = new Parameter<long>(this, @"CanIndex");
            this._CanLPduReceiveCalloutFunction = new Parameter<string>(this, @"CanLPduReceiveCalloutFunction");
            this._CanMainFunctionBusoffPeriod = new Parameter<double?>(this, @"CanMainFunctionBusoffPeriod");
            this._CanMainFunctionModePeriod = new Parameter<double>(this, @"CanMainFunctionModePeriod");
            this._CanMainFunctionWakeupPeriod = new Parameter<double?>(this, @"CanMainFunctionWakeupPeriod");
            this._CanMultiplexedTransmission = new Parameter<bool>(this, @"CanMultiplexedTransmission");
            this._CanPublicIcomSupport = new Parameter<bool>(this, @"CanPublicIcomSupport");
            this._CanPublicIcomSupport.SetValue(false);
            this._CanSetBaudrateApi = new Parameter<bool?>(this, @"CanSetBaudrateApi");
            this._CanSynchronousModeIndication = new Parameter<bool>(this, @"CanSynchronousModeIndication");
            this._CanSynchronousModeIndication.SetValue(true);
            this._CanTimeoutDuration = new Parameter<double>(this, @"CanTimeoutDuration");
            this._CanVersionInfoApi = new Parameter<bool>(this, @"CanVersionInfoApi");
            this._CanVersionInfoApi.SetValue(false);
            this._CanOsCounterRef = new Parameter<string>(this, @"CanOsCounterRef");
            this._CanSupportTTCANRef = new Parameter<string>(this, @"CanSupportTTCANRef");
            this._CanMainFunctionRWPeriods = new Containers<CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods>(this, false);
        }

        /// <summary>
        ///  Returns the InformationItems of the properties (Parameter, Containers, etc.) of this class.
        /// </summary>
        /// <returns> A list of the InformationItems of the properties of this class.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion

        #region private members
        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("CanDevErrorDetect", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect"}),
            new ContainerPropertyInformation("CanIfARVersion", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanIfARVersion"}),
            new ContainerPropertyInformation("CanIndex", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanIndex"}),
            new ContainerPropertyInformation("CanLPduReceiveCalloutFunction", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction"}),
            new ContainerPropertyInformation("CanMainFunctionBusoffPeriod", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod"}),
            new ContainerPropertyInformation("CanMainFunctionModePeriod", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod"}),
            new ContainerPropertyInformation("CanMainFunctionWakeupPeriod", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod"}),
            new ContainerPropertyInformation("CanMultiplexedTransmission", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission"}),
            new ContainerPropertyInformation("CanPublicIcomSupport", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport"}),
            new ContainerPropertyInformation("CanSetBaudrateApi", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi"}),
            new ContainerPropertyInformation("CanSynchronousModeIndication", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication"}),
            new ContainerPropertyInformation("CanTimeoutDuration", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration"}),
            new ContainerPropertyInformation("CanVersionInfoApi", EnumPropertyType.pvt, new string[] {"/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi"}),
            new ContainerPropertyInformation("CanOsCounterRef", EnumPropertyType.@ref, new string[] {"/torneTec_Sim/Can/CanGeneral/CanOsCounterRef"}),
            new ContainerPropertyInformation("CanSupportTTCANRef", EnumPropertyType.@ref, new string[] {"/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef"}),
            new ContainerPropertyInformation("CanMainFunctionRWPeriods", EnumPropertyType.cont, new string[] {"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods"}),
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

        #endregion
    }
}
#pragma warning restore 1591
#pragma warning restore 1574

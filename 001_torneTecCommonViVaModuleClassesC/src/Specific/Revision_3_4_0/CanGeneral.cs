#pragma warning disable CS1591
// ReSharper disable InvokeAsExtensionMethod
#nullable enable
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
#pragma warning restore CS1591
    /// <summary>
    ///<para>
    /// This container contains the parameters related each CAN Driver Unit.
    ///</para>
    ///<para>
    /// Multiplicity : 1..1
    /// Destination : STATIC
    ///</para>
    /// </summary>
    ///<remarks>
    ///This documentation can be found in ECU Configuration Editor.
    ///</remarks>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanGeneral")]
    [Description("This container contains the parameters related each CAN Driver Unit.")]
    [UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
    [ShortNameAttribute("CanGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Struct)]
    public class CanGeneral : ContainerBase, ICanGeneral
    {
        /// <summary>
        ///<para>
        /// Switches the development error detection and notification on or off.
        ///</para>
        ///<para>
        /// Multiplicity : 1..1
        /// Origin : AUTOSAR_ECUC
        /// Destination : STATIC
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool CanDevErrorDetect
        {
            // Each getter reads the typed Parameter wrapper created in _init. The property holds
            // no state of its own.
            get
            {
                return _CanDevErrorDetect.GetValue();
            }
            // The setter hands the value to the wrapper unchanged. No range or multiplicity check
            // happens in this class.
            set
            {
                _CanDevErrorDetect.SetValue(value);
            }
        }
        /// <summary>
        /// This backing field is assigned in _init and is never replaced afterwards.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanDevErrorDetect;
        /// <summary>
        ///<para>
        /// Defines the Autosar Version of the CanIf module above this Can Driver Module
        ///</para>
        ///<para>
        /// Multiplicity : 1..1
        /// Origin : DSPACESIM_ECUC
        /// Destination : STATIC
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("Defines the Autosar Version of the CanIf module above this Can Driver Module")]
        [global::System.ComponentModel.DefaultValueAttribute("AR4_0_1")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanIfARVersion")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumCanIfARVersion CanIfARVersion
        {
            get
            {
                // The enum value defaults to AR4_0_1 from _init.
                return _CanIfARVersion.GetValue();
            }
            set
            {
                _CanIfARVersion.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfARVersion> _CanIfARVersion;
        /// <summary>
        ///<para>
        /// Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
        ///</para>
        ///<para>
        /// Multiplicity : 1..1
        /// Origin : AUTOSAR_ECUC
        /// Format : Numeric
        /// Destination : STATIC
        /// Min : 0
        /// Max : 255
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long CanIndex
        {
            get
            {
                // The valid range 0 to 255 is declared in MinValueAttribute and MaxValueAttribute,
                // not enforced here.
                return _CanIndex.GetValue();
            }
            set
            {
                _CanIndex.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanIndex;
        /// <summary>
        ///<para>
        /// This parameter defines the existence and the name of a callout function that is called after a successful
        /// reception of a Rx L-PDU after the extensions for CanIfBufferSize shall be applied. If this parameter is not
        /// configured (default) no callout is called.
        /// If this parameter is configured the configured function is invoked with the following signature:
        /// void &lt;CanLPduReceiveCalloutFunction&gt;(
        /// uint8 CanIfPrivateHrhIndex, uint32 CAN ID, uint8 CAN DLC, const uint8* CAN SDU)
        /// Uint8 CanIfPrivateHrhIndex:
        /// This index is unique within this Can driver module. The CanIf module itself can use multiple index ranges.
        /// For example for public and private CAN L-PDUs.
        /// Uint32 CAN ID:
        /// The CAN ID on which the L-PDU has been received. This value contains the CanIdType in the most significant
        /// 3 bits.
        /// uint8 CAN DLC:
        /// Length of the received CAN L-PDU
        /// CONST(uint8, AUTOMATIC) *CAN SDU:
        /// The actually received data. This pointer can be used to access the data inside the callout function.
        ///</para>
        ///<para>
        /// Multiplicity : 0..1
        /// Origin : AUTOSAR_ECUC
        /// Format : FUNCTION-NAME
        /// Destination : STATIC
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("This parameter defines the existence and the name of a callout function that is called after a successful")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string CanLPduReceiveCalloutFunction
        {
            get
            {
                // The parameter is 0..1. Per the description, leaving it unconfigured means no
                // receive callout is called.
                return _CanLPduReceiveCalloutFunction.GetValue();
            }
            set
            {
                _CanLPduReceiveCalloutFunction.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanLPduReceiveCalloutFunction;
        /// <summary>
        ///<para>
        /// This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds.
        ///</para>
        ///<para>
        /// Multiplicity : 0..1
        /// Origin : AUTOSAR_ECUC
        /// Default Value : N/A
        /// Format : Float
        /// Destination : STATIC
        /// Min : 0
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public double? CanMainFunctionBusoffPeriod
        {
            get
            {
                // This returns null while the optional busoff period is unset.
                return _CanMainFunctionBusoffPeriod.GetValue();
            }
            set
            {
                _CanMainFunctionBusoffPeriod.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<double?> _CanMainFunctionBusoffPeriod;
        /// <summary>
        ///<para>
        /// This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds.
        ///</para>
        ///<para>
        /// Multiplicity : 1..1
        /// Origin : AUTOSAR_ECUC
        /// Default Value : N/A
        /// Format : Float
        /// Destination : STATIC
        /// Min : 0
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public double CanMainFunctionModePeriod
        {
            get
            {
                // The value is in seconds with a declared minimum of 0.
                return _CanMainFunctionModePeriod.GetValue();
            }
            set
            {
                _CanMainFunctionModePeriod.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _CanMainFunctionModePeriod;
        /// <summary>
        ///<para>
        /// This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds.
        ///</para>
        ///<para>
        /// Multiplicity : 0..1
        /// Origin : AUTOSAR_ECUC
        /// Default Value : N/A
        /// Format : Float
        /// Destination : STATIC
        /// Min : 0
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public double? CanMainFunctionWakeupPeriod
        {
            get
            {
                // This returns null while the optional wakeup period is unset.
                return _CanMainFunctionWakeupPeriod.GetValue();
            }
            set
            {
                _CanMainFunctionWakeupPeriod.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<double?> _CanMainFunctionWakeupPeriod;
        /// <summary>
        ///<para>
        /// Specifies if multiplexed transmission shall be supported.ON or OFF
        ///</para>
        ///<para>
        /// Multiplicity : 1..1
        /// Origin : AUTOSAR_ECUC
        /// Default Value : N/A
        /// Format : Boolean
        /// Destination : STATIC
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("Specifies if multiplexed transmission shall be supported.ON or OFF")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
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
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanMultiplexedTransmission;
        /// <summary>
        ///<para>
        /// Selects support of Pretended Network features in Can driver.
        ///</para>
        ///<para>
        /// Multiplicity : 1..1
        /// Origin : AUTOSAR_ECUC
        /// Destination : STATIC
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("Selects support of Pretended Network features in Can driver.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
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
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanPublicIcomSupport;
        /// <summary>
        ///<para>
        /// The support of the Can_SetBaudrate API is optional.
        ///</para>
        ///<para>
        /// Multiplicity : 0..1
        /// Origin : AUTOSAR_ECUC
        /// Default Value : N/A
        /// Format : Boolean
        /// Destination : STATIC
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("The support of the Can_SetBaudrate API is optional.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool? CanSetBaudrateApi
        {
            get
            {
                // The parameter is 0..1, so null here means it has not been configured.
                return _CanSetBaudrateApi.GetValue();
            }
            set
            {
                _CanSetBaudrateApi.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool?> _CanSetBaudrateApi;
        /// <summary>
        ///<para>
        /// 
        ///                       Specifies whether the CanIf_ControllerModeIndication callback-function can be called directly from the Can_SetControllerMode function. 
        ///                       If false, the CanIf_ControllerModeIndication will always be called asynchronously in the Can_MainFunction_Mode main function
        ///                    
        ///</para>
        ///<para>
        /// Multiplicity : 1..1
        /// Origin : DSPACESIM_ECUC
        /// Destination : STATIC
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("\r\n                       Specifies whether the CanIf_ControllerModeIndication callback-function can be called directly from the Can_SetControllerMode function. \r\n                       If false, the CanIf_ControllerModeIndication will always be called asynchronously in the Can_MainFunction_Mode main function\r\n                    ")]
        [global::System.ComponentModel.DefaultValueAttribute("true")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool CanSynchronousModeIndication
        {
            get
            {
                // This defaults to true from _init.
                return _CanSynchronousModeIndication.GetValue();
            }
            set
            {
                _CanSynchronousModeIndication.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanSynchronousModeIndication;
        /// <summary>
        ///<para>
        /// Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds.
        ///</para>
        ///<para>
        /// Multiplicity : 1..1
        /// Origin : AUTOSAR_ECUC
        /// Default Value : N/A
        /// Format : Float
        /// Destination : STATIC
        /// Min : 0.000001
        /// Max : 65.535
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration")]
        [MinValueAttribute("1E-6")]
        [MaxValueAttribute("65.535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public double CanTimeoutDuration
        {
            get
            {
                // The value is in seconds, declared between 1E-6 and 65.535.
                return _CanTimeoutDuration.GetValue();
            }
            set
            {
                _CanTimeoutDuration.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _CanTimeoutDuration;
        /// <summary>
        ///<para>
        /// Switches the Can_GetVersionInfo() API ON or OFF.
        ///</para>
        ///<para>
        /// Multiplicity : 1..1
        /// Origin : AUTOSAR_ECUC
        /// Destination : STATIC
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("Switches the Can_GetVersionInfo() API ON or OFF.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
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
        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanVersionInfoApi;
        /// <summary>
        ///<para>
        /// This parameter contains a reference to the OsCounter, which is used by the CAN driver.
        ///</para>
        ///<para>
        /// Multiplicity : 0..1
        /// Origin : AUTOSAR_ECUC
        /// Format : ECUC-REFERENCE-DEF
        /// Destination : STATIC
        /// Type Definition : /AUTOSAR/EcucDefs/Os/OsCounter
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("This parameter contains a reference to the OsCounter, which is used by the CAN driver.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanOsCounterRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Containment)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanOsCounterRef
        {
            get
            {
                // The reference path is held as a string. The parameter is optional (0..1).
                return _CanOsCounterRef.GetValue();
            }
            set
            {
                _CanOsCounterRef.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanOsCounterRef;
        /// <summary>
        ///<para>
        /// The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration.
        ///</para>
        ///<para>
        /// Multiplicity : 1..1
        /// Origin : AUTOSAR_ECUC
        /// Default Value : N/A
        /// Format : ECUC-REFERENCE-DEF
        /// Destination : STATIC
        /// Type Definition : /AUTOSAR/EcucDefs/CanIf/CanIfPrivateCfg
        /// Symbolic Name Required : false
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanGeneral")]
        [Description("The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Containment)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfPrivateCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanSupportTTCANRef
        {
            get
            {
                // This reference is mandatory (1..1) but gets no value in _init.
                return _CanSupportTTCANRef.GetValue();
            }
            set
            {
                _CanSupportTTCANRef.SetValue(value);
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanSupportTTCANRef;
        /// <summary>
        ///<para>
        /// This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or
        /// Can_MainFunction_Write depending on the referring item.
        ///</para>
        ///<para>
        /// Multiplicity : 0..*
        /// Destination : STATIC
        ///</para>
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        [Category("CanMainFunctionRWPeriods")]
        [Description("This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
        [UUIDAttribute("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
        [ShortNameAttribute("CanMainFunctionRWPeriods")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
        [PropertyTypeAttribute(EnumPropertyType.Multiple)]
        [Browsable(false)]
        public IContainers<ICanMainFunctionRWPeriods> CanMainFunctionRWPeriods
        {
            get
            {
                // This returns the list created in _init as the IContainers interface. The
                // declared multiplicity is 0..*, so an empty list is valid.
                return _CanMainFunctionRWPeriods;
            }
        }
        private torneTec.CmnEcuConfigBaseServices.Containers<CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods> _CanMainFunctionRWPeriods;
        /// <summary>
        /// Creates a new instance of CanGeneral class.
        ///
        /// Multiplicity : 1..1
        /// Destination : STATIC
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        public CanGeneral()
        {
            // The parameterless constructor runs the same initialisation as the parent-based one,
            // leaving the base state to ContainerBase's default constructor.
            _init();
        }
        /// <summary>
        /// Creates a new instance of CanGeneral class.
        ///
        /// Multiplicity : 1..1
        /// Destination : STATIC
        /// </summary>
        ///<remarks>
        ///This documentation can be found in ECU Configuration Editor.
        ///</remarks>
        public CanGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            // The base constructor receives the parent and name before _init creates the wrappers
            // that pass this container as their owner.
            _init();
        }
        
        /// <summary>
        /// Both constructors call this, so every parameter wrapper and the sub-container list exist
        /// before any property is read. Each property getter and setter dereferences its backing
        /// field without a null check, so skipping this would make the first access throw.
        /// </summary>
        private void _init()
        {
            // The name string given to each wrapper matches the property name and the matching
            // entry in propertyInformation. Renaming one without the others breaks the link
            // between the wrapper, the property and its metadata.
            _CanDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanDevErrorDetect");
            // Only parameters whose DefaultValueAttribute is non-empty get a value here: false,
            // AR4_0_1, false, true and false. All other parameters keep whatever the wrapper holds
            // when constructed.
            _CanDevErrorDetect.SetValue(false);
            _CanIfARVersion = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfARVersion>(this, "CanIfARVersion");
            // This mirrors DefaultValueAttribute("AR4_0_1") on CanIfARVersion. If the default
            // changes, the attribute and this call must both change.
            _CanIfARVersion.SetValue(EnumCanIfARVersion.AR4_0_1);
            // No value is set even though the valid range is 0 to 255. Per the description, a
            // single instance uses 0. The range lives only in the attributes, and the setter
            // passes any long straight to the wrapper.
            _CanIndex = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIndex");
            _CanLPduReceiveCalloutFunction = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanLPduReceiveCalloutFunction");
            // This period is optional (0..1), so the wrapper holds double? and null means not
            // configured. The mode period below is 1..1 and uses a plain double.
            _CanMainFunctionBusoffPeriod = new torneTec.CmnEcuConfigBaseServices.Parameter<double?>(this, "CanMainFunctionBusoffPeriod");
            _CanMainFunctionModePeriod = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "CanMainFunctionModePeriod");
            // This is optional like the busoff period, so null means no wakeup main-function
            // period is configured.
            _CanMainFunctionWakeupPeriod = new torneTec.CmnEcuConfigBaseServices.Parameter<double?>(this, "CanMainFunctionWakeupPeriod");
            _CanMultiplexedTransmission = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanMultiplexedTransmission");
            _CanPublicIcomSupport = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanPublicIcomSupport");
            // Pretended Network support starts off, matching DefaultValueAttribute("false").
            _CanPublicIcomSupport.SetValue(false);
            // This is nullable because the parameter is 0..1. No initial value is set here.
            _CanSetBaudrateApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool?>(this, "CanSetBaudrateApi");
            _CanSynchronousModeIndication = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanSynchronousModeIndication");
            // This is the only boolean that starts as true. With false, the description says the
            // mode indication is always deferred to Can_MainFunction_Mode.
            _CanSynchronousModeIndication.SetValue(true);
            // The declared range is 1E-6 to 65.535 seconds. For example, 0.01 means 10 ms and
            // 65.535 means 65535 ms. Nothing is set here, so the value comes from the wrapper
            // until an editor writes one.
            _CanTimeoutDuration = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "CanTimeoutDuration");
            _CanVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanVersionInfoApi");
            _CanVersionInfoApi.SetValue(false);
            // The two references are stored as strings holding a path to the target container. The
            // expected target definitions are declared in DestinationRefAttribute on each
            // property.
            _CanOsCounterRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanOsCounterRef");
            _CanSupportTTCANRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanSupportTTCANRef");
            // This creates the list of read/write period sub-containers once. The property exposes
            // it without a setter, so callers change its contents rather than replace it.
            _CanMainFunctionRWPeriods = new torneTec.CmnEcuConfigBaseServices.Containers<CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods>(this, false);
        }
        /// <summary>
        /// This is one static array shared by every CanGeneral instance. It holds one entry per
        /// configurable property, in declaration order. Names and definition paths must match the
        /// properties and their DefinitionRefAttribute values.
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanDevErrorDetect", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfARVersion", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanIfARVersion"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIndex", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanIndex"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanLPduReceiveCalloutFunction", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMainFunctionBusoffPeriod", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMainFunctionModePeriod", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMainFunctionWakeupPeriod", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMultiplexedTransmission", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanPublicIcomSupport", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanSetBaudrateApi", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanSynchronousModeIndication", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanTimeoutDuration", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanVersionInfoApi", EnumPropertyType.Parameter, new [] {"/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanOsCounterRef", EnumPropertyType.Containment, new [] {"/torneTec_Sim/Can/CanGeneral/CanOsCounterRef"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanSupportTTCANRef", EnumPropertyType.Containment, new [] {"/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMainFunctionRWPeriods", EnumPropertyType.Multiple, new [] {"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods"}),
        };
        /// <summary>
        /// This returns the shared static array itself, not a copy.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// These explicit IModuleContainer members only forward to the ContainerBase
        /// implementations. They add no behaviour of their own.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        /// <summary>
        /// This reports the base class's verdict on whether the name may be set.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// This exposes the base definition reference through the interface. It has no setter, so
        /// the definition path cannot be changed through IModuleContainer.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// This reads and writes the container description held by the base class.
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description=value;
            }
        }
    }
}
#nullable disable
#pragma warning restore CS1591

using System;
using System.ComponentModel;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [Category("CanGeneral")]
    [Description("This container contains the parameters related each CAN Driver Unit.")]
    [UUID("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
    [ShortName("CanGeneral")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParamConfContainer)]
    [DefinitionRef("/torneTec_Sim/Can/CanGeneral")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Browsable(false)]
    public partial class CanGeneral : ContainerBase, ICanGeneral
    {
        
        #region Private_Fields

        private Parameter<bool> _CanDevErrorDetect;
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumCanIfARVersion> _CanIfARVersion;
        private Parameter<long> _CanIndex;
        private Parameter<string> _CanLPduReceiveCalloutFunction;
        private Parameter<Nullable<double>> _CanMainFunctionBusoffPeriod;
        private Parameter<double> _CanMainFunctionModePeriod;
        private Parameter<Nullable<double>> _CanMainFunctionWakeupPeriod;
        private Parameter<bool> _CanMultiplexedTransmission;
        private Parameter<bool> _CanPublicIcomSupport;
        private Parameter<Nullable<bool>> _CanSetBaudrateApi;
        private Parameter<bool> _CanSynchronousModeIndication;
        private Parameter<double> _CanTimeoutDuration;
        private Parameter<bool> _CanVersionInfoApi;
        private Parameter<string> _CanOsCounterRef;
        private Parameter<string> _CanSupportTTCANRef;
        private Containers<CanMainFunctionRWPeriods,ICanMainFunctionRWPeriods> _CanMainFunctionRWPeriods;
        
        #endregion
        #region Public_Constructors
        
        public CanGeneral()
        {
            this._init();
        }
        
        public CanGeneral(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }
        #endregion
        #region Public_Properties

        #region CanDevErrorDetect
        ///<summary>
        ///Switches the development error detection and notification on or off.
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParameterDef)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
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
        #endregion
        #region CanIfARVersion
        ///<summary>
        ///Defines the Autosar Version of the CanIf module above this Can Driver Module
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("Defines the Autosar Version of the CanIf module above this Can Driver Module")]
        [DefaultValue("AR4_0_1")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanIfARVersion")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucEnumerationParameter)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumCanIfARVersion CanIfARVersion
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
        #endregion
        #region CanIndex
        ///<summary>
        ///Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanIndex")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParameter)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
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
        #endregion
        #region CanLPduReceiveCalloutFunction
        ///<summary>
        ///This parameter defines the existence and the name of a callout function that is called after a successful
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("This parameter defines the existence and the name of a callout function that is called after a successful")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucFunctionNameDef)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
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
        #endregion
        #region CanMainFunctionBusoffPeriod
        ///<summary>
        ///This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds.
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucFloatParameter)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
        public Nullable<double> CanMainFunctionBusoffPeriod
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
        #endregion
        #region CanMainFunctionModePeriod
        ///<summary>
        ///This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds.
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucFloatParameter)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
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
        #endregion
        #region CanMainFunctionWakeupPeriod
        ///<summary>
        ///This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds.
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucFloatParameter)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
        public Nullable<double> CanMainFunctionWakeupPeriod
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
        #endregion
        #region CanMultiplexedTransmission
        ///<summary>
        ///Specifies if multiplexed transmission shall be supported.ON or OFF
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("Specifies if multiplexed transmission shall be supported.ON or OFF")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParameterDef)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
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
        #endregion
        #region CanPublicIcomSupport
        ///<summary>
        ///Selects support of Pretended Network features in Can driver.
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("Selects support of Pretended Network features in Can driver.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParameterDef)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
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
        #endregion
        #region CanSetBaudrateApi
        ///<summary>
        ///The support of the Can_SetBaudrate API is optional.
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("The support of the Can_SetBaudrate API is optional.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParameterDef)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
        public Nullable<bool> CanSetBaudrateApi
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
        #endregion
        #region CanSynchronousModeIndication
        ///<summary>
        ///
        ///                       Specifies whether the CanIf_ControllerModeIndication callback-function can be called directly from the Can_SetControllerMode function. 
        ///                       If false, the CanIf_ControllerModeIndication will always be called asynchronously in the Can_MainFunction_Mode main function
        ///                    
        ///</summary>
        [Category("CanGeneral")]
        [Description(@"
                       Specifies whether the CanIf_ControllerModeIndication callback-function can be called directly from the Can_SetControllerMode function. 
                       If false, the CanIf_ControllerModeIndication will always be called asynchronously in the Can_MainFunction_Mode main function
                    ")]
        [DefaultValue("true")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParameterDef)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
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
        #endregion
        #region CanTimeoutDuration
        ///<summary>
        ///Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds.
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration")]
        [MinValue("1E-6")]
        [MaxValue("65.535")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucFloatParameter)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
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
        #endregion
        #region CanVersionInfoApi
        ///<summary>
        ///Switches the Can_GetVersionInfo() API ON or OFF.
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("Switches the Can_GetVersionInfo() API ON or OFF.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParameterDef)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither)]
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
        #endregion
        #region CanOsCounterRef
        ///<summary>
        ///This parameter contains a reference to the OsCounter, which is used by the CAN driver.
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("This parameter contains a reference to the OsCounter, which is used by the CAN driver.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanOsCounterRef")]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceParameter)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OfferedToUser)]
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
        #endregion
        #region CanSupportTTCANRef
        ///<summary>
        ///The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration.
        ///
        ///</summary>
        [Category("CanGeneral")]
        [Description("The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef")]
        [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfPrivateCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceParameter)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OfferedToUser)]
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
        #endregion
        #region CanMainFunctionRWPeriods
        ///<summary>
        ///This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.
        ///
        ///</summary>
        [Category("CanMainFunctionRWPeriods")]
        [Description("This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
        [UUID("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
        [ShortName("CanMainFunctionRWPeriods")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<ICanMainFunctionRWPeriods> CanMainFunctionRWPeriods
        {
            get
            {
                return this._CanMainFunctionRWPeriods;
            }
        }
        #endregion
        #endregion
        #region Private_Methods
        
        private void _init()
        {
            this._CanDevErrorDetect = new Parameter<bool>(this, "CanDevErrorDetect");            
            this._CanDevErrorDetect.SetValue(false);
            
            this._CanIfARVersion = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumCanIfARVersion>(this, "CanIfARVersion");            
            this._CanIfARVersion.SetValue((torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumCanIfARVersion.AR4_0_1));
            
            this._CanIndex = new Parameter<long>(this, "CanIndex");            
            
            this._CanLPduReceiveCalloutFunction = new Parameter<string>(this, "CanLPduReceiveCalloutFunction");            
            
            this._CanMainFunctionBusoffPeriod = new Parameter<Nullable<double>>(this, "CanMainFunctionBusoffPeriod");            
            
            this._CanMainFunctionModePeriod = new Parameter<double>(this, "CanMainFunctionModePeriod");            
            
            this._CanMainFunctionWakeupPeriod = new Parameter<Nullable<double>>(this, "CanMainFunctionWakeupPeriod");            
            
            this._CanMultiplexedTransmission = new Parameter<bool>(this, "CanMultiplexedTransmission");            
            
            this._CanPublicIcomSupport = new Parameter<bool>(this, "CanPublicIcomSupport");            
            this._CanPublicIcomSupport.SetValue(false);
            
            this._CanSetBaudrateApi = new Parameter<Nullable<bool>>(this, "CanSetBaudrateApi");            
            
            this._CanSynchronousModeIndication = new Parameter<bool>(this, "CanSynchronousModeIndication");            
            this._CanSynchronousModeIndication.SetValue(true);
            
            this._CanTimeoutDuration = new Parameter<double>(this, "CanTimeoutDuration");            
            
            this._CanVersionInfoApi = new Parameter<bool>(this, "CanVersionInfoApi");            
            this._CanVersionInfoApi.SetValue(false);
            
            this._CanOsCounterRef = new Parameter<string>(this, "CanOsCounterRef");            
            
            this._CanSupportTTCANRef = new Parameter<string>(this, "CanSupportTTCANRef");            
            
            this._CanMainFunctionRWPeriods = new Containers<CanMainFunctionRWPeriods,ICanMainFunctionRWPeriods>(this, false);            
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System.Collections;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("CanGeneral")]
    [System.ComponentModel.DescriptionAttribute("This container contains the parameters related each CAN Driver Unit.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanGeneral")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.multipleConfigurationContainer)]
    public class CanGeneral : ContainerBase, ICanGeneral
    {
        public CanGeneral()
        {
            _init();
        }
        public CanGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        

        #region parameters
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

        #endregion

        #region references
        private Parameter<string> _CanOsCounterRef;

        private Parameter<string> _CanSupportTTCANRef;

        #endregion

        #region containers
        private Containers<CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods> _CanMainFunctionRWPeriods;

        #endregion

        #region parameters getter and setter
        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.boolean)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("Defines the Autosar Version of the CanIf module above this Can Driver Module")]
        [System.ComponentModel.DefaultValueAttribute("AR4_0_1")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanIfARVersion")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.integer)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("This parameter defines the existence and the name of a callout function that" +
            " is called after a successful")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.function)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Uni" +
            "t is seconds.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.float_)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit" +
            " is seconds.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.float_)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Uni" +
            "t is seconds.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.float_)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("Specifies if multiplexed transmission shall be supported.ON or OFF")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.boolean)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("Selects support of Pretended Network features in Can driver.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.boolean)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("The support of the Can_SetBaudrate API is optional.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.boolean)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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
        /// Specifies whether the CanIf_ControllerModeIndication callback-function can be called directly from the Can_SetControllerMode function. 
        /// If false, the CanIf_ControllerModeIndication will always be called asynchronously in the Can_MainFunction_Mode main function
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("\r\n                       Specifies whether the CanIf_ControllerModeIndicati" +
            "on callback-function can be called directly from the Can_SetControl" +
            "lerMode function. \r\n                       If false, the CanIf_ControllerModeIndi" +
            "cation will always be called asynchronously in the Can_MainFunction" +
            "_Mode main function\r\n                    ")]
        [System.ComponentModel.DefaultValueAttribute("true")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.boolean)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("Specifies the maximum time for blocking function until a timeout is detected. Un" +
            "it is seconds.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration")]
        [MinValueAttribute("1E-6")]
        [MaxValueAttribute("65.535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.float_)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("Switches the Can_GetVersionInfo() API ON or OFF.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.boolean)]
        [PropertyTypeAttribute(EnumPropertyType.preconfigured)]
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

        #region references getter and setter
        /// <summary>
        /// This parameter contains a reference to the OsCounter, which is used by the CAN driver.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("This parameter contains a reference to the OsCounter, which is used by the CAN dri" +
            "ver.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanOsCounterRef")]
        [ParameterTypeAttribute(EnumParameterType.reference)]
        [PropertyTypeAttribute(EnumPropertyType.referenced)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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

        /// <summary>
        /// The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanGeneral")]
        [System.ComponentModel.DescriptionAttribute("The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module" +
            " configuration.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef")]
        [ParameterTypeAttribute(EnumParameterType.reference)]
        [PropertyTypeAttribute(EnumPropertyType.referenced)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfPrivateCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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

        #region containers getter
        /// <summary>
        /// This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanMainFunctionRWPeriods")]
        [System.ComponentModel.DescriptionAttribute("This container contains the parameter for configuring the period for cyclic cal" +
            "l to Can_MainFunction_Read or Can_MainFunction_Write depending on the" +
            " referring item.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanMainFunctionRWPeriods")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<ICanMainFunctionRWPeriods> CanMainFunctionRWPeriods
        {
            get
            {
                return _CanMainFunctionRWPeriods;
            }
        }
        #endregion
        void _init()
        {
            #region parameters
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
            
            #endregion

            #region references
            _CanOsCounterRef = new Parameter<string>(this, "CanOsCounterRef");
            
            _CanSupportTTCANRef = new Parameter<string>(this, "CanSupportTTCANRef");
            
            #endregion

            #region containers
            _CanMainFunctionRWPeriods = new Containers<CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods>(this, false);
            
            #endregion
        }

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("CanDevErrorDetect", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect" }),
			new ContainerPropertyInformation("CanIfARVersion", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanIfARVersion" }),
			new ContainerPropertyInformation("CanIndex", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanIndex" }),
			new ContainerPropertyInformation("CanLPduReceiveCalloutFunction", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction" }),
			new ContainerPropertyInformation("CanMainFunctionBusoffPeriod", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod" }),
			new ContainerPropertyInformation("CanMainFunctionModePeriod", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod" }),
			new ContainerPropertyInformation("CanMainFunctionWakeupPeriod", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod" }),
			new ContainerPropertyInformation("CanMultiplexedTransmission", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission" }),
			new ContainerPropertyInformation("CanPublicIcomSupport", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport" }),
			new ContainerPropertyInformation("CanSetBaudrateApi", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi" }),
			new ContainerPropertyInformation("CanSynchronousModeIndication", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication" }),
			new ContainerPropertyInformation("CanTimeoutDuration", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration" }),
			new ContainerPropertyInformation("CanVersionInfoApi", EnumPropertyType.preconfigured, new[] { "/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi" }),
			new ContainerPropertyInformation("CanOsCounterRef", EnumPropertyType.referenced, new[] { "/torneTec_Sim/Can/CanGeneral/CanOsCounterRef" }),
			new ContainerPropertyInformation("CanSupportTTCANRef", EnumPropertyType.referenced, new[] { "/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef" }),
			new ContainerPropertyInformation("CanMainFunctionRWPeriods", EnumPropertyType.container, new[] { "/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods" }),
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

		string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
	}
}

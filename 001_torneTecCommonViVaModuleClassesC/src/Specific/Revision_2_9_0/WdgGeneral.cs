namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleClasses.Classes;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

    /// <summary>
    /// Configuration class for Container 'WdgGeneral'.
    /// 
    /// All general parameters of the watchdog driver are collected here.
    /// </summary>
    [UUIDAttribute("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39")]
    [ShortNameAttribute("WdgGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral")]
    [CategoryAttribute("WdgGeneral")]
    [DescriptionAttribute("All general parameters of the watchdog driver are collected here.")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.MultipleConfigurationContainer)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class WdgGeneral : ContainerBase, IWdgGeneral
    {
        private Parameter<bool> _WdgDevErrorDetect;
        private Parameter<bool> _WdgDisableAllowed;
        private Parameter<long> _WdgIndex;
        private Parameter<double> _WdgInitialTimeout;
        private Parameter<double> _WdgMaxTimeout;
        private Parameter<EnumWdgRunArea> _WdgRunArea;
        private Parameter<string> _WdgTriggerLocation;
        private Parameter<bool> _WdgVersionInfoApi;
        private Parameter<string> _WdgEcucPartitionRef;
        public WdgGeneral()
        {
            this._init();
        }

        public WdgGeneral(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [DefaultValue("false")]
        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.EcucParameterDef)]
        public bool WdgDevErrorDetect
        {
            get
            {
                return _WdgDevErrorDetect.GetValue();
            }

            set
            {
                _WdgDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        /// Compile switch to allow / forbid disabling the watchdog driver during runtime.
        /// </summary>
        [DefaultValue("")]
        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Compile switch to allow / forbid disabling the watchdog driver during runtime.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.EcucParameterDef)]
        public bool WdgDisableAllowed
        {
            get
            {
                return _WdgDisableAllowed.GetValue();
            }

            set
            {
                _WdgDisableAllowed.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
        /// </summary>
        [DefaultValue("")]
        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.EcucParameterDef)]
        public long WdgIndex
        {
            get
            {
                return _WdgIndex.GetValue();
            }

            set
            {
                _WdgIndex.SetValue(value);
            }
        }

        /// <summary>
        /// The initial timeout (sec) for the trigger condition to be initialized during Init function. It shall be not larger than WdgMaxTimeout.
        /// </summary>
        [DefaultValue("")]
        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("The initial timeout (sec) for the trigger condition to be initialized during Init function. It shall be not larger than WdgMaxTimeout.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65.535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.EcucParameterDef)]
        public double WdgInitialTimeout
        {
            get
            {
                return _WdgInitialTimeout.GetValue();
            }

            set
            {
                _WdgInitialTimeout.SetValue(value);
            }
        }

        /// <summary>
        /// The maximum timeout (sec) to which the watchdog trigger condition can be initialized.
        /// </summary>
        [DefaultValue("")]
        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("The maximum timeout (sec) to which the watchdog trigger condition can be initialized.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65.535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.EcucParameterDef)]
        public double WdgMaxTimeout
        {
            get
            {
                return _WdgMaxTimeout.GetValue();
            }

            set
            {
                _WdgMaxTimeout.SetValue(value);
            }
        }

        /// <summary>
        /// Represents the watchdog driver execution area is either from ROM(Flash) or RAM as required with the particular microcontroller.
        /// </summary>
        [DefaultValue("")]
        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Represents the watchdog driver execution area is either from ROM(Flash) or RAM as required with the particular microcontroller.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.EcucParameterDef)]
        public EnumWdgRunArea WdgRunArea
        {
            get
            {
                return _WdgRunArea.GetValue();
            }

            set
            {
                _WdgRunArea.SetValue(value);
            }
        }

        /// <summary>
        /// Location (memory address) of the watchdog trigger routine.
        /// </summary>
        [DefaultValue("")]
        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Location (memory address) of the watchdog trigger routine.")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.EcucParameterDef)]
        public string WdgTriggerLocation
        {
            get
            {
                return _WdgTriggerLocation.GetValue();
            }

            set
            {
                _WdgTriggerLocation.SetValue(value);
            }
        }

        /// <summary>
        /// Compile switch to enable / disable the version information API
        /// </summary>
        [DefaultValue("false")]
        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Compile switch to enable / disable the version information API")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.EcucParameterDef)]
        public bool WdgVersionInfoApi
        {
            get
            {
                return _WdgVersionInfoApi.GetValue();
            }

            set
            {
                _WdgVersionInfoApi.SetValue(value);
            }
        }

        /// <summary>
        ///Maps the Wdg driver to zero or one ECUC partitions to make the modules API available in this partition.Tags: atp.Status=draft</summary>
        [DefaultValue("")]
        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Maps the Wdg driver to zero or one ECUC partitions to make the modules API available in this partition.Tags: atp.Status=draft")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyTypeAttribute(EnumPropertyType.EcucReferenceDef)]
        public string WdgEcucPartitionRef
        {
            get
            {
                return _WdgEcucPartitionRef.GetValue();
            }

            set
            {
                _WdgEcucPartitionRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._WdgDevErrorDetect = new Parameter<bool>(this, "WdgDevErrorDetect");
            this._WdgDevErrorDetect.SetValue(false);
            this._WdgDisableAllowed = new Parameter<bool>(this, "WdgDisableAllowed");
            this._WdgIndex = new Parameter<long>(this, "WdgIndex");
            this._WdgInitialTimeout = new Parameter<double>(this, "WdgInitialTimeout");
            this._WdgMaxTimeout = new Parameter<double>(this, "WdgMaxTimeout");
            this._WdgRunArea = new Parameter<EnumWdgRunArea>(this, "WdgRunArea");
            this._WdgTriggerLocation = new Parameter<string>(this, "WdgTriggerLocation");
            this._WdgVersionInfoApi = new Parameter<bool>(this, "WdgVersionInfoApi");
            this._WdgVersionInfoApi.SetValue(false);
            this._WdgEcucPartitionRef = new Parameter<string>(this, "WdgEcucPartitionRef");
        }

        #region IContainerPropertyInformationProvider members

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { new ContainerPropertyInformation("WdgDevErrorDetect", EnumPropertyType.EcucParameterDef, new List<string>() { "/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect" }), new ContainerPropertyInformation("WdgDisableAllowed", EnumPropertyType.EcucParameterDef, new List<string>() { "/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed" }), new ContainerPropertyInformation("WdgIndex", EnumPropertyType.EcucParameterDef, new List<string>() { "/torneTec_Sim/Wdg/WdgGeneral/WdgIndex" }), new ContainerPropertyInformation("WdgInitialTimeout", EnumPropertyType.EcucParameterDef, new List<string>() { "/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout" }), new ContainerPropertyInformation("WdgMaxTimeout", EnumPropertyType.EcucParameterDef, new List<string>() { "/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout" }), new ContainerPropertyInformation("WdgRunArea", EnumPropertyType.EcucParameterDef, new List<string>() { "/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea" }), new ContainerPropertyInformation("WdgTriggerLocation", EnumPropertyType.EcucParameterDef, new List<string>() { "/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation" }), new ContainerPropertyInformation("WdgVersionInfoApi", EnumPropertyType.EcucParameterDef, new List<string>() { "/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi" }), new ContainerPropertyInformation("WdgEcucPartitionRef", EnumPropertyType.EcucReferenceDef, new List<string>() { "/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef" }) };
        #endregion
        #region IModuleContainer members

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

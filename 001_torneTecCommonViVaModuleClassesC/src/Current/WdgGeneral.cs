namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.CodeDom.Compiler;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using torneTec.CmnEcuConfigBaseServices;

    ///<summary>
    ///All general parameters of the watchdog driver are collected here.
    ///</summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("WdgGeneral")]
    [DescriptionAttribute("All general parameters of the watchdog driver are collected here.")]
    [UUIDAttribute("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39")]
    [ShortNameAttribute("WdgGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ContainerSource)]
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
            : base()
        {
            this._init();
        }

        public WdgGeneral(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Static)]
        public bool WdgDevErrorDetect
        {
            get
            {
                return this._WdgDevErrorDetect.GetValue();
            }
            set
            {
                this._WdgDevErrorDetect.SetValue(value);
            }
        }

        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Compile switch to allow / forbid disabling the watchdog driver during runtime.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Static)]
        public bool WdgDisableAllowed
        {
            get
            {
                return this._WdgDisableAllowed.GetValue();
            }
            set
            {
                this._WdgDisableAllowed.SetValue(value);
            }
        }

        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Static)]
        public long WdgIndex
        {
            get
            {
                return this._WdgIndex.GetValue();
            }
            set
            {
                this._WdgIndex.SetValue(value);
            }
        }

        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("The initial timeout (sec) for the trigger condition to be initialized during Init function. It shall be not larger than WdgMaxTimeout.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65.535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Static)]
        public double WdgInitialTimeout
        {
            get
            {
                return this._WdgInitialTimeout.GetValue();
            }
            set
            {
                this._WdgInitialTimeout.SetValue(value);
            }
        }

        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("The maximum timeout (sec) to which the watchdog trigger condition can be initialized.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65.535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Static)]
        public double WdgMaxTimeout
        {
            get
            {
                return this._WdgMaxTimeout.GetValue();
            }
            set
            {
                this._WdgMaxTimeout.SetValue(value);
            }
        }

        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Represents the watchdog driver execution area is either from ROM(Flash) or RAM as required with the particular microcontroller.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Static)]
        public EnumWdgRunArea WdgRunArea
        {
            get
            {
                return this._WdgRunArea.GetValue();
            }
            set
            {
                this._WdgRunArea.SetValue(value);
            }
        }

        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Location (memory address) of the watchdog trigger routine.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.FUNCTION_PTR)]
        [PropertyType(EnumPropertyType.Static)]
        public string WdgTriggerLocation
        {
            get
            {
                return this._WdgTriggerLocation.GetValue();
            }
            set
            {
                this._WdgTriggerLocation.SetValue(value);
            }
        }

        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Compile switch to enable / disable the version information API")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.Static)]
        public bool WdgVersionInfoApi
        {
            get
            {
                return this._WdgVersionInfoApi.GetValue();
            }
            set
            {
                this._WdgVersionInfoApi.SetValue(value);
            }
        }

        [CategoryAttribute("WdgGeneral")]
        [DescriptionAttribute("Maps the Wdg driver to zero or one ECUC partitions to make the modules API available in this partition.Tags: atp.Status=draft")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.post_build | EnumPropertyType.Static)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string WdgEcucPartitionRef
        {
            get
            {
                return this._WdgEcucPartitionRef.GetValue();
            }
            set
            {
                this._WdgEcucPartitionRef.SetValue(value);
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

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Static, new[] { "/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgDisableAllowed", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Static, new[] { "/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Static, new[] { "/torneTec_Sim/Wdg/WdgGeneral/WdgIndex" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgInitialTimeout", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Static, new[] { "/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgMaxTimeout", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Static, new[] { "/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgRunArea", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Static, new[] { "/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgTriggerLocation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Static, new[] { "/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Static, new[] { "/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi" }),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("WdgEcucPartitionRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.post_build | torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Static, new[] { "/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef" }),
        };

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return WdgGeneral.propertyInformation;
        }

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

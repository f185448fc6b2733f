namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("WdgGeneral")]
    [System.ComponentModel.DescriptionAttribute("All general parameters of the watchdog driver are collected here.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgGeneral")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ModuleConfiguration)]
    public class WdgGeneral : ContainerBase , IWdgGeneral, IModuleContainer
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
            _init();
        }
        
        public WdgGeneral(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("WdgGeneral")]
        [System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference)]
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

        [System.ComponentModel.CategoryAttribute("WdgGeneral")]
        [System.ComponentModel.DescriptionAttribute("Compile switch to allow / forbid disabling the watchdog driver during runtime.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference)]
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

        [System.ComponentModel.CategoryAttribute("WdgGeneral")]
        [System.ComponentModel.DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0." +
            "")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgIndex")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference)]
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

        [System.ComponentModel.CategoryAttribute("WdgGeneral")]
        [System.ComponentModel.DescriptionAttribute("The initial timeout (sec) for the trigger condition to be initialized during Init function. I" +
            "t shall be not larger than WdgMaxTimeout.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65.535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_FLOAT_PARAM_DEF)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference)]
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

        [System.ComponentModel.CategoryAttribute("WdgGeneral")]
        [System.ComponentModel.DescriptionAttribute("The maximum timeout (sec) to which the watchdog trigger condition can be initialized.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65.535")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_FLOAT_PARAM_DEF)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference)]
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

        [System.ComponentModel.CategoryAttribute("WdgGeneral")]
        [System.ComponentModel.DescriptionAttribute("Represents the watchdog driver execution area is either from ROM(Flash) or RAM as required " +
            "with the particular microcontroller.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference)]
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

        [System.ComponentModel.CategoryAttribute("WdgGeneral")]
        [System.ComponentModel.DescriptionAttribute("Location (memory address) of the watchdog trigger routine.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_STRING_PARAM_DEF)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference)]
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

        [System.ComponentModel.CategoryAttribute("WdgGeneral")]
        [System.ComponentModel.DescriptionAttribute("Compile switch to enable / disable the version information API")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_BOOLEAN_PARAM_DEF)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference)]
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

        [System.ComponentModel.CategoryAttribute("WdgGeneral")]
        [System.ComponentModel.DescriptionAttribute("Maps the Wdg driver to zero or one ECUC partitions to make the modules API available in this" +
            " partition.Tags: atp.Status=draft")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_REFERENCE_DEF)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CO" +
            "NF-CONTAINER-DEF")]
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
            _WdgDevErrorDetect = new Parameter<bool>(this, "WdgDevErrorDetect");
            _WdgDevErrorDetect.SetValue(false);
            _WdgDisableAllowed = new Parameter<bool>(this, "WdgDisableAllowed");
            _WdgIndex = new Parameter<long>(this, "WdgIndex");
            _WdgInitialTimeout = new Parameter<double>(this, "WdgInitialTimeout");
            _WdgMaxTimeout = new Parameter<double>(this, "WdgMaxTimeout");
            _WdgRunArea = new Parameter<EnumWdgRunArea>(this, "WdgRunArea");
            _WdgTriggerLocation = new Parameter<string>(this, "WdgTriggerLocation");
            _WdgVersionInfoApi = new Parameter<bool>(this, "WdgVersionInfoApi");
            _WdgVersionInfoApi.SetValue(false);
            _WdgEcucPartitionRef = new Parameter<string>(this, "WdgEcucPartitionRef");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("WdgDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference, new string[] {
                        "/torneTec_Sim/Wdg/WdgGeneral/WdgDevErrorDetect"}),
                new ContainerPropertyInformation("WdgDisableAllowed", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference, new string[] {
                        "/torneTec_Sim/Wdg/WdgGeneral/WdgDisableAllowed"}),
                new ContainerPropertyInformation("WdgIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference, new string[] {
                        "/torneTec_Sim/Wdg/WdgGeneral/WdgIndex"}),
                new ContainerPropertyInformation("WdgInitialTimeout", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference, new string[] {
                        "/torneTec_Sim/Wdg/WdgGeneral/WdgInitialTimeout"}),
                new ContainerPropertyInformation("WdgMaxTimeout", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference, new string[] {
                        "/torneTec_Sim/Wdg/WdgGeneral/WdgMaxTimeout"}),
                new ContainerPropertyInformation("WdgRunArea", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference, new string[] {
                        "/torneTec_Sim/Wdg/WdgGeneral/WdgRunArea"}),
                new ContainerPropertyInformation("WdgTriggerLocation", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference, new string[] {
                        "/torneTec_Sim/Wdg/WdgGeneral/WdgTriggerLocation"}),
                new ContainerPropertyInformation("WdgVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference, new string[] {
                        "/torneTec_Sim/Wdg/WdgGeneral/WdgVersionInfoApi"}),
                new ContainerPropertyInformation("WdgEcucPartitionRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Wdg/WdgGeneral/WdgEcucPartitionRef"})};
        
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

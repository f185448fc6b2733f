namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsAlarmAutostart")]
    [DescriptionAttribute("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
    [UUIDAttribute("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
    [ShortNameAttribute("OsAlarmAutostart")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
    public class OsAlarmAutostart : ContainerBase, IOsAlarmAutostart {
        
        private Parameter<long> _OsAlarmAlarmTime;
        
        private Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsAlarmAutostartType> _OsAlarmAutostartType;
        
        private Parameter<long> _OsAlarmCycleTime;
        
        private Parameters<string> _OsAlarmAppModeRef;
        
        public OsAlarmAutostart() {
            _init();
        }
        
        public OsAlarmAutostart(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [CategoryAttribute("OsAlarmAutostart")]
        [DescriptionAttribute("The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public long OsAlarmAlarmTime {
            get {
                return _OsAlarmAlarmTime.GetValue();
            }
            set {
                _OsAlarmAlarmTime.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsAlarmAutostart")]
        [DescriptionAttribute("This specifies the type of autostart for the alarm..")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsAlarmAutostartType OsAlarmAutostartType {
            get {
                return _OsAlarmAutostartType.GetValue();
            }
            set {
                _OsAlarmAutostartType.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsAlarmAutostart")]
        [DescriptionAttribute("Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_INTEGER_PARAM_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public long OsAlarmCycleTime {
            get {
                return _OsAlarmCycleTime.GetValue();
            }
            set {
                _OsAlarmCycleTime.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsAlarmAutostart")]
        [DescriptionAttribute("Reference to the application modes for which the AUTOSTART shall be performed")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayNameAttribute("OsAlarmAppModeRef [1...inf]")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Preconfigured)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAlarmAppModeRef {
            get {
                return _OsAlarmAppModeRef;
            }
        }
        
        private void _init() {
            _OsAlarmAlarmTime = new Parameter<long>(this, "OsAlarmAlarmTime");
            _OsAlarmAlarmTime.SetValue(0L);
            _OsAlarmAutostartType = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumOsAlarmAutostartType>(this, "OsAlarmAutostartType");
            _OsAlarmCycleTime = new Parameter<long>(this, "OsAlarmCycleTime");
            _OsAlarmCycleTime.SetValue(0L);
            _OsAlarmAppModeRef = new Parameters<string>(this, "OsAlarmAppModeRef", false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmAlarmTime", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime"}),
                new ContainerPropertyInformation("OsAlarmAutostartType", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType"}),
                new ContainerPropertyInformation("OsAlarmCycleTime", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime"}),
                new ContainerPropertyInformation("OsAlarmAppModeRef", EnumPropertyType.Preconfigured, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef"})};
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsAlarmSetEvent")]
    [DescriptionAttribute("This container specifies the parameters to set an event")]
    [UUIDAttribute("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
    [ShortNameAttribute("OsAlarmSetEvent")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
    public class OsAlarmSetEvent : ContainerBase, IOsAlarmSetEvent {
        
        private Parameter<string> _OsAlarmSetEventRef;
        
        private Parameter<string> _OsAlarmSetEventTaskRef;
        
        public OsAlarmSetEvent() {
            _init();
        }
        
        public OsAlarmSetEvent(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [CategoryAttribute("OsAlarmSetEvent")]
        [DescriptionAttribute("Reference to the event that will be set by that alarm action")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Preconfigured)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmSetEventRef {
            get {
                return _OsAlarmSetEventRef.GetValue();
            }
            set {
                _OsAlarmSetEventRef.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsAlarmSetEvent")]
        [DescriptionAttribute("Reference to the task that will be activated by that event")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.ECUC_REFERENCE_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Preconfigured)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmSetEventTaskRef {
            get {
                return _OsAlarmSetEventTaskRef.GetValue();
            }
            set {
                _OsAlarmSetEventTaskRef.SetValue(value);
            }
        }
        
        private void _init() {
            _OsAlarmSetEventRef = new Parameter<string>(this, "OsAlarmSetEventRef");
            _OsAlarmSetEventTaskRef = new Parameter<string>(this, "OsAlarmSetEventTaskRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmSetEventRef", EnumPropertyType.Preconfigured, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef"}),
                new ContainerPropertyInformation("OsAlarmSetEventTaskRef", EnumPropertyType.Preconfigured, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef"})};
        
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

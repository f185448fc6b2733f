namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsAlarmCallback")]
    [DescriptionAttribute("This container specifies the parameters to call a callback OS alarm action.")]
    [UUIDAttribute("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
    [ShortNameAttribute("OsAlarmCallback")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ECUC_PARAM_CONF_CONTAINER_DEF)]
    public class OsAlarmCallback : ContainerBase, IOsAlarmCallback {
        
        private Parameter<string> _OsAlarmCallbackName;
        
        public OsAlarmCallback() {
            _init();
        }
        
        public OsAlarmCallback(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [CategoryAttribute("OsAlarmCallback")]
        [DescriptionAttribute("Name of the function that is called when this alarm callback is triggered.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ECUC_FUNCTION_NAME_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public string OsAlarmCallbackName {
            get {
                return _OsAlarmCallbackName.GetValue();
            }
            set {
                _OsAlarmCallbackName.SetValue(value);
            }
        }
        
        private void _init() {
            _OsAlarmCallbackName = new Parameter<string>(this, "OsAlarmCallbackName");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmCallbackName", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName"})};
        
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

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0 {
    /// <summary>
    /// wrapper class for container OsAlarmCallback
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarmCallback")]
    [Description("This container specifies the parameters to call a callback OS alarm action.")]
    [UUIDAttribute("DSECUC:03c750fa-6c49-4c94-8f0f-6b134391020f")]
    [ShortNameAttribute("OsAlarmCallback")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Definition)]
    public class OsAlarmCallback : ContainerBase, IOsAlarmCallback {
        /// <summary>
        /// Name of the function that is called when this alarm callback is triggered.
        /// </summary>
        [Category("OsAlarmCallback")]
        [Description("Name of the function that is called when this alarm callback is triggered.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.STRING_LABEL)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public string OsAlarmCallbackName {
            get {
                return _OsAlarmCallbackName.GetValue();
            }
            set {
                _OsAlarmCallbackName.SetValue(value);
            }
        }
        public OsAlarmCallback() {
            this._init();
        }
        public OsAlarmCallback(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        private void _init() {
            this._OsAlarmCallbackName = new Parameter<string>(this, "OsAlarmCallbackName");
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return OsAlarmCallback.propertyInformation;
        }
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
        Parameter<string> _OsAlarmCallbackName;
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmCallbackName", EnumPropertyType.Attribute, new string[] {
                            @"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmCallback/OsAlarmCallbackName"})};
    }
    /// <summary>
    /// wrapper class for container OsAlarmIncrementCounter
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarmIncrementCounter")]
    [Description("This container specifies the parameters to increment a counter.")]
    [UUIDAttribute("DSECUC:feb4f5ba-be87-4c44-ae8a-91156d40ca77")]
    [ShortNameAttribute("OsAlarmIncrementCounter")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Definition)]
    public class OsAlarmIncrementCounter : ContainerBase, IOsAlarmIncrementCounter {
        /// <summary>
        /// Reference to the counter that will be incremented by that alarm action
        /// </summary>
        [Category("OsAlarmIncrementCounter")]
        [Description("Reference to the counter that will be incremented by that alarm action")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmIncrementCounterRef {
            get {
                return _OsAlarmIncrementCounterRef.GetValue();
            }
            set {
                _OsAlarmIncrementCounterRef.SetValue(value);
            }
        }
        public OsAlarmIncrementCounter() {
            this._init();
        }
        public OsAlarmIncrementCounter(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        private void _init() {
            this._OsAlarmIncrementCounterRef = new Parameter<string>(this, "OsAlarmIncrementCounterRef");
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return OsAlarmIncrementCounter.propertyInformation;
        }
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
        Parameter<string> _OsAlarmIncrementCounterRef;
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmIncrementCounterRef", EnumPropertyType.Reference, new string[] {
                            @"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmIncrementCounter/OsAlarmIncrementCounterRef"})};
    }
    /// <summary>
    /// wrapper class for container OsAlarmSetEvent
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarmSetEvent")]
    [Description("This container specifies the parameters to set an event")]
    [UUIDAttribute("DSECUC:981578dd-8119-4ac3-8000-f1963805ebf6")]
    [ShortNameAttribute("OsAlarmSetEvent")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Definition)]
    public class OsAlarmSetEvent : ContainerBase, IOsAlarmSetEvent {
        /// <summary>
        /// Reference to the event that will be set by that alarm action
        /// </summary>
        [Category("OsAlarmSetEvent")]
        [Description("Reference to the event that will be set by that alarm action")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmSetEventRef {
            get {
                return _OsAlarmSetEventRef.GetValue();
            }
            set {
                _OsAlarmSetEventRef.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to the task that will be activated by that event
        /// </summary>
        [Category("OsAlarmSetEvent")]
        [Description("Reference to the task that will be activated by that event")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsAlarmSetEventTaskRef {
            get {
                return _OsAlarmSetEventTaskRef.GetValue();
            }
            set {
                _OsAlarmSetEventTaskRef.SetValue(value);
            }
        }
        public OsAlarmSetEvent() {
            this._init();
        }
        public OsAlarmSetEvent(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        private void _init() {
            this._OsAlarmSetEventRef = new Parameter<string>(this, "OsAlarmSetEventRef");
            this._OsAlarmSetEventTaskRef = new Parameter<string>(this, "OsAlarmSetEventTaskRef");
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return OsAlarmSetEvent.propertyInformation;
        }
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
        Parameter<string> _OsAlarmSetEventRef;
        Parameter<string> _OsAlarmSetEventTaskRef;
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmSetEventRef", EnumPropertyType.Reference, new string[] {
                            @"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventRef"}),
                new ContainerPropertyInformation("OsAlarmSetEventTaskRef", EnumPropertyType.Reference, new string[] {
                            @"/torneTec_Sim/Os/OsAlarm/OsAlarmAction/OsAlarmSetEvent/OsAlarmSetEventTaskRef"})};
    }
    /// <summary>
    /// wrapper class for container OsAlarmAutostart
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAlarmAutostart")]
    [Description("If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
    [UUIDAttribute("DSECUC:deb7f809-3d28-4688-9c2d-5c1e4d335aad")]
    [ShortNameAttribute("OsAlarmAutostart")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Definition)]
    public class OsAlarmAutostart : ContainerBase, IOsAlarmAutostart {
        /// <summary>
        /// The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.
        /// </summary>
        [Category("OsAlarmAutostart")]
        [Description("The relative or absolute tick value when the alarm expires for the first time. Note that for an alarm which is RELATIVE the value must be at bigger than 0.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public long OsAlarmAlarmTime {
            get {
                return _OsAlarmAlarmTime.GetValue();
            }
            set {
                _OsAlarmAlarmTime.SetValue(value);
            }
        }
        /// <summary>
        /// This specifies the type of autostart for the alarm..
        /// </summary>
        [Category("OsAlarmAutostart")]
        [Description("This specifies the type of autostart for the alarm..")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public EnumOsAlarmAutostartType OsAlarmAutostartType {
            get {
                return _OsAlarmAutostartType.GetValue();
            }
            set {
                _OsAlarmAutostartType.SetValue(value);
            }
        }
        /// <summary>
        /// Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.
        /// </summary>
        [Category("OsAlarmAutostart")]
        [Description("Cycle time of a cyclic alarm in ticks. If the value is 0 than the alarm is not cyclic.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public long OsAlarmCycleTime {
            get {
                return _OsAlarmCycleTime.GetValue();
            }
            set {
                _OsAlarmCycleTime.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to the application modes for which the AUTOSTART shall be performed
        /// </summary>
        [Category("OsAlarmAutostart")]
        [Description("Reference to the application modes for which the AUTOSTART shall be performed")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("OsAlarmAppModeRef [1...inf]")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAppMode", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAlarmAppModeRef {
            get {
                return this._OsAlarmAppModeRef;
            }
        }
        public OsAlarmAutostart() {
            this._init();
        }
        public OsAlarmAutostart(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        private void _init() {
            this._OsAlarmAlarmTime = new Parameter<long>(this, "OsAlarmAlarmTime");
            this._OsAlarmAlarmTime.SetValue((long)0);
            this._OsAlarmAutostartType = new Parameter<EnumOsAlarmAutostartType>(this, "OsAlarmAutostartType");
            this._OsAlarmCycleTime = new Parameter<long>(this, "OsAlarmCycleTime");
            this._OsAlarmCycleTime.SetValue((long)0);
            this._OsAlarmAppModeRef = new Parameters<string>(this, "OsAlarmAppModeRef", false);
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return OsAlarmAutostart.propertyInformation;
        }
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
        Parameter<long> _OsAlarmAlarmTime;
        Parameter<EnumOsAlarmAutostartType> _OsAlarmAutostartType;
        Parameter<long> _OsAlarmCycleTime;
        Parameters<string> _OsAlarmAppModeRef;
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmAlarmTime", EnumPropertyType.Attribute, new string[] {
                            @"/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAlarmTime"}),
                new ContainerPropertyInformation("OsAlarmAutostartType", EnumPropertyType.Attribute, new string[] {
                            @"/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAutostartType"}),
                new ContainerPropertyInformation("OsAlarmCycleTime", EnumPropertyType.Attribute, new string[] {
                            @"/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmCycleTime"}),
                new ContainerPropertyInformation("OsAlarmAppModeRef", EnumPropertyType.Reference, new string[] {
                            @"/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart/OsAlarmAppModeRef"})};
    }
}

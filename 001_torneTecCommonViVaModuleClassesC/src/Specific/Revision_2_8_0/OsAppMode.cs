namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0 {
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsAppMode")]
    [DescriptionAttribute("OsAppMode is the object used to define OSEK OS properties for an OSEK OS application " +
        "mode.\r\n\r\n                        No standard attributes are defined for AppMode.\r\n\r\n                " +
        "        In a CPU, at least one AppMode object has to be defined.\r\n\r\n                        " +
        "[source: OSEK OIL Spec. 2.5]\r\n\r\n                        An OsAppMode called OSDEFAULTAPPMODE must" +
        " always be there for OSEK compatilbility.")]
    [UUIDAttribute("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
    [ShortNameAttribute("OsAppMode")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    public class OsAppMode : ContainerBase, IOsAppMode {
        
        private Parameters<string> _OsAlarmRef;
        
        private Parameters<string> _OsScheduleTableRef;
        
        private Parameters<string> _OsTaskRef;

        public OsAppMode() {
            this._init();
        }

        public OsAppMode(IContainerHome parent, string name) 
                : base(parent, name) {
            this._init();
        }

        [CategoryAttribute("OsAppMode")]
        [DescriptionAttribute("Optional References to autostarted OSAlarms.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsAlarmRef")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("OsAlarmRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAlarmRef {
            get {
                return this._OsAlarmRef;
            }
        }

        [CategoryAttribute("OsAppMode")]
        [DescriptionAttribute("Optional References to autostarted OS Schedule Tables.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("OsScheduleTableRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsScheduleTableRef {
            get {
                return this._OsScheduleTableRef;
            }
        }

        [CategoryAttribute("OsAppMode")]
        [DescriptionAttribute("Optional References to autosarted Os Tasks.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsTaskRef")]
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Value)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskRef {
            get {
                return this._OsTaskRef;
            }
        }
        
        private void _init() {
            this._OsAlarmRef = new Parameters<string>(this, "OsAlarmRef", false);
            this._OsScheduleTableRef = new Parameters<string>(this, "OsScheduleTableRef", false);
            this._OsTaskRef = new Parameters<string>(this, "OsTaskRef", false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsAlarmRef", EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/Os/OsAppMode/OsAlarmRef"}),
                new ContainerPropertyInformation("OsScheduleTableRef", EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef"}),
                new ContainerPropertyInformation("OsTaskRef", EnumPropertyType.Value, new string[] {
                            "/torneTec_Sim/Os/OsAppMode/OsTaskRef"})};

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

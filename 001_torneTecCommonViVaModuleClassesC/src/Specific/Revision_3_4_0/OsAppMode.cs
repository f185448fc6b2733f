namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

    /// <summary>
    /// OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.
    /// 
    ///                         No standard attributes are defined for AppMode.
    /// 
    ///                         In a CPU, at least one AppMode object has to be defined.
    /// 
    ///                         [source: OSEK OIL Spec. 2.5]
    /// 
    ///                         An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsAppMode")]
    [Description("OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.\r\n\r\n" +
        "                        No standard attributes are defined for AppMode.\r\n\r\n" +
        "                        In a CPU, at least one AppMode object has to be defined.\r\n\r\n" +
        "                        [source: OSEK OIL Spec. 2.5]\r\n\r\n" +
        "                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
    [UUIDAttribute("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
    [ShortNameAttribute("OsAppMode")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    public class OsAppMode : ContainerBase, IOsAppMode
    {
        private Parameters<string> _OsAlarmRef;

        private Parameters<string> _OsScheduleTableRef;

        private Parameters<string> _OsTaskRef;

        public OsAppMode()
            : base()
        {
            this._init();
        }

        public OsAppMode(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }
        /// <summary>
        /// Optional References to autostarted OSAlarms.
        /// </summary>
        [Category("OsAppMode")]
        [Description("Optional References to autostarted OSAlarms.")]
        [DefaultValue("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsAlarmRef [0...inf]")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsAlarmRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.UserAndSystem)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsAlarm", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsAlarmRef
        {
            get
            {
                return this._OsAlarmRef;
            }
        }
        /// <summary>
        /// Optional References to autostarted OS Schedule Tables.
        /// </summary>
        [Category("OsAppMode")]
        [Description("Optional References to autostarted OS Schedule Tables.")]
        [DefaultValue("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsScheduleTableRef [0...inf]")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.UserAndSystem)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsScheduleTable", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsScheduleTableRef
        {
            get
            {
                return this._OsScheduleTableRef;
            }
        }
        /// <summary>
        /// Optional References to autosarted Os Tasks.
        /// </summary>
        [Category("OsAppMode")]
        [Description("Optional References to autosarted Os Tasks.")]
        [DefaultValue("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsTaskRef [0...inf]")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsAppMode/OsTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.UserAndSystem)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsTaskRef
        {
            get
            {
                return this._OsTaskRef;
            }
        }

        private void _init()
        {
            this._OsAlarmRef = new Parameters<string>(this, "OsAlarmRef", false);
            this._OsScheduleTableRef = new Parameters<string>(this, "OsScheduleTableRef", false);
            this._OsTaskRef = new Parameters<string>(this, "OsTaskRef", false);
        }

        ///<summary>
        ///Summarizes the main attributes of all properties.
        ///</summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{ 
                        new ContainerPropertyInformation("OsAlarmRef", EnumPropertyType.UserAndSystem, new string[]{"/torneTec_Sim/Os/OsAppMode/OsAlarmRef"})
,                         new ContainerPropertyInformation("OsScheduleTableRef", EnumPropertyType.UserAndSystem, new string[]{"/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef"})
,                         new ContainerPropertyInformation("OsTaskRef", EnumPropertyType.UserAndSystem, new string[]{"/torneTec_Sim/Os/OsAppMode/OsTaskRef"})
};

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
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

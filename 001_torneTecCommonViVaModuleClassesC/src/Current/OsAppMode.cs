namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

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
    [Description("OsAppMode is the object used to define OSEK OS properties for an OSEK OS application mode.\r\n\r\n                        No standard attributes are defined for AppMode.\r\n\r\n                        In a CPU, at least one AppMode object has to be defined.\r\n\r\n                        [source: OSEK OIL Spec. 2.5]\r\n\r\n                        An OsAppMode called OSDEFAULTAPPMODE must always be there for OSEK compatilbility.")]
    [UUID("DSECUC:51c04d71-053d-4829-896d-ef32439973cf")]
    [ShortNameAttribute(@"OsAppMode")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"")]
    [DefinitionRef(@"/torneTec_Sim/Os/OsAppMode")]
    [Category("OsAppMode")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.MODULE)]
    public class OsAppMode : torneTec.CmnEcuConfigBaseServices.ContainerBase, IOsAppMode, IModuleContainer
    {
        private Parameters<string> _OsAlarmRef;
        private Parameters<string> _OsScheduleTableRef;
        private Parameters<string> _OsTaskRef;

        public OsAppMode()
        {
            _init();
        }

        public OsAppMode(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Optional References to autostarted OSAlarms.
        /// </summary>
        [Category("OsAppMode")]
        [Description(@"Optional References to autostarted OSAlarms.")]
        [DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsAppMode/OsAlarmRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName(@"OsAlarmRef [0...inf]")]
        [ParameterType(EnumParameterType.ParameterAddRef)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Os/OsAlarm", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsAlarmRef
        {
            get
            {
                return _OsAlarmRef;
            }
        }

        /// <summary>
        /// Optional References to autostarted OS Schedule Tables.
        /// </summary>
        [Category("OsAppMode")]
        [Description(@"Optional References to autostarted OS Schedule Tables.")]
        [DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRef(@"/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName(@"OsScheduleTableRef [0...inf]")]
        [ParameterType(EnumParameterType.ParameterAddRef)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsScheduleTable", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsScheduleTableRef
        {
            get
            {
                return _OsScheduleTableRef;
            }
        }

        /// <summary>
        /// Optional References to autosarted Os Tasks.
        /// </summary>
        [Category("OsAppMode")]
        [Description(@"Optional References to autosarted Os Tasks.")]
        [DefaultValue(@"")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRef(@"/torneTec_Sim/Os/OsAppMode/OsTaskRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName(@"OsTaskRef [0...inf]")]
        [ParameterType(EnumParameterType.ParameterAddRef)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsTask", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsTaskRef
        {
            get
            {
                return _OsTaskRef;
            }
        }

        private void _init()
        {
            _OsAlarmRef = new Parameters<string>(this, @"OsAlarmRef", false);
            _OsScheduleTableRef = new Parameters<string>(this, @"OsScheduleTableRef", false);
            _OsTaskRef = new Parameters<string>(this, @"OsTaskRef", false);
        }

        /// <summary>
        /// Returns all property informations.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"OsAlarmRef", EnumPropertyType.ReferenceProperty, new string[] {@"/torneTec_Sim/Os/OsAppMode/OsAlarmRef"}),
            new ContainerPropertyInformation(@"OsScheduleTableRef", EnumPropertyType.ReferenceProperty, new string[] {@"/torneTec_Sim/Os/OsAppMode/OsScheduleTableRef"}),
            new ContainerPropertyInformation(@"OsTaskRef", EnumPropertyType.ReferenceProperty, new string[] {@"/torneTec_Sim/Os/OsAppMode/OsTaskRef"}),
        };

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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::torneTec.CmnEcuConfigBaseServices;
    using global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsScheduleTable")]
    [Description("An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
    [UUIDAttribute("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTable")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable")]
    [Browsable(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Other)]
    public class OsScheduleTable : ContainerBase, IOsScheduleTable
    {
        #region Members

        private Parameter<long> _OsScheduleTableDuration;

        private Parameter<bool> _OsScheduleTableRepeating;

        private Parameter<string> _OsScheduleTableCounterRef;

        private Parameters<string> _OsSchTblAccessingApplication;

        private Containers<OsScheduleTableAutostart, IOsScheduleTableAutostart> _OsScheduleTableAutostart;

        private Containers<OsScheduleTableExpiryPoint, IOsScheduleTableExpiryPoint> _OsScheduleTableExpiryPoint;

        private Containers<OsScheduleTableSync, IOsScheduleTableSync> _OsScheduleTableSync;

        #endregion

        #region Constructors

        public OsScheduleTable() 
            :base()
        {
            _init();
        }

        public OsScheduleTable(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            :base(parent, name)
        {
            _init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// This parameter defines the modulus of the schedule table (in ticks).
        /// </summary>
        [Category("OsScheduleTable")]
        [Description("This parameter defines the modulus of the schedule table (in ticks).")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long OsScheduleTableDuration
        {
            get
            {
                return _OsScheduleTableDuration.GetValue();
            }
            set
            {
                _OsScheduleTableDuration.SetValue(value);
            }
        }

        /// <summary>
        /// true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.
        /// 
        ///                                 false: the schedule table processing stops when the final expiry point is processed.
        /// </summary>
        [Category("OsScheduleTable")]
        [Description("true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.\r\n\r\n                                false: the schedule table processing stops when the final expiry point is processed.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Boolean)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Normal)]
        public bool OsScheduleTableRepeating
        {
            get
            {
                return _OsScheduleTableRepeating.GetValue();
            }
            set
            {
                _OsScheduleTableRepeating.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter contains a reference to the counter which drives the schedule table.
        /// </summary>
        [Category("OsScheduleTable")]
        [Description("This parameter contains a reference to the counter which drives the schedule table.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.AutosarReference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableCounterRef
        {
            get
            {
                return _OsScheduleTableCounterRef.GetValue();
            }
            set
            {
                _OsScheduleTableCounterRef.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to applications which have an access to this object.
        /// </summary>
        [Category("OsScheduleTable")]
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsSchTblAccessingApplication [0...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.AutosarReference)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Reference)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsSchTblAccessingApplication
        {
            get
            {
                return _OsSchTblAccessingApplication;
            }
        }

        /// <summary>
        /// This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.
        /// </summary>
        [Category("OsScheduleTableAutostart")]
        [Description("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
        [UUIDAttribute("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableAutostart")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableAutostart> OsScheduleTableAutostart
        {
            get
            {
                return _OsScheduleTableAutostart;
            }
        }

        /// <summary>
        /// The point on a Schedule Table at which the OS activates tasks and/or sets events
        /// </summary>
        [Category("OsScheduleTableExpiryPoint")]
        [Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
        [UUIDAttribute("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableExpiryPoint")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableExpiryPoint> OsScheduleTableExpiryPoint
        {
            get
            {
                return _OsScheduleTableExpiryPoint;
            }
        }

        /// <summary>
        /// This parameter specifies the synchronization parameters of the schedule table.
        /// </summary>
        [Category("OsScheduleTableSync")]
        [Description("This parameter specifies the synchronization parameters of the schedule table.")]
        [UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsScheduleTableSync")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableSync> OsScheduleTableSync
        {
            get
            {
                return _OsScheduleTableSync;
            }
        }

        #endregion

        #region Private methods

        private void _init()
        {
            _OsScheduleTableDuration = new Parameter<long>(this, "OsScheduleTableDuration");
            _OsScheduleTableDuration.SetValue(0L);
            _OsScheduleTableRepeating = new Parameter<bool>(this, "OsScheduleTableRepeating");
            _OsScheduleTableRepeating.SetValue(false);
            _OsScheduleTableCounterRef = new Parameter<string>(this, "OsScheduleTableCounterRef");
            _OsSchTblAccessingApplication = new Parameters<string>(this, "OsSchTblAccessingApplication", false);
            _OsScheduleTableAutostart = new Containers<OsScheduleTableAutostart, IOsScheduleTableAutostart>(this, false);
            _OsScheduleTableExpiryPoint = new Containers<OsScheduleTableExpiryPoint, IOsScheduleTableExpiryPoint>(this, false);
            _OsScheduleTableSync = new Containers<OsScheduleTableSync, IOsScheduleTableSync>(this, false);
        }

        #endregion

        #region Overrides

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion

        #region Static fields

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[7]
        {
            new ContainerPropertyInformation
            (
                "OsScheduleTableDuration",
                EnumPropertyType.Normal,
                new string[1]{"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration"}
            ),
            new ContainerPropertyInformation
            (
                "OsScheduleTableRepeating",
                EnumPropertyType.Normal,
                new string[1]{"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating"}
            ),
            new ContainerPropertyInformation
            (
                "OsScheduleTableCounterRef",
                EnumPropertyType.Reference,
                new string[1]{"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef"}
            ),
            new ContainerPropertyInformation
            (
                "OsSchTblAccessingApplication",
                EnumPropertyType.Reference,
                new string[1]{"/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication"}
            ),
            new ContainerPropertyInformation
            (
                "OsScheduleTableAutostart",
                EnumPropertyType.Container,
                new string[1]{"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart"}
            ),
            new ContainerPropertyInformation
            (
                "OsScheduleTableExpiryPoint",
                EnumPropertyType.Container,
                new string[1]{"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint"}
            ),
            new ContainerPropertyInformation
            (
                "OsScheduleTableSync",
                EnumPropertyType.Container,
                new string[1]{"/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync"}
            ),
        };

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

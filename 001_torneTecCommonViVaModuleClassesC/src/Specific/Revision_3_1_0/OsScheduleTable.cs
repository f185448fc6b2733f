using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.
    /// </summary>
    [Description("An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
    [UUID("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
    [ShortName("OsScheduleTable")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Choice)]
    [Category("OsScheduleTable")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]

    public class OsScheduleTable : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsScheduleTable
    {
        public OsScheduleTable() : base()
        {
            _init();
        }

        public OsScheduleTable(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private Parameter<long> _OsScheduleTableDuration;

        private Parameter<bool> _OsScheduleTableRepeating;

        private Parameter<string> _OsScheduleTableCounterRef;

        private Parameters<string> _OsSchTblAccessingApplication;

        private Containers<OsScheduleTableAutostart, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsScheduleTableAutostart> _OsScheduleTableAutostart;

        private Containers<OsScheduleTableExpiryPoint, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsScheduleTableExpiryPoint> _OsScheduleTableExpiryPoint;

        private Containers<OsScheduleTableSync, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsScheduleTableSync> _OsScheduleTableSync;

        /// <summary>
        /// This parameter defines the modulus of the schedule table (in ticks).
        /// </summary>
        [Description("This parameter defines the modulus of the schedule table (in ticks).")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucIntegerParamDef)]
        [PropertyType(EnumPropertyType.local)]
        [Category("OsScheduleTable")]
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
        [Description("true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.\r\n\r\n                                false: the schedule table processing stops when the final expiry point is processed.")]
        [DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.local)]
        [Category("OsScheduleTable")]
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
        [Description("This parameter contains a reference to the counter which drives the schedule table.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Category("OsScheduleTable")]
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
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Category("OsScheduleTable")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsSchTblAccessingApplication [0...inf]")]
        public global::torneTec.CmnEcuConfigBaseServices.IParameters<string> OsSchTblAccessingApplication
        {
            get
            {
                return _OsSchTblAccessingApplication;
            }
        }

        /// <summary>
        /// This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.
        /// </summary>
        [Description("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
        [UUID("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
        [ShortName("OsScheduleTableAutostart")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
        [PropertyType(EnumPropertyType.composite)]
        [Category("OsScheduleTableAutostart")]
        [Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsScheduleTableAutostart> OsScheduleTableAutostart
        {
            get
            {
                return _OsScheduleTableAutostart;
            }
        }

        /// <summary>
        /// The point on a Schedule Table at which the OS activates tasks and/or sets events
        /// </summary>
        [Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
        [UUID("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
        [ShortName("OsScheduleTableExpiryPoint")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
        [PropertyType(EnumPropertyType.composite)]
        [Category("OsScheduleTableExpiryPoint")]
        [Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsScheduleTableExpiryPoint> OsScheduleTableExpiryPoint
        {
            get
            {
                return _OsScheduleTableExpiryPoint;
            }
        }

        /// <summary>
        /// This parameter specifies the synchronization parameters of the schedule table.
        /// </summary>
        [Description("This parameter specifies the synchronization parameters of the schedule table.")]
        [UUID("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
        [ShortName("OsScheduleTableSync")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
        [PropertyType(EnumPropertyType.composite)]
        [Category("OsScheduleTableSync")]
        [Browsable(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsScheduleTableSync> OsScheduleTableSync
        {
            get
            {
                return _OsScheduleTableSync;
            }
        }

        private void _init()
        {
            _OsScheduleTableDuration = new Parameter<long>(this, "OsScheduleTableDuration");
            _OsScheduleTableDuration.SetValue(0L);
            _OsScheduleTableRepeating = new Parameter<bool>(this, "OsScheduleTableRepeating");
            _OsScheduleTableRepeating.SetValue(false);
            _OsScheduleTableCounterRef = new Parameter<string>(this, "OsScheduleTableCounterRef");
            _OsSchTblAccessingApplication = new Parameters<string>(this, "OsSchTblAccessingApplication", false);
            _OsScheduleTableAutostart = new Containers<OsScheduleTableAutostart, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsScheduleTableAutostart>(this, false);
            _OsScheduleTableExpiryPoint = new Containers<OsScheduleTableExpiryPoint, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsScheduleTableExpiryPoint>(this, false);
            _OsScheduleTableSync = new Containers<OsScheduleTableSync, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOsScheduleTableSync>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsScheduleTableDuration", EnumPropertyType.local, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration" }),
            new ContainerPropertyInformation("OsScheduleTableRepeating", EnumPropertyType.local, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating" }),
            new ContainerPropertyInformation("OsScheduleTableCounterRef", EnumPropertyType.reference, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef" }),
            new ContainerPropertyInformation("OsSchTblAccessingApplication", EnumPropertyType.reference, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication" }),
            new ContainerPropertyInformation("OsScheduleTableAutostart", EnumPropertyType.composite, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart" }),
            new ContainerPropertyInformation("OsScheduleTableExpiryPoint", EnumPropertyType.composite, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint" }),
            new ContainerPropertyInformation("OsScheduleTableSync", EnumPropertyType.composite, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync" })};

        #region IModuleContainer Members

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

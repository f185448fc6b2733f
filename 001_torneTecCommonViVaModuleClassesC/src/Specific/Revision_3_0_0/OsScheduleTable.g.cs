using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using System.Reflection;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a 
    ///    statically defined set of alarms that cannot be modified at runtime.</summary>
    [UUID("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
    [ShortName("OsScheduleTable")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable")]
    [Category("OsScheduleTable")]
    [Description("An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsScheduleTable : ContainerBase, Interfaces.Specific.Revision_3_0_0.IOsScheduleTable
    {

        /// <summary>This parameter defines the modulus of the schedule table (in ticks).</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration")]
        [Category("OsScheduleTable")]
        [Description("This parameter defines the modulus of the schedule table (in ticks).")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [DefaultValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Fixed)]
        public long OsScheduleTableDuration
        {
            get
            {
                return this._OsScheduleTableDuration.GetValue();
            }
            set
            {
                this._OsScheduleTableDuration.SetValue(value);
            }
        }

        /// <summary>true: first expiry point on the schedule table shall be processed at final expiry 
        ///    point delay ticks after the final expiry point is processed.
        ///					false: the schedule table processing stops when the final expiry point is processed.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating")]
        [Category("OsScheduleTable")]
        [Description("true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.\r\n\r\n                                false: the schedule table processing stops when the final expiry point is processed.")]
        [DefaultValue("false")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Fixed)]
        public bool OsScheduleTableRepeating
        {
            get
            {
                return this._OsScheduleTableRepeating.GetValue();
            }
            set
            {
                this._OsScheduleTableRepeating.SetValue(value);
            }
        }

        /// <summary>This parameter contains a reference to the counter which drives the schedule table.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef")]
        [Category("OsScheduleTable")]
        [Description("This parameter contains a reference to the counter which drives the schedule table.")]
        [DefaultValue("")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.TunableList)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableCounterRef
        {
            get
            {
                return this._OsScheduleTableCounterRef.GetValue();
            }
            set
            {
                this._OsScheduleTableCounterRef.SetValue(value);
            }
        }

        /// <summary>Reference to applications which have an access to this object.</summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication")]
        [Category("OsScheduleTable")]
        [Description("Reference to applications which have an access to this object.")]
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [DisplayName("OsSchTblAccessingApplication [0...inf]")]
        [DefaultValue("")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.TunableList)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsSchTblAccessingApplication
        {
            get
            {
                return this._OsSchTblAccessingApplication;
            }
        }

        /// <summary>This parameter specifies if and how the schedule table is started on startup of the Operating 
        ///    System. The options to start a schedule table correspond to the API calls to start schedule tables 
        ///    during runtime.</summary>
        [UUID("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
        [ShortName("OsScheduleTableAutostart")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
        [Category("OsScheduleTableAutostart")]
        [Description("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
        [PropertyType(EnumPropertyType.Class)]
        [Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_3_0_0.IOsScheduleTableAutostart> OsScheduleTableAutostart
        {
            get
            {
                return this._OsScheduleTableAutostart;
            }
        }

        /// <summary>The point on a Schedule Table at which the OS activates tasks and/or sets events</summary>
        [UUID("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
        [ShortName("OsScheduleTableExpiryPoint")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
        [Category("OsScheduleTableExpiryPoint")]
        [Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
        [PropertyType(EnumPropertyType.Class)]
        [Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_3_0_0.IOsScheduleTableExpiryPoint> OsScheduleTableExpiryPoint
        {
            get
            {
                return this._OsScheduleTableExpiryPoint;
            }
        }

        /// <summary>This parameter specifies the synchronization parameters of the schedule table.</summary>
        [UUID("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
        [ShortName("OsScheduleTableSync")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
        [Category("OsScheduleTableSync")]
        [Description("This parameter specifies the synchronization parameters of the schedule table.")]
        [PropertyType(EnumPropertyType.Class)]
        [Browsable(false)]
        public IContainers<Interfaces.Specific.Revision_3_0_0.IOsScheduleTableSync> OsScheduleTableSync
        {
            get
            {
                return this._OsScheduleTableSync;
            }
        }

        private Parameter<long> _OsScheduleTableDuration;

        private Parameter<bool> _OsScheduleTableRepeating;

        private Parameter<string> _OsScheduleTableCounterRef;

        private Parameters<string> _OsSchTblAccessingApplication;

        private Containers<OsScheduleTableAutostart, Interfaces.Specific.Revision_3_0_0.IOsScheduleTableAutostart> _OsScheduleTableAutostart;

        private Containers<OsScheduleTableExpiryPoint, Interfaces.Specific.Revision_3_0_0.IOsScheduleTableExpiryPoint> _OsScheduleTableExpiryPoint;

        private Containers<OsScheduleTableSync, Interfaces.Specific.Revision_3_0_0.IOsScheduleTableSync> _OsScheduleTableSync;

        public OsScheduleTable()
        {
            this._init();
        }

        public OsScheduleTable(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        private void _init()
        {
            this._OsScheduleTableDuration = new Parameter<long>(this, "OsScheduleTableDuration");
            this._OsScheduleTableDuration.SetValue(((long)(0)));
            this._OsScheduleTableRepeating = new Parameter<bool>(this, "OsScheduleTableRepeating");
            this._OsScheduleTableRepeating.SetValue(false);
            this._OsScheduleTableCounterRef = new Parameter<string>(this, "OsScheduleTableCounterRef");
            this._OsSchTblAccessingApplication = new Parameters<string>(this, "OsSchTblAccessingApplication", false);
            this._OsScheduleTableAutostart = new Containers<OsScheduleTableAutostart, Interfaces.Specific.Revision_3_0_0.IOsScheduleTableAutostart>(this, false);
            this._OsScheduleTableExpiryPoint = new Containers<OsScheduleTableExpiryPoint, Interfaces.Specific.Revision_3_0_0.IOsScheduleTableExpiryPoint>(this, false);
            this._OsScheduleTableSync = new Containers<OsScheduleTableSync, Interfaces.Specific.Revision_3_0_0.IOsScheduleTableSync>(this, false);
        }

        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsScheduleTableDuration", EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration"}),
                new ContainerPropertyInformation("OsScheduleTableRepeating", EnumPropertyType.Fixed, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating"}),
                new ContainerPropertyInformation("OsScheduleTableCounterRef", EnumPropertyType.TunableList, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef"}),
                new ContainerPropertyInformation("OsSchTblAccessingApplication", EnumPropertyType.TunableList, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication"}),
                new ContainerPropertyInformation("OsScheduleTableAutostart", EnumPropertyType.Class, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart"}),
                new ContainerPropertyInformation("OsScheduleTableExpiryPoint", EnumPropertyType.Class, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint"}),
                new ContainerPropertyInformation("OsScheduleTableSync", EnumPropertyType.Class, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync"})};

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsScheduleTable.propertyInformation;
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

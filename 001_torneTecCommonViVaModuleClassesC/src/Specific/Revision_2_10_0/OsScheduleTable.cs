using System; // NOTE: added automatically!
using System.Collections.Generic; // NOTE: added automatically!
using System.ComponentModel; // NOTE: added automatically!
using System.Linq;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    [UUIDAttribute("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
    [Category("OsScheduleTable")]
    [Description("An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [ShortNameAttribute("OsScheduleTable")]
    [Browsable(false)]
    public class OsScheduleTable : ContainerBase, IOsScheduleTable
    {
        private Parameter<Int64> _OsScheduleTableDuration;
        private Parameter<Boolean> _OsScheduleTableRepeating;
        private Parameter<String> _OsScheduleTableCounterRef;
        private Parameters<String> _OsSchTblAccessingApplication;
        private Containers<OsScheduleTableAutostart, IOsScheduleTableAutostart> _OsScheduleTableAutostart;
        private Containers<OsScheduleTableExpiryPoint, IOsScheduleTableExpiryPoint> _OsScheduleTableExpiryPoint;
        private Containers<OsScheduleTableSync, IOsScheduleTableSync> _OsScheduleTableSync;
        
        public OsScheduleTable() :
                base()
        {
            _init();
        }
        
        public OsScheduleTable(IContainerHome parent, String name) :
                base(parent, name)
        {
            _init();
        }
        
        [System.ComponentModel.Category("OsScheduleTable")]
        [System.ComponentModel.Description("This parameter defines the modulus of the schedule table (in ticks).")]
        [DefaultValue("0")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Single)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration")]
        [SymbolicNameValueAttribute(false)]
        public Int64 OsScheduleTableDuration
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
        
        [System.ComponentModel.Category("OsScheduleTable")]
        [System.ComponentModel.Description("true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.\r\n\r\n                                false: the schedule table processing stops when the final expiry point is processed.")]
        [DefaultValue("false")]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Single)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating")]
        [SymbolicNameValueAttribute(false)]
        public Boolean OsScheduleTableRepeating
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
        
        [System.ComponentModel.Category("OsScheduleTable")]
        [System.ComponentModel.Description("This parameter contains a reference to the counter which drives the schedule table.")]
        [DefaultValue("")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceToForeignKey)]
        [PropertyTypeAttribute(EnumPropertyType.ObservableList)]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsScheduleTableCounterRef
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
        
        [System.ComponentModel.Category("OsScheduleTable")]
        [System.ComponentModel.Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [System.ComponentModel.DisplayName("OsSchTblAccessingApplication [0...inf]")]
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [ParameterTypeAttribute(EnumParameterType.ReferenceToForeignKey)]
        [PropertyTypeAttribute(EnumPropertyType.ObservableList)]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<String> OsSchTblAccessingApplication
        {
            get
            {
                return this._OsSchTblAccessingApplication;
            }
        }
        
        /// <summary>
        /// This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.
        /// </summary>
        [Category("OsScheduleTableAutostart")]
        [Description("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
        [UUIDAttribute("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
        [ShortNameAttribute("OsScheduleTableAutostart")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Multiple)]
        [Browsable(false)]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
        public IContainers<IOsScheduleTableAutostart> OsScheduleTableAutostart
        {
            get
            {
                return this._OsScheduleTableAutostart;
            }
        }
        
        /// <summary>
        /// The point on a Schedule Table at which the OS activates tasks and/or sets events
        /// </summary>
        [Category("OsScheduleTableExpiryPoint")]
        [Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
        [UUIDAttribute("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
        [ShortNameAttribute("OsScheduleTableExpiryPoint")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [PropertyTypeAttribute(EnumPropertyType.Multiple)]
        [Browsable(false)]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
        public IContainers<IOsScheduleTableExpiryPoint> OsScheduleTableExpiryPoint
        {
            get
            {
                return this._OsScheduleTableExpiryPoint;
            }
        }
        
        /// <summary>
        /// This parameter specifies the synchronization parameters of the schedule table.
        /// </summary>
        [Category("OsScheduleTableSync")]
        [Description("This parameter specifies the synchronization parameters of the schedule table.")]
        [UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
        [ShortNameAttribute("OsScheduleTableSync")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [PropertyTypeAttribute(EnumPropertyType.Multiple)]
        [Browsable(false)]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
        public IContainers<IOsScheduleTableSync> OsScheduleTableSync
        {
            get
            {
                return this._OsScheduleTableSync;
            }
        }
        
        private void _init()
        {
            this._OsScheduleTableDuration = new Parameter<Int64>(this, "OsScheduleTableDuration");
            this._OsScheduleTableDuration.SetValue(((Int64)(0)));
            this._OsScheduleTableRepeating = new Parameter<Boolean>(this, "OsScheduleTableRepeating");
            this._OsScheduleTableRepeating.SetValue(((Boolean)(false)));
            this._OsScheduleTableCounterRef = new Parameter<String>(this, "OsScheduleTableCounterRef");
            this._OsSchTblAccessingApplication = new Parameters<String>(this, "OsSchTblAccessingApplication", false);
            this._OsScheduleTableAutostart = new Containers<OsScheduleTableAutostart, IOsScheduleTableAutostart>(this, false);
            this._OsScheduleTableExpiryPoint = new Containers<OsScheduleTableExpiryPoint, IOsScheduleTableExpiryPoint>(this, false);
            this._OsScheduleTableSync = new Containers<OsScheduleTableSync, IOsScheduleTableSync>(this, false);
        }
        
        /// <summary>
        /// Retrieves the list of properties of this container.
        /// </summary>
        /// <returns>The list of properties supported by this container.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsScheduleTable.propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsScheduleTableDuration", EnumPropertyType.Single, new String[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration"}),
                new ContainerPropertyInformation("OsScheduleTableRepeating", EnumPropertyType.Single, new String[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating"}),
                new ContainerPropertyInformation("OsScheduleTableCounterRef", EnumPropertyType.ObservableList, new String[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef"}),
                new ContainerPropertyInformation("OsSchTblAccessingApplication", EnumPropertyType.ObservableList, new String[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication"}),
                new ContainerPropertyInformation("OsScheduleTableAutostart", EnumPropertyType.Multiple, new String[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart"}),
                new ContainerPropertyInformation("OsScheduleTableExpiryPoint", EnumPropertyType.Multiple, new String[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint"}),
                new ContainerPropertyInformation("OsScheduleTableSync", EnumPropertyType.Multiple, new String[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync"})};
        
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        
        Boolean IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        
        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        String IModuleContainer.Description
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

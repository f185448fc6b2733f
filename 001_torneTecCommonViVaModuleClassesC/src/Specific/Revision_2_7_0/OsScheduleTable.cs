#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using global::System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    
    /// <summary>
    /// OsScheduleTableのクラスです。
    /// </summary>
    [Category("OsScheduleTable")]
    [Description("An OsScheduleTable addresses the synchronization issue by providing an" + 
        " encapsulation of a statically defined set of alarms that cannot be modified at " +
        "runtime.")]
    [ContainerType(EnumContainerType.Module)]
    [UUID("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
    [ShortName("OsScheduleTable")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable")]
    [Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsScheduleTable : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IOsScheduleTable
    {
        private Parameter<long> _OsScheduleTableDuration;
        private Parameter<bool> _OsScheduleTableRepeating;
        private Parameter<string> _OsScheduleTableCounterRef;
        private Parameters<string> _OsSchTblAccessingApplication;
        private Containers<OsScheduleTableAutostart, IOsScheduleTableAutostart> _OsScheduleTableAutostart;
        private Containers<OsScheduleTableExpiryPoint, IOsScheduleTableExpiryPoint> _OsScheduleTableExpiryPoint;
        private Containers<OsScheduleTableSync, IOsScheduleTableSync> _OsScheduleTableSync;
        
        /// <summary>
        /// OsScheduleTableのコンストラクタです。
        /// </summary>
        public OsScheduleTable()
        {
            this._init();
        }
        
        /// <summary>
        /// OsScheduleTableのコンストラクタです。
        /// </summary>
        /// <param name="parent">親</param>
        /// <param name="name">コンテナ名</param>
        public OsScheduleTable(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// This parameter defines the modulus of the schedule table (in ticks).
        /// </summary>
        [Category("OsScheduleTable")]
        [DefaultValue("0")]
        [Description("This parameter defines the modulus of the schedule table (in ticks).")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration")]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Simple)]
        [MaxValue("9223372036854775807")]
        [MinValue("-9223372036854775808")]
        [SymbolicNameValue(false)]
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
        
        /// <summary>
        /// true: first expiry point on the schedule table shall be processed at final expiry point delay
        ///       ticks after the final expiry point is processed.
        ///       
        ///       false: the schedule table processing stops when the final expiry point is processed. 
        /// </summary>
        [Category("OsScheduleTable")]
        [DefaultValue("false")]
        [Description("true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.\r\n\r\n                                false: the schedule table processing stops when the final expiry point is processed.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating")]
        [ParameterType(EnumParameterType.Bool)]
        [PropertyType(EnumPropertyType.Simple)]
        [SymbolicNameValue(false)]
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
        
        /// <summary>
        /// This parameter contains a reference to the counter which drives the schedule table.
        /// </summary>
        [Category("OsScheduleTable")]
        [DefaultValue("")]
        [Description("This parameter contains a reference to the counter which drives the schedule table.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef")]
        [ParameterType(EnumParameterType.ReferenceToContainer)]
        [PropertyType(EnumPropertyType.Reference)]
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
        
        /// <summary>
        /// Reference to applications which have an access to this object.
        /// </summary>
        [Category("OsScheduleTable")]
        [DefaultValue("")]
        [Description("Reference to applications which have an access to this object.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication")]
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterType(EnumParameterType.ReferenceToContainer)]
        [DisplayName("OsSchTblAccessingApplication [0...inf]")]
        public IParameters<string> OsSchTblAccessingApplication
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
        [UUID("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
        [ShortName("OsScheduleTableAutostart")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
        [PropertyType(EnumPropertyType.Enumerator)]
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
        [UUID("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
        [ShortName("OsScheduleTableExpiryPoint")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
        [PropertyType(EnumPropertyType.Enumerator)]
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
        [UUID("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
        [ShortName("OsScheduleTableSync")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
        [PropertyType(EnumPropertyType.Enumerator)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableSync> OsScheduleTableSync
        {
            get
            {
                return _OsScheduleTableSync;
            }
            
        }

        private void _init()
        {
            this._OsScheduleTableDuration = new Parameter<long>(this, "OsScheduleTableDuration");
            this._OsScheduleTableDuration.SetValue(0);
            this._OsScheduleTableRepeating = new Parameter<bool>(this, "OsScheduleTableRepeating");
            this._OsScheduleTableRepeating.SetValue(false);
            this._OsScheduleTableCounterRef = new Parameter<string>(this, "OsScheduleTableCounterRef");
            this._OsSchTblAccessingApplication = new Parameters<string>(this, "OsSchTblAccessingApplication", false);
            this._OsScheduleTableAutostart = new Containers<OsScheduleTableAutostart, IOsScheduleTableAutostart>(this, false);
            this._OsScheduleTableExpiryPoint = new Containers<OsScheduleTableExpiryPoint, IOsScheduleTableExpiryPoint>(this, false);
            this._OsScheduleTableSync = new Containers<OsScheduleTableSync, IOsScheduleTableSync>(this, false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
                new ContainerPropertyInformation("OsScheduleTableDuration", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration"}), 
                new ContainerPropertyInformation("OsScheduleTableRepeating", EnumPropertyType.Simple, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating"}), 
                new ContainerPropertyInformation("OsScheduleTableCounterRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef"}), 
                new ContainerPropertyInformation("OsSchTblAccessingApplication", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication"}), 
                new ContainerPropertyInformation("OsScheduleTableAutostart", EnumPropertyType.Enumerator, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart"}), 
                new ContainerPropertyInformation("OsScheduleTableExpiryPoint", EnumPropertyType.Enumerator, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint"}), 
                new ContainerPropertyInformation("OsScheduleTableSync", EnumPropertyType.Enumerator, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync"})};
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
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

#pragma warning restore 1591

// Suppress warnings
#pragma warning disable CS1591
#pragma warning disable CS0108

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:73929a23-5da6-4055-8df7-a85a83907d64")]
    [ShortNameAttribute("OsScheduleTable")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable")]
    [Category("OsScheduleTable")]
    [Description("An OsScheduleTable addresses the synchronization issue by providing an encapsulation of a statically defined set of alarms that cannot be modified at runtime.")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.SafeReference)]
    public class OsScheduleTable : ContainerBase, IOsScheduleTable, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        #region Class attributes

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        {
            new ContainerPropertyInformation("OsScheduleTableDuration", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration" }),
            new ContainerPropertyInformation("OsScheduleTableRepeating", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating" }),
            new ContainerPropertyInformation("OsScheduleTableCounterRef", EnumPropertyType.ExtendedParameter, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef" }),
            new ContainerPropertyInformation("OsSchTblAccessingApplication", EnumPropertyType.ExtendedParameter, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication" }),
            new ContainerPropertyInformation("OsScheduleTableAutostart", EnumPropertyType.ChoiceContainer, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart" }),
            new ContainerPropertyInformation("OsScheduleTableExpiryPoint", EnumPropertyType.ChoiceContainer, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint" }),
            new ContainerPropertyInformation("OsScheduleTableSync", EnumPropertyType.ChoiceContainer, new string[] { "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync" })
        };
        #endregion

        #region Member

        private Parameter<long> _OsScheduleTableDuration;
        private Parameter<bool> _OsScheduleTableRepeating;
        private Parameter<string> _OsScheduleTableCounterRef;
        private Parameters<string> _OsSchTblAccessingApplication;
        private Containers<OsScheduleTableAutostart, IOsScheduleTableAutostart> _OsScheduleTableAutostart;
        private Containers<OsScheduleTableExpiryPoint, IOsScheduleTableExpiryPoint> _OsScheduleTableExpiryPoint;
        private Containers<OsScheduleTableSync, IOsScheduleTableSync> _OsScheduleTableSync;
        #endregion

        #region Construction and destruction.

        public OsScheduleTable()
        {
            this._init();
        }

        public OsScheduleTable(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }
        #endregion

        #region Properties

        [Category("OsScheduleTable")]
        [Description("This parameter defines the modulus of the schedule table (in ticks).")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableDuration")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucIntegerParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long OsScheduleTableDuration
        {
            get { return this._OsScheduleTableDuration.GetValue(); }
            set { this._OsScheduleTableDuration.SetValue(value); }
        }

        [Category("OsScheduleTable")]
        [Description("true: first expiry point on the schedule table shall be processed at final expiry point delay ticks after the final expiry point is processed.\r\n\r\n                                false: the schedule table processing stops when the final expiry point is processed.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableRepeating")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EcucBooleanParamDef)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool OsScheduleTableRepeating
        {
            get { return this._OsScheduleTableRepeating.GetValue(); }
            set { this._OsScheduleTableRepeating.SetValue(value); }
        }

        [Category("OsScheduleTable")]
        [Description("This parameter contains a reference to the counter which drives the schedule table.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableCounterRef")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceParam)]
        [PropertyTypeAttribute(EnumPropertyType.ExtendedParameter)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableCounterRef
        {
            get { return this._OsScheduleTableCounterRef.GetValue(); }
            set { this._OsScheduleTableCounterRef.SetValue(value); }
        }

        [Category("OsScheduleTable")]
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsSchTblAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsSchTblAccessingApplication [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceParam)]
        [PropertyTypeAttribute(EnumPropertyType.ExtendedParameter)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsSchTblAccessingApplication
        {
            get { return this._OsSchTblAccessingApplication; }
        }

        [Category("OsScheduleTableAutostart")]
        [Description("This parameter specifies if and how the schedule table is started on startup of the Operating System. The options to start a schedule table correspond to the API calls to start schedule tables during runtime.")]
        [UUIDAttribute("DSECUC:0dd1e468-d2a2-4802-a3e9-7abd7dd00431")]
        [ShortNameAttribute("OsScheduleTableAutostart")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableAutostart")]
        [PropertyTypeAttribute(EnumPropertyType.ChoiceContainer)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableAutostart> OsScheduleTableAutostart
        {
            get { return this._OsScheduleTableAutostart; }
        }

        [Category("OsScheduleTableExpiryPoint")]
        [Description("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
        [UUIDAttribute("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
        [ShortNameAttribute("OsScheduleTableExpiryPoint")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
        [PropertyTypeAttribute(EnumPropertyType.ChoiceContainer)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableExpiryPoint> OsScheduleTableExpiryPoint
        {
            get { return this._OsScheduleTableExpiryPoint; }
        }

        [Category("OsScheduleTableSync")]
        [Description("This parameter specifies the synchronization parameters of the schedule table.")]
        [UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
        [ShortNameAttribute("OsScheduleTableSync")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
        [PropertyTypeAttribute(EnumPropertyType.ChoiceContainer)]
        [Browsable(false)]
        public IContainers<IOsScheduleTableSync> OsScheduleTableSync
        {
            get { return this._OsScheduleTableSync; }
        }
        #endregion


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
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #region Explicit interface implementation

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
        #endregion
    }
}

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsScheduleTableExpiryPoint")]
    [DescriptionAttribute("The point on a Schedule Table at which the OS activates tasks and/or sets events")]
    [UUIDAttribute("DSECUC:cf6aa8c5-4c36-4c23-bb31-92840f825393")]
    [ShortNameAttribute("OsScheduleTableExpiryPoint")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Application)]
    public class OsScheduleTableExpiryPoint : ContainerBase, IOsScheduleTableExpiryPoint
    {
        
        private Parameter<long> _OsScheduleTblExpPointOffset;
        
        private Containers<OsScheduleTableEventSetting, IOsScheduleTableEventSetting> _OsScheduleTableEventSetting;
        
        private Containers<OsScheduleTableTaskActivation, IOsScheduleTableTaskActivation> _OsScheduleTableTaskActivation;
        
        private Containers<OsScheduleTblAdjustableExpPoint, IOsScheduleTblAdjustableExpPoint> _OsScheduleTblAdjustableExpPoint;
        
        public OsScheduleTableExpiryPoint()
        {
            this._init();
        }
        
        public OsScheduleTableExpiryPoint(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [CategoryAttribute("OsScheduleTableExpiryPoint")]
        [DescriptionAttribute("The offset from zero (in ticks) at which the expiry point is to be processed.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpP" +
            "ointOffset")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Own)]
        public long OsScheduleTblExpPointOffset
        {
            get
            {
                return this._OsScheduleTblExpPointOffset.GetValue();
            }
            set
            {
                this._OsScheduleTblExpPointOffset.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsScheduleTableEventSetting")]
        [DescriptionAttribute("Event that is triggered by that schedule table.")]
        [UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
        [ShortNameAttribute("OsScheduleTableEventSetting")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEve" +
            "ntSetting")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IOsScheduleTableEventSetting> OsScheduleTableEventSetting
        {
            get
            {
                return this._OsScheduleTableEventSetting;
            }
        }
        
        [CategoryAttribute("OsScheduleTableTaskActivation")]
        [DescriptionAttribute("Task that is triggered by that schedule table.")]
        [UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
        [ShortNameAttribute("OsScheduleTableTaskActivation")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTas" +
            "kActivation")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IOsScheduleTableTaskActivation> OsScheduleTableTaskActivation
        {
            get
            {
                return this._OsScheduleTableTaskActivation;
            }
        }
        
        [CategoryAttribute("OsScheduleTblAdjustableExpPoint")]
        [DescriptionAttribute("Adjustable expiry point")]
        [UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
        [ShortNameAttribute("OsScheduleTblAdjustableExpPoint")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdju" +
            "stableExpPoint")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IOsScheduleTblAdjustableExpPoint> OsScheduleTblAdjustableExpPoint
        {
            get
            {
                return this._OsScheduleTblAdjustableExpPoint;
            }
        }
        
        private void _init()
        {
            this._OsScheduleTblExpPointOffset = new Parameter<long>(this, "OsScheduleTblExpPointOffset");
            this._OsScheduleTblExpPointOffset.SetValue(0);
            this._OsScheduleTableEventSetting = new Containers<OsScheduleTableEventSetting, IOsScheduleTableEventSetting>(this, false);
            this._OsScheduleTableTaskActivation = new Containers<OsScheduleTableTaskActivation, IOsScheduleTableTaskActivation>(this, false);
            this._OsScheduleTblAdjustableExpPoint = new Containers<OsScheduleTblAdjustableExpPoint, IOsScheduleTblAdjustableExpPoint>(this, false);
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsScheduleTblExpPointOffset", EnumPropertyType.Own, new List<string>() {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblExpPointOffset"}),
                new ContainerPropertyInformation("OsScheduleTableEventSetting", EnumPropertyType.Container, new List<string>() {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting"}),
                new ContainerPropertyInformation("OsScheduleTableTaskActivation", EnumPropertyType.Container, new List<string>() {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation"}),
                new ContainerPropertyInformation("OsScheduleTblAdjustableExpPoint", EnumPropertyType.Container, new List<string>() {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoi" +
                                "nt"})};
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

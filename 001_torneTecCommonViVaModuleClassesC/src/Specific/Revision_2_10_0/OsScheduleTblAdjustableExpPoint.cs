namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsScheduleTblAdjustableExpPoint")]
    [DescriptionAttribute("Adjustable expiry point")]
    [UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
    [ShortNameAttribute("OsScheduleTblAdjustableExpPoint")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjusta" +
        "bleExpPoint")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.MODULE_CONFIGURATION)]
    public class OsScheduleTblAdjustableExpPoint : ContainerBase, IOsScheduleTblAdjustableExpPoint, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<long> _OsScheduleTableMaxAdvance;
        
        private Parameter<long> _OsScheduleTableMaxRetard;
        
        public OsScheduleTblAdjustableExpPoint()
        {
            _init();
        }
        
        public OsScheduleTblAdjustableExpPoint(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        [CategoryAttribute("OsScheduleTblAdjustableExpPoint")]
        [DescriptionAttribute("The maximum positive adjustment that can be made to the expiry point offset (in" +
            " ticks).")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjusta" +
            "bleExpPoint/OsScheduleTableMaxAdvance")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.STANDARD)]
        public long OsScheduleTableMaxAdvance
        {
            get
            {
                return _OsScheduleTableMaxAdvance.GetValue();
            }
            set
            {
                _OsScheduleTableMaxAdvance.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsScheduleTblAdjustableExpPoint")]
        [DescriptionAttribute("The maximum negative adjustment that can be made to the expiry point offset (in" +
            " ticks).")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjusta" +
            "bleExpPoint/OsScheduleTableMaxRetard")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.STANDARD)]
        public long OsScheduleTableMaxRetard
        {
            get
            {
                return _OsScheduleTableMaxRetard.GetValue();
            }
            set
            {
                _OsScheduleTableMaxRetard.SetValue(value);
            }
        }
        
        private void _init()
        {
            _OsScheduleTableMaxAdvance = new Parameter<long>(this, "OsScheduleTableMaxAdvance");
            _OsScheduleTableMaxAdvance.SetValue(0);
            _OsScheduleTableMaxRetard = new Parameter<long>(this, "OsScheduleTableMaxRetard");
            _OsScheduleTableMaxRetard.SetValue(0);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsScheduleTableMaxAdvance", EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjust" +
                                "ableExpPoint/OsScheduleTableMaxAdvance"}),
                new ContainerPropertyInformation("OsScheduleTableMaxRetard", EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjust" +
                                "ableExpPoint/OsScheduleTableMaxRetard"})};
        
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

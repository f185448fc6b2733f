namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsScheduleTableSync")]
    [DescriptionAttribute("This parameter specifies the synchronization parameters of the schedule table.")]
    [UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
    [ShortNameAttribute("OsScheduleTableSync")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.MODULE_CONFIGURATION)]
    public class OsScheduleTableSync : ContainerBase, IOsScheduleTableSync, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<System.Nullable<long>> _OsScheduleTblExplicitPrecision;
        
        private Parameter<EnumOsScheduleTblSyncStrategy> _OsScheduleTblSyncStrategy;
        
        public OsScheduleTableSync()
        {
            _init();
        }
        
        public OsScheduleTableSync(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        [CategoryAttribute("OsScheduleTableSync")]
        [DescriptionAttribute("This configuration is only valid if the explicit synchronisation is used.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPreci" +
            "sion")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.STANDARD)]
        public System.Nullable<long> OsScheduleTblExplicitPrecision
        {
            get
            {
                return _OsScheduleTblExplicitPrecision.GetValue();
            }
            set
            {
                _OsScheduleTblExplicitPrecision.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsScheduleTableSync")]
        [DescriptionAttribute("AUTOSAR OS provides support for synchronisation in two ways: explicit and impli" +
            "cit.")]
        [DefaultValueAttribute("NONE")]
        [OriginAttribute("AUTOSAR ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.STANDARD)]
        public EnumOsScheduleTblSyncStrategy OsScheduleTblSyncStrategy
        {
            get
            {
                return _OsScheduleTblSyncStrategy.GetValue();
            }
            set
            {
                _OsScheduleTblSyncStrategy.SetValue(value);
            }
        }
        
        private void _init()
        {
            _OsScheduleTblExplicitPrecision = new Parameter<System.Nullable<long>>(this, "OsScheduleTblExplicitPrecision");
            _OsScheduleTblSyncStrategy = new Parameter<EnumOsScheduleTblSyncStrategy>(this, "OsScheduleTblSyncStrategy");
            _OsScheduleTblSyncStrategy.SetValue(EnumOsScheduleTblSyncStrategy.NONE);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsScheduleTblExplicitPrecision", EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecis" +
                                "ion"}),
                new ContainerPropertyInformation("OsScheduleTblSyncStrategy", EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy"})};
        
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

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsScheduleTableEventSetting")]
    [DescriptionAttribute("Event that is triggered by that schedule table.")]
    [UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
    [ShortNameAttribute("OsScheduleTableEventSetting")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEvent" +
        "Setting")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.MODULE_CONFIGURATION)]
    public class OsScheduleTableEventSetting : ContainerBase, IOsScheduleTableEventSetting, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<string> _OsScheduleTableSetEventRef;
        
        private Parameter<string> _OsScheduleTableSetEventTaskRef;
        
        public OsScheduleTableEventSetting()
        {
            _init();
        }
        
        public OsScheduleTableEventSetting(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        [CategoryAttribute("OsScheduleTableEventSetting")]
        [DescriptionAttribute("Reference to event that will be set by action")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEvent" +
            "Setting/OsScheduleTableSetEventRef")]
        [ParameterTypeAttribute(EnumParameterType.FOREIGN_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.BASIC)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsEvent", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableSetEventRef
        {
            get
            {
                return _OsScheduleTableSetEventRef.GetValue();
            }
            set
            {
                _OsScheduleTableSetEventRef.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsScheduleTableEventSetting")]
        [DescriptionAttribute("")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEvent" +
            "Setting/OsScheduleTableSetEventTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.FOREIGN_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.BASIC)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableSetEventTaskRef
        {
            get
            {
                return _OsScheduleTableSetEventTaskRef.GetValue();
            }
            set
            {
                _OsScheduleTableSetEventTaskRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            _OsScheduleTableSetEventRef = new Parameter<string>(this, "OsScheduleTableSetEventRef");
            _OsScheduleTableSetEventTaskRef = new Parameter<string>(this, "OsScheduleTableSetEventTaskRef");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsScheduleTableSetEventRef", EnumPropertyType.BASIC, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEvent" +
                                "Setting/OsScheduleTableSetEventRef"}),
                new ContainerPropertyInformation("OsScheduleTableSetEventTaskRef", EnumPropertyType.BASIC, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEvent" +
                                "Setting/OsScheduleTableSetEventTaskRef"})};
        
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

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsScheduleTableTaskActivation")]
    [DescriptionAttribute("Task that is triggered by that schedule table.")]
    [UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
    [ShortNameAttribute("OsScheduleTableTaskActivation")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTask" +
        "Activation")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.MODULE_CONFIGURATION)]
    public class OsScheduleTableTaskActivation : ContainerBase, IOsScheduleTableTaskActivation, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<string> _OsScheduleTableActivateTaskRef;
        
        public OsScheduleTableTaskActivation()
        {
            _init();
        }
        
        public OsScheduleTableTaskActivation(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        [CategoryAttribute("OsScheduleTableTaskActivation")]
        [DescriptionAttribute("Reference to task that will be activated by action")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTask" +
            "Activation/OsScheduleTableActivateTaskRef")]
        [ParameterTypeAttribute(EnumParameterType.FOREIGN_REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.BASIC)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsScheduleTableActivateTaskRef
        {
            get
            {
                return _OsScheduleTableActivateTaskRef.GetValue();
            }
            set
            {
                _OsScheduleTableActivateTaskRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            _OsScheduleTableActivateTaskRef = new Parameter<string>(this, "OsScheduleTableActivateTaskRef");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsScheduleTableActivateTaskRef", EnumPropertyType.BASIC, new string[] {
                            "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTask" +
                                "Activation/OsScheduleTableActivateTaskRef"})};
        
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

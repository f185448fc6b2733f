namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsScheduleTableTaskActivation")]
    [Description("Task that is triggered by that schedule table.")]
    [UUIDAttribute("DSECUC:f21613bd-c41e-405f-9e4d-f0f5ebd62e21")]
    [ShortName("OsScheduleTableTaskActivation")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class OsScheduleTableTaskActivation : ContainerBase, IOsScheduleTableTaskActivation {
        
        private Parameter<System.String> _OsScheduleTableActivateTaskRef;
        
        public OsScheduleTableTaskActivation() {
            _init();
        }

        public OsScheduleTableTaskActivation(IContainerHome parent, String name) : 
                base(parent, name) {
            _init();
        }

        [Category("OsScheduleTableTaskActivation")]
        [Description("Reference to task that will be activated by action")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef")]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceValue)]
        [PropertyType(EnumPropertyType.Mandatory)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsTask", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsScheduleTableActivateTaskRef {
            get {
                return _OsScheduleTableActivateTaskRef.GetValue();
            }
            set {
                _OsScheduleTableActivateTaskRef.SetValue(value);
            }
        }

        private void _init() {
            _OsScheduleTableActivateTaskRef = new Parameter<System.String>(this, @"OsScheduleTableActivateTaskRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("OsScheduleTableActivateTaskRef", EnumPropertyType.Mandatory, new string[] {
                                "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableTaskActivation/OsScheduleTableActivateTaskRef"})};
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}

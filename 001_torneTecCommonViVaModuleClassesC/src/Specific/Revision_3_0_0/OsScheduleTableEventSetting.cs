namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsScheduleTableEventSetting")]
    [Description("Event that is triggered by that schedule table.")]
    [UUIDAttribute("DSECUC:2233ab1b-420f-40c9-afc1-84a83f9788bc")]
    [ShortName("OsScheduleTableEventSetting")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class OsScheduleTableEventSetting : ContainerBase, IOsScheduleTableEventSetting {
        
        private Parameter<System.String> _OsScheduleTableSetEventRef;
        
        private Parameter<System.String> _OsScheduleTableSetEventTaskRef;
        
        public OsScheduleTableEventSetting() {
            _init();
        }

        public OsScheduleTableEventSetting(IContainerHome parent, String name) : 
                base(parent, name) {
            _init();
        }

        [Category("OsScheduleTableEventSetting")]
        [Description("Reference to event that will be set by action")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef")]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceValue)]
        [PropertyType(EnumPropertyType.Mandatory)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsEvent", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsScheduleTableSetEventRef {
            get {
                return _OsScheduleTableSetEventRef.GetValue();
            }
            set {
                _OsScheduleTableSetEventRef.SetValue(value);
            }
        }

        [Category("OsScheduleTableEventSetting")]
        [Description("")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef")]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceValue)]
        [PropertyType(EnumPropertyType.Mandatory)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsTask", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsScheduleTableSetEventTaskRef {
            get {
                return _OsScheduleTableSetEventTaskRef.GetValue();
            }
            set {
                _OsScheduleTableSetEventTaskRef.SetValue(value);
            }
        }

        private void _init() {
            _OsScheduleTableSetEventRef = new Parameter<System.String>(this, @"OsScheduleTableSetEventRef");
            _OsScheduleTableSetEventTaskRef = new Parameter<System.String>(this, @"OsScheduleTableSetEventTaskRef");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("OsScheduleTableSetEventRef", EnumPropertyType.Mandatory, new string[] {
                                "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventRef"}),
                    new ContainerPropertyInformation("OsScheduleTableSetEventTaskRef", EnumPropertyType.Mandatory, new string[] {
                                "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTableEventSetting/OsScheduleTableSetEventTaskRef"})};
        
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

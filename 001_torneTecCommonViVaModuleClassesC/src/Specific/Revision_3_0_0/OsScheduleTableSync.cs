namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsScheduleTableSync")]
    [Description("This parameter specifies the synchronization parameters of the schedule table.")]
    [UUIDAttribute("DSECUC:fb1557c1-94b9-4418-9d8c-e49f1c9267ba")]
    [ShortName("OsScheduleTableSync")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class OsScheduleTableSync : ContainerBase, IOsScheduleTableSync {
        
        private Parameter<System.Nullable<System.Int64>> _OsScheduleTblExplicitPrecision;
        
        private Parameter<EnumOsScheduleTblSyncStrategy> _OsScheduleTblSyncStrategy;
        
        public OsScheduleTableSync() {
            _init();
        }

        public OsScheduleTableSync(IContainerHome parent, String name) : 
                base(parent, name) {
            _init();
        }

        [Category("OsScheduleTableSync")]
        [Description("This configuration is only valid if the explicit synchronisation is used.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerValue)]
        [PropertyType(EnumPropertyType.Optional)]
        public Nullable<System.Int64> OsScheduleTblExplicitPrecision {
            get {
                return _OsScheduleTblExplicitPrecision.GetValue();
            }
            set {
                _OsScheduleTblExplicitPrecision.SetValue(value);
            }
        }

        [Category("OsScheduleTableSync")]
        [Description("AUTOSAR OS provides support for synchronisation in two ways: explicit and implicit.")]
        [DefaultValue("NONE")]
        [OriginAttribute("AUTOSAR ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.EnumerationValue)]
        [PropertyType(EnumPropertyType.Optional)]
        public EnumOsScheduleTblSyncStrategy OsScheduleTblSyncStrategy {
            get {
                return _OsScheduleTblSyncStrategy.GetValue();
            }
            set {
                _OsScheduleTblSyncStrategy.SetValue(value);
            }
        }

        private void _init() {
            _OsScheduleTblExplicitPrecision = new Parameter<System.Nullable<System.Int64>>(this, @"OsScheduleTblExplicitPrecision");
            _OsScheduleTblSyncStrategy = new Parameter<EnumOsScheduleTblSyncStrategy>(this, @"OsScheduleTblSyncStrategy");
            _OsScheduleTblSyncStrategy.SetValue(EnumOsScheduleTblSyncStrategy.NONE);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("OsScheduleTblExplicitPrecision", EnumPropertyType.Optional, new string[] {
                                "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblExplicitPrecision"}),
                    new ContainerPropertyInformation("OsScheduleTblSyncStrategy", EnumPropertyType.Optional, new string[] {
                                "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableSync/OsScheduleTblSyncStrategy"})};
        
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

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsScheduleTblAdjustableExpPoint")]
    [Description("Adjustable expiry point")]
    [UUIDAttribute("DSECUC:50e033a9-7ae0-41a9-9da7-34aa38fa3499")]
    [ShortName("OsScheduleTblAdjustableExpPoint")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class OsScheduleTblAdjustableExpPoint : ContainerBase, IOsScheduleTblAdjustableExpPoint {
        
        private Parameter<System.Int64> _OsScheduleTableMaxAdvance;
        
        private Parameter<System.Int64> _OsScheduleTableMaxRetard;
        
        public OsScheduleTblAdjustableExpPoint() {
            _init();
        }

        public OsScheduleTblAdjustableExpPoint(IContainerHome parent, String name) : 
                base(parent, name) {
            _init();
        }

        [Category("OsScheduleTblAdjustableExpPoint")]
        [Description("The maximum positive adjustment that can be made to the expiry point offset (in ticks).")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerValue)]
        [PropertyType(EnumPropertyType.Optional)]
        public System.Int64 OsScheduleTableMaxAdvance {
            get {
                return _OsScheduleTableMaxAdvance.GetValue();
            }
            set {
                _OsScheduleTableMaxAdvance.SetValue(value);
            }
        }

        [Category("OsScheduleTblAdjustableExpPoint")]
        [Description("The maximum negative adjustment that can be made to the expiry point offset (in ticks).")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerValue)]
        [PropertyType(EnumPropertyType.Optional)]
        public System.Int64 OsScheduleTableMaxRetard {
            get {
                return _OsScheduleTableMaxRetard.GetValue();
            }
            set {
                _OsScheduleTableMaxRetard.SetValue(value);
            }
        }

        private void _init() {
            _OsScheduleTableMaxAdvance = new Parameter<System.Int64>(this, @"OsScheduleTableMaxAdvance");
            _OsScheduleTableMaxAdvance.SetValue(0);
            _OsScheduleTableMaxRetard = new Parameter<System.Int64>(this, @"OsScheduleTableMaxRetard");
            _OsScheduleTableMaxRetard.SetValue(0);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                    new ContainerPropertyInformation("OsScheduleTableMaxAdvance", EnumPropertyType.Optional, new string[] {
                                "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxAdvance"}),
                    new ContainerPropertyInformation("OsScheduleTableMaxRetard", EnumPropertyType.Optional, new string[] {
                                "/torneTec_Sim/Os/OsScheduleTable/OsScheduleTableExpiryPoint/OsScheduleTblAdjustableExpPoint/OsScheduleTableMaxRetard"})};
        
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

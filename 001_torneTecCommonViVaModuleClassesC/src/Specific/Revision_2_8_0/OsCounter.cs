namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0 {
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsCounter")]
    [DescriptionAttribute("Configuration information for the counters that belong to the OsApplication.")]
    [UUIDAttribute("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
    [ShortNameAttribute("OsCounter")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    public class OsCounter : ContainerBase, IOsCounter {
        
        private Parameter<Int64> _OsCounterMaxAllowedValue;
        
        private Parameter<Int64> _OsCounterMinCycle;
        
        private Parameter<Int64> _OsCounterTicksPerBase;
        
        private Parameter<EnumOsCounterType> _OsCounterType;
        
        private Parameter<System.Nullable<double>> _OsSecondsPerTick;
        
        private Containers<OsTimeConstant, IOsTimeConstant> _OsTimeConstant;
        
        public OsCounter() {
            this._init();
        }
        
        public OsCounter(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [CategoryAttribute("OsCounter")]
        [DescriptionAttribute("Maximum possible allowed value of the system counter in ticks.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public Int64 OsCounterMaxAllowedValue {
            get {
                return this._OsCounterMaxAllowedValue.GetValue();
            }
            set {
                this._OsCounterMaxAllowedValue.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsCounter")]
        [DescriptionAttribute("The MINCYCLE attribute specifies the minimum allowed number of counter ticks for" +
            " a cyclic alarm linked to the counter.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMinCycle")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public Int64 OsCounterMinCycle {
            get {
                return this._OsCounterMinCycle.GetValue();
            }
            set {
                this._OsCounterMinCycle.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsCounter")]
        [DescriptionAttribute("The TICKSPERBASE attribute specifies the number of ticks required to reach a coun" +
            "terspecific unit. The interpretation is implementation-specific.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public Int64 OsCounterTicksPerBase {
            get {
                return this._OsCounterTicksPerBase.GetValue();
            }
            set {
                this._OsCounterTicksPerBase.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsCounter")]
        [DescriptionAttribute("This parameter contains the natural type or unit of the counter.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public EnumOsCounterType OsCounterType {
            get {
                return this._OsCounterType.GetValue();
            }
            set {
                this._OsCounterType.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsCounter")]
        [DescriptionAttribute("Time of one hardware tick in seconds.")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsSecondsPerTick")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Variant)]
        public System.Nullable<double> OsSecondsPerTick {
            get {
                return this._OsSecondsPerTick.GetValue();
            }
            set {
                this._OsSecondsPerTick.SetValue(value);
            }
        }
        
        [CategoryAttribute("OsTimeConstant")]
        [DescriptionAttribute("Allows the user to define constants which can be e.g. used to compare time value" +
            "s with timer tick values.\r\n\r\n                                 A time value will be" +
            " converted to a timer tick value during generation and can later on accessed via the" +
            " OsConstName. The conversation is done by rounding time values to the nearest fitting" +
            " tick value.")]
        [UUIDAttribute("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
        [ShortNameAttribute("OsTimeConstant")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<IOsTimeConstant> OsTimeConstant {
            get {
                return this._OsTimeConstant;
            }
        }
        
        private void _init() {
            this._OsCounterMaxAllowedValue = new Parameter<Int64>(this, "OsCounterMaxAllowedValue");
            this._OsCounterMaxAllowedValue.SetValue(0);
            this._OsCounterMinCycle = new Parameter<long>(this, "OsCounterMinCycle");
            this._OsCounterMinCycle.SetValue(0);
            this._OsCounterTicksPerBase = new Parameter<long>(this, "OsCounterTicksPerBase");
            this._OsCounterTicksPerBase.SetValue(0);
            this._OsCounterType = new Parameter<EnumOsCounterType>(this, "OsCounterType");
            this._OsSecondsPerTick = new Parameter<System.Nullable<double>>(this, "OsSecondsPerTick");
            this._OsTimeConstant = new Containers<OsTimeConstant, IOsTimeConstant>(this, false);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsCounterMaxAllowedValue", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue"}),
                new ContainerPropertyInformation("OsCounterMinCycle", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsCounterMinCycle"}),
                new ContainerPropertyInformation("OsCounterTicksPerBase", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase"}),
                new ContainerPropertyInformation("OsCounterType", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsCounterType"}),
                new ContainerPropertyInformation("OsSecondsPerTick", EnumPropertyType.Variant, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsSecondsPerTick"}),
                new ContainerPropertyInformation("OsTimeConstant", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsTimeConstant"})};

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

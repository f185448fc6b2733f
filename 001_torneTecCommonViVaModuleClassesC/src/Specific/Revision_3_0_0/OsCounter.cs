namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    
    using torneTec.CmnEcuConfigBaseServices;
    
    /// <summary>
    /// configuration information for the counters that belong to the OsApplication.
    /// 
    /// This type is for tool internal usage only! 
    /// 
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsCounter")]
    [Description("Configuration information for the counters that belong to the OsApplication.")]
    [UUIDAttribute("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
    [ShortNameAttribute("OsCounter")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Generated)]
    public class OsCounter : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsCounter, IModuleContainer
    {
        private Parameter<System.Int64> _OsCounterMaxAllowedValue;
        private Parameter<System.Int64> _OsCounterMinCycle;
        private Parameter<System.Int64> _OsCounterTicksPerBase;
        private Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsCounterType> _OsCounterType;
        private Parameter<Nullable<System.Double>> _OsSecondsPerTick;
        private Parameters<System.String> _OsCounterAccessingApplication;
        private Containers<OsDriver, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsDriver> _OsDriver;
        private Containers<OsTimeConstant, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsTimeConstant> _OsTimeConstant;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OsCounter"/> class for deserialization.
        /// </summary>
        public OsCounter()
        {
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OsCounter"/> class with specific parent and name.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        /// <param name="name">The name of the newly created object</param>
        public OsCounter(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        [Category("OsCounter")]
        [Description("Maximum possible allowed value of the system counter in ticks.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public System.Int64 OsCounterMaxAllowedValue
        {
            get
            {
                return this._OsCounterMaxAllowedValue.GetValue();
            }
            set
            {
                this._OsCounterMaxAllowedValue.SetValue(value);
            }
        }
        
        [Category("OsCounter")]
        [Description("The MINCYCLE attribute specifies the minimum allowed number of counter ticks for a cyclic alarm linked to the counter.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMinCycle")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public System.Int64 OsCounterMinCycle
        {
            get
            {
                return this._OsCounterMinCycle.GetValue();
            }
            set
            {
                this._OsCounterMinCycle.SetValue(value);
            }
        }
        
        [Category("OsCounter")]
        [Description("The TICKSPERBASE attribute specifies the number of ticks required to reach a counterspecific unit. The interpretation is implementation-specific.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public System.Int64 OsCounterTicksPerBase
        {
            get
            {
                return this._OsCounterTicksPerBase.GetValue();
            }
            set
            {
                this._OsCounterTicksPerBase.SetValue(value);
            }
        }
        
        [Category("OsCounter")]
        [Description("This parameter contains the natural type or unit of the counter.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsCounterType OsCounterType
        {
            get
            {
                return this._OsCounterType.GetValue();
            }
            set
            {
                this._OsCounterType.SetValue(value);
            }
        }
        
        [Category("OsCounter")]
        [Description("Time of one hardware tick in seconds.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsSecondsPerTick")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public Nullable<System.Double> OsSecondsPerTick
        {
            get
            {
                return this._OsSecondsPerTick.GetValue();
            }
            set
            {
                this._OsSecondsPerTick.SetValue(value);
            }
        }
        
        [Category("OsCounter")]
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication")]
        [TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [DisplayName("OsCounterAccessingApplication [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Link)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> OsCounterAccessingApplication
        {
            get
            {
                return this._OsCounterAccessingApplication;
            }
        }
        
        [Category("OsDriver")]
        [Description("This Container contains the information who will drive the counter.")]
        [UUIDAttribute("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
        [ShortNameAttribute("OsDriver")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerAggregation)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsDriver> OsDriver
        {
            get
            {
                return this._OsDriver;
            }
        }
        
        [Category("OsTimeConstant")]
        [Description("Allows the user to define constants which can be e.g. used to compare time values with timer tick values.\r\n\r\n                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
        [UUIDAttribute("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
        [ShortNameAttribute("OsTimeConstant")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerAggregation)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsTimeConstant> OsTimeConstant
        {
            get
            {
                return this._OsTimeConstant;
            }
        }
        
        private void _init()
        {
            this._OsCounterMaxAllowedValue = new Parameter<System.Int64>(this, "OsCounterMaxAllowedValue");
            this._OsCounterMaxAllowedValue.SetValue(System.Convert.ToInt64("0"));
            this._OsCounterMinCycle = new Parameter<System.Int64>(this, "OsCounterMinCycle");
            this._OsCounterMinCycle.SetValue(System.Convert.ToInt64("0"));
            this._OsCounterTicksPerBase = new Parameter<System.Int64>(this, "OsCounterTicksPerBase");
            this._OsCounterTicksPerBase.SetValue(System.Convert.ToInt64("0"));
            this._OsCounterType = new Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumOsCounterType>(this, "OsCounterType");
            this._OsSecondsPerTick = new Parameter<Nullable<System.Double>>(this, "OsSecondsPerTick");
            this._OsCounterAccessingApplication = new Parameters<System.String>(this, "OsCounterAccessingApplication", false);
            this._OsDriver = new Containers<OsDriver, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsDriver>(this, false);
            this._OsTimeConstant = new Containers<OsTimeConstant, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IOsTimeConstant>(this, false);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("OsCounterMaxAllowedValue", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue"}),
                new ContainerPropertyInformation("OsCounterMinCycle", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsCounterMinCycle"}),
                new ContainerPropertyInformation("OsCounterTicksPerBase", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase"}),
                new ContainerPropertyInformation("OsCounterType", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsCounterType"}),
                new ContainerPropertyInformation("OsSecondsPerTick", EnumPropertyType.Attribute, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsSecondsPerTick"}),
                new ContainerPropertyInformation("OsCounterAccessingApplication", EnumPropertyType.Link, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication"}),
                new ContainerPropertyInformation("OsDriver", EnumPropertyType.ContainerAggregation, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsDriver"}),
                new ContainerPropertyInformation("OsTimeConstant", EnumPropertyType.ContainerAggregation, new string[] {
                            "/torneTec_Sim/Os/OsCounter/OsTimeConstant"})};
        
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

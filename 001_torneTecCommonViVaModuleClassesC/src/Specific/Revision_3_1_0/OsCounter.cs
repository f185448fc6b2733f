using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsCounter")]
    [Description("Configuration information for the counters that belong to the OsApplication.")]
    [UUID("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
    [ShortName("OsCounter")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsCounter")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ParamConfContainer)]
    public class OsCounter : ContainerBase, IOsCounter, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<long> _OsCounterMaxAllowedValue;
        private Parameter<long> _OsCounterMinCycle;
        private Parameter<long> _OsCounterTicksPerBase;
        private Parameter<EnumOsCounterType> _OsCounterType;
        private Parameter<double?> _OsSecondsPerTick;
        private Parameters<string> _OsCounterAccessingApplication;
        private Containers<OsDriver, IOsDriver> _OsDriver;
        private Containers<OsTimeConstant, IOsTimeConstant> _OsTimeConstant;

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("OsCounterMaxAllowedValue", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue" }),
            new ContainerPropertyInformation("OsCounterMinCycle", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterMinCycle" }),
            new ContainerPropertyInformation("OsCounterTicksPerBase", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase" }),
            new ContainerPropertyInformation("OsCounterType", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterType" }),
            new ContainerPropertyInformation("OsSecondsPerTick", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsCounter/OsSecondsPerTick" }),
            new ContainerPropertyInformation("OsCounterAccessingApplication", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication" }),
            new ContainerPropertyInformation("OsDriver", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Os/OsCounter/OsDriver" }),
            new ContainerPropertyInformation("OsTimeConstant", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Os/OsCounter/OsTimeConstant" })
        };

        public OsCounter()
        {
            _init();
        }

        public OsCounter(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("OsCounter")]
        [Description("Maximum possible allowed value of the system counter in ticks.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long OsCounterMaxAllowedValue
        {
            get { return _OsCounterMaxAllowedValue.GetValue(); }
            set { _OsCounterMaxAllowedValue.SetValue(value); }
        }

        [Category("OsCounter")]
        [Description("The MINCYCLE attribute specifies the minimum allowed number of counter ticks for a cyclic alarm linked to the counter.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsCounterMinCycle")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long OsCounterMinCycle
        {
            get { return _OsCounterMinCycle.GetValue(); }
            set { _OsCounterMinCycle.SetValue(value); }
        }

        [Category("OsCounter")]
        [Description("The TICKSPERBASE attribute specifies the number of ticks required to reach a counterspecific unit. The interpretation is implementation-specific.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Parameter)]
        public long OsCounterTicksPerBase
        {
            get { return _OsCounterTicksPerBase.GetValue(); }
            set { _OsCounterTicksPerBase.SetValue(value); }
        }

        [Category("OsCounter")]
        [Description("This parameter contains the natural type or unit of the counter.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsCounterType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Parameter)]
        public EnumOsCounterType OsCounterType
        {
            get { return _OsCounterType.GetValue(); }
            set { _OsCounterType.SetValue(value); }
        }

        [Category("OsCounter")]
        [Description("Time of one hardware tick in seconds.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsSecondsPerTick")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Parameter)]
        public double? OsSecondsPerTick
        {
            get { return _OsSecondsPerTick.GetValue(); }
            set { _OsSecondsPerTick.SetValue(value); }
        }

        [Category("OsCounter")]
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsCounterAccessingApplication [0...inf]")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsCounterAccessingApplication
        {
            get { return _OsCounterAccessingApplication; }
        }

        [Category("OsDriver")]
        [Description("This Container contains the information who will drive the counter.")]
        [UUID("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
        [ShortName("OsDriver")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsDriver")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IOsDriver> OsDriver
        {
            get { return _OsDriver; }
        }

        [Category("OsTimeConstant")]
        [Description("Allows the user to define constants which can be e.g. used to compare time values with timer tick values.\r\n\r\n                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
        [UUID("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
        [ShortName("OsTimeConstant")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IOsTimeConstant> OsTimeConstant
        {
            get { return _OsTimeConstant; }
        }

        private void _init()
        {
            _OsCounterMaxAllowedValue = new Parameter<long>((IContainerHome)this, "OsCounterMaxAllowedValue");
            _OsCounterMaxAllowedValue.SetValue(0L);
            _OsCounterMinCycle = new Parameter<long>((IContainerHome)this, "OsCounterMinCycle");
            _OsCounterMinCycle.SetValue(0L);
            _OsCounterTicksPerBase = new Parameter<long>((IContainerHome)this, "OsCounterTicksPerBase");
            _OsCounterTicksPerBase.SetValue(0L);
            _OsCounterType = new Parameter<EnumOsCounterType>((IContainerHome)this, "OsCounterType");
            _OsSecondsPerTick = new Parameter<double?>((IContainerHome)this, "OsSecondsPerTick");
            _OsCounterAccessingApplication = new Parameters<string>((IContainerHome)this, "OsCounterAccessingApplication", false);
            _OsDriver = new Containers<OsDriver, IOsDriver>((IContainerHome)this, false);
            _OsTimeConstant = new Containers<OsTimeConstant, IOsTimeConstant>((IContainerHome)this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}

using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
    [ShortNameAttribute("OsCounter")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter")]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    [Description(@"Configuration information for the counters that belong to the OsApplication.")]
    [Category("OsCounter")]
    [Browsable(false)]
    public class OsCounter : ContainerBase, IOsCounter
    {
        private Parameter<long> _OsCounterMaxAllowedValue;
        private Parameter<long> _OsCounterMinCycle;
        private Parameter<long> _OsCounterTicksPerBase;
        private Parameter<EnumOsCounterType> _OsCounterType;
        private Parameter<double?> _OsSecondsPerTick;
        private Containers<OsTimeConstant, IOsTimeConstant> _OsTimeConstant;
        
        public OsCounter()
            :
            base()
        {
            _init();
        }
        public OsCounter(IContainerHome parent, string name)
            :
            base(parent, name)
        {
            _init();
        }
        [Category("OsCounter")]
        [Description(@"Maximum possible allowed value of the system counter in ticks.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long OsCounterMaxAllowedValue
        {
            get
            {
                return _OsCounterMaxAllowedValue.GetValue();
            }
            set
            {
                _OsCounterMaxAllowedValue.SetValue(value);
            }
        }
        [Category("OsCounter")]
        [Description(@"The MINCYCLE attribute specifies the minimum allowed number of counter ticks for a cyclic alarm linked to the counter.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMinCycle")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long OsCounterMinCycle
        {
            get
            {
                return _OsCounterMinCycle.GetValue();
            }
            set
            {
                _OsCounterMinCycle.SetValue(value);
            }
        }
        [Category("OsCounter")]
        [Description(@"The TICKSPERBASE attribute specifies the number of ticks required to reach a counterspecific unit. The interpretation is implementation-specific.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long OsCounterTicksPerBase
        {
            get
            {
                return _OsCounterTicksPerBase.GetValue();
            }
            set
            {
                _OsCounterTicksPerBase.SetValue(value);
            }
        }
        [Category("OsCounter")]
        [Description(@"This parameter contains the natural type or unit of the counter.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumOsCounterType OsCounterType
        {
            get
            {
                return _OsCounterType.GetValue();
            }
            set
            {
                _OsCounterType.SetValue(value);
            }
        }
        [Category("OsCounter")]
        [Description(@"Time of one hardware tick in seconds.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsSecondsPerTick")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public double? OsSecondsPerTick
        {
            get
            {
                return _OsSecondsPerTick.GetValue();
            }
            set
            {
                _OsSecondsPerTick.SetValue(value);
            }
        }
        [Browsable(false)]
        [Category("OsTimeConstant")]
        [Description(@"Allows the user to define constants which can be e.g. used to compare time values with timer tick values.

                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
        [UUIDAttribute("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
        [ShortNameAttribute("OsTimeConstant")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        public IContainers<IOsTimeConstant> OsTimeConstant
        {
            get
            {
                return _OsTimeConstant;
            }
        }

        private void _init()
        {
            _OsCounterMaxAllowedValue = new Parameter<long>(this, "OsCounterMaxAllowedValue");
            _OsCounterMaxAllowedValue.SetValue(0L);
            _OsCounterMinCycle = new Parameter<long>(this, "OsCounterMinCycle");
            _OsCounterMinCycle.SetValue(0L);
            _OsCounterTicksPerBase = new Parameter<long>(this, "OsCounterTicksPerBase");
            _OsCounterTicksPerBase.SetValue(0L);
            _OsCounterType = new Parameter<EnumOsCounterType>(this, "OsCounterType");
            _OsSecondsPerTick = new Parameter<double?>(this, "OsSecondsPerTick");
            _OsTimeConstant = new Containers<OsTimeConstant, IOsTimeConstant>(this, false);
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsCounterMaxAllowedValue", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue" })
            , 
            new ContainerPropertyInformation("OsCounterMinCycle", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterMinCycle" })
            , 
            new ContainerPropertyInformation("OsCounterTicksPerBase", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase" })
            , 
            new ContainerPropertyInformation("OsCounterType", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsCounter/OsCounterType" })
            , 
            new ContainerPropertyInformation("OsSecondsPerTick", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsCounter/OsSecondsPerTick" })
            , 
            new ContainerPropertyInformation("OsTimeConstant", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Os/OsCounter/OsTimeConstant" })
        };
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        #region explicit interface implementation for IModuleContainer
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        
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
        #endregion
    }
}

using System.Collections.Generic;
using System;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// Configuration information for the counters that belong to the OsApplication.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsCounter")]
    [Description("Configuration information for the counters that belong to the OsApplication.")]
    [UUID("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
    [ShortName("OsCounter")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsCounter")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class OsCounter : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsCounter
    {
        #region Internal storage

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsCounterMaxAllowedValue;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsCounterMinCycle;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _OsCounterTicksPerBase;
        private torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsCounterType> _OsCounterType;
        private torneTec.CmnEcuConfigBaseServices.Parameter<double?> _OsSecondsPerTick;
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _OsCounterAccessingApplication;
        private torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.OsDriver, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsDriver> _OsDriver;
        private torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.OsTimeConstant, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsTimeConstant> _OsTimeConstant;

        #endregion
        #region Constructors

        public OsCounter()
        {
            _init();
        }

        public OsCounter(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        #endregion
        #region public defined Properties

        
        /// <summary>
        /// Maximum possible allowed value of the system counter in ticks.
        /// </summary>
        [Category("OsCounter")]
        [Description("Maximum possible allowed value of the system counter in ticks.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807"),SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUCINTEGERPARAMDEF)]
        [PropertyType(EnumPropertyType.Element)]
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

        
        /// <summary>
        /// The MINCYCLE attribute specifies the minimum allowed number of counter ticks for a cyclic alarm linked to the counter.
        /// </summary>
        [Category("OsCounter")]
        [Description("The MINCYCLE attribute specifies the minimum allowed number of counter ticks for a cyclic alarm linked to the counter.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsCounterMinCycle")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807"),SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUCINTEGERPARAMDEF)]
        [PropertyType(EnumPropertyType.Element)]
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

        
        /// <summary>
        /// The TICKSPERBASE attribute specifies the number of ticks required to reach a counterspecific unit. 
        /// The interpretation is implementation-specific.
        /// </summary>
        [Category("OsCounter")]
        [Description("The TICKSPERBASE attribute specifies the number of ticks required to reach a counterspecific unit. The interpretation is implementation-specific.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807"),SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUCINTEGERPARAMDEF)]
        [PropertyType(EnumPropertyType.Element)]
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

        
        /// <summary>
        /// This parameter contains the natural type or unit of the counter.
        /// </summary>
        [Category("OsCounter")]
        [Description("This parameter contains the natural type or unit of the counter.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsCounterType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUCENUMERATIONPARAMDEF)]
        [PropertyType(EnumPropertyType.Element)]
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

        
        /// <summary>
        /// Time of one hardware tick in seconds.
        /// </summary>
        [Category("OsCounter")]
        [Description("Time of one hardware tick in seconds.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsSecondsPerTick")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807"),SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ECUCFLOATPARAMDEF)]
        [PropertyType(EnumPropertyType.Element)]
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

        /// <summary>
        /// Reference to applications which have an access to this object.
        /// </summary>
        [Category("OsCounter")]
        [Description("Reference to applications which have an access to this object.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("OsCounterAccessingApplication [0...inf]")]
        [ParameterType(EnumParameterType.ECUCREFERENCEDEF)]
        [PropertyType(EnumPropertyType.ElementList)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> OsCounterAccessingApplication
        {
            get
            {
                return _OsCounterAccessingApplication;
            }
        }

        /// <summary>
        /// This Container contains the information who will drive the counter.
        /// </summary>
        [Category("OsDriver")]
        [Description("This Container contains the information who will drive the counter.")]
        [UUID("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
        [ShortName("OsDriver")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsDriver")]
        [PropertyType(EnumPropertyType.SingleContainer)]
        [Browsable(false)]
        public IContainers<IOsDriver> OsDriver
        {
            get
            {
                return _OsDriver;
            }
        }

        /// <summary>
        /// Allows the user to define constants which can be e.g. used to compare time values with timer tick values.
        ///             
        ///                                  A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.
        /// </summary>
        [Category("OsTimeConstant")]
        [Description("Allows the user to define constants which can be e.g. used to compare time values with timer tick values.\r\n\r\n                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
        [UUID("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
        [ShortName("OsTimeConstant")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
        [PropertyType(EnumPropertyType.SingleContainer)]
        [Browsable(false)]
        public IContainers<IOsTimeConstant> OsTimeConstant
        {
            get
            {
                return _OsTimeConstant;
            }
        }

        #endregion
        #region Initiallization

        private void _init()
        {
            _OsCounterMaxAllowedValue = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsCounterMaxAllowedValue");
            _OsCounterMaxAllowedValue.SetValue(0);
            _OsCounterMinCycle = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsCounterMinCycle");
            _OsCounterMinCycle.SetValue(0);
            _OsCounterTicksPerBase = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "OsCounterTicksPerBase");
            _OsCounterTicksPerBase.SetValue(0);
            _OsCounterType = new torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumOsCounterType>(this, "OsCounterType");
            _OsSecondsPerTick = new torneTec.CmnEcuConfigBaseServices.Parameter<double?>(this, "OsSecondsPerTick");
            _OsCounterAccessingApplication = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "OsCounterAccessingApplication", false);
            _OsDriver = new torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.OsDriver, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsDriver>(this, false);
            _OsTimeConstant = new torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Current.OsTimeConstant, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IOsTimeConstant>(this, false);
        }

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #endregion
        #region ContainerProperties

        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
            {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsCounterMaxAllowedValue",EnumPropertyType.Element,new String[]{  @"/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue"}),
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsCounterMinCycle",EnumPropertyType.Element,new String[]{  @"/torneTec_Sim/Os/OsCounter/OsCounterMinCycle"}),
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsCounterTicksPerBase",EnumPropertyType.Element,new String[]{  @"/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase"}),
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsCounterType",EnumPropertyType.Element,new String[]{  @"/torneTec_Sim/Os/OsCounter/OsCounterType"}),
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsSecondsPerTick",EnumPropertyType.Element,new String[]{  @"/torneTec_Sim/Os/OsCounter/OsSecondsPerTick"}),
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsCounterAccessingApplication",EnumPropertyType.ElementList,new String[]{  @"/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication"}),
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsDriver",EnumPropertyType.SingleContainer,new String[]{  @"/torneTec_Sim/Os/OsCounter/OsDriver"}),
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("OsTimeConstant",EnumPropertyType.SingleContainer,new String[]{  @"/torneTec_Sim/Os/OsCounter/OsTimeConstant"})
            };

        #endregion

       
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

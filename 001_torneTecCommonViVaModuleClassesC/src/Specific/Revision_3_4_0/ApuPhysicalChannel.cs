/*
 * Holds the settings of one physical rotating-shaft channel as a container record with eight typed
 * values. Each value lives in a Parameter<T> object that is bound to this container under its
 * property name and exposed through a plain typed property. Both constructors call _init, which
 * creates all eight Parameter objects and seeds six of them with the same values their
 * DefaultValueAttribute shows. A static table pairs each property name with its kind and
 * definition path for GetPropertyInformation. The explicit IModuleContainer members forward to the
 * ContainerBase members of the same name.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    /// The multiplicity attributes allow zero to many instances of this container under its parent
    /// definition, and EnumContainerType.RECORD marks it as a record-type container.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("ApuPhysicalChannel")]
    [DescriptionAttribute("An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container ")]
    [UUIDAttribute("DSECUC:4b6fea0b-d54f-4b09-a98c-89a4667b4d14")]
    [ShortNameAttribute("ApuPhysicalChannel")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("*")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.RECORD)]
    public class ApuPhysicalChannel : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IApuPhysicalChannel
    {

        #region private variables
        /// <summary>
        /// Each backing field stays null until _init runs. It is then created with this container
        /// as owner and a name string that also appears in the propertyInformation table below.
        /// </summary>
        private Parameter<Int64> _ApuPhysicalChannelId;
        private Parameter<Double> _ApuDapSampleTime;
        private Parameter<Int64> _ApuSimulationRate;
        private Parameter<Double> _ApuRotationRange;
        private Parameter<Boolean> _ApuGenerateOutputDapSignal;
        private Parameter<Boolean> _ApuChannelStartOnInit;
        private Parameter<String> _ApuDapInputSignalRef;
        private Parameter<String> _ApuDapOutputSignalRef;
        #endregion

        #region constructors

        /// <summary>
        /// The base constructor runs first, then _init. Reading any property before _init has
        /// finished would dereference a null Parameter field.
        /// </summary>
        public ApuPhysicalChannel() : base()
        {
            _init();
        }

        /// <summary>
        /// The parent and name go to ContainerBase before _init, so the Parameter objects are
        /// created on an already attached container.
        /// </summary>
        public ApuPhysicalChannel(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion

        #region public properties
        /// <summary>
        /// The 0..65535 range comes only from the attributes. The setter passes any Int64 straight
        /// to SetValue with no range check in this class.
        /// </summary>
        [CategoryAttribute("ApuPhysicalChannel")]
        [DescriptionAttribute("Identifier for the physical channel ")]
        [DefaultValueAttribute("0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuPhysicalChannelId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.VIVAPARAMETER)]
        public Int64 ApuPhysicalChannelId
        {
            // The value is read from the Parameter object, not from a field on this class, so the
            // getter returns whatever that object currently holds.
            get
            {
                return _ApuPhysicalChannelId.GetValue();
            }

            set 
            {
                _ApuPhysicalChannelId.SetValue(value);
            }

        }

        /// <summary>
        /// The default of 0.01 is set in _init with SetValue(0.01d). The MaxValueAttribute text is
        /// Int64.MaxValue even though the property is a Double.
        /// </summary>
        [CategoryAttribute("ApuPhysicalChannel")]
        [DescriptionAttribute("This parameter defines the period of the physical channel input data acquisition. This defines the frequency at which the Dap signal attached to the angular speed is sampled. ")]
        [DefaultValueAttribute("0.01")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapSampleTime")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.VIVAPARAMETER)]
        public Double ApuDapSampleTime
        {
            get
            {
                return _ApuDapSampleTime.GetValue();
            }

            set 
            {
                _ApuDapSampleTime.SetValue(value);
            }

        }

        /// <summary>
        /// By the descriptions, with the defaults (sample time 0.01 and rate 100) the integrator is
        /// called 100 times per 0.01 period. That gives one call every 0.0001 time units.
        /// </summary>
        [CategoryAttribute("ApuPhysicalChannel")]
        [DescriptionAttribute("Rate at which the integrator is called per sampling period. ")]
        [DefaultValueAttribute("100")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuSimulationRate")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.VIVAPARAMETER)]
        public Int64 ApuSimulationRate
        {
            get
            {
                return _ApuSimulationRate.GetValue();
            }

            set 
            {
                _ApuSimulationRate.SetValue(value);
            }

        }

        /// <summary>
        /// The default of 360, set in _init, is the amount the shaft position covers in one full
        /// cycle. With a different range, such as 1, the same revolution spans 1 unit instead of
        /// 360.
        /// </summary>
        [CategoryAttribute("ApuPhysicalChannel")]
        [DescriptionAttribute("This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  ")]
        [DefaultValueAttribute("360")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuRotationRange")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.VIVAPARAMETER)]
        public Double ApuRotationRange
        {
            get
            {
                return _ApuRotationRange.GetValue();
            }

            set 
            {
                _ApuRotationRange.SetValue(value);
            }

        }

        /// <summary>
        /// This flag and ApuChannelStartOnInit both start as false in _init, matching their
        /// DefaultValueAttribute.
        /// </summary>
        [CategoryAttribute("ApuPhysicalChannel")]
        [DescriptionAttribute("Sets if the output signal (RPM) for the physical channel is generated when the Dap module is updated. ")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuGenerateOutputDapSignal")]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.VIVAPARAMETER)]
        public Boolean ApuGenerateOutputDapSignal
        {
            // The Boolean is returned exactly as the Parameter object holds it.
            get
            {
                return _ApuGenerateOutputDapSignal.GetValue();
            }

            set 
            {
                _ApuGenerateOutputDapSignal.SetValue(value);
            }

        }

        [CategoryAttribute("ApuPhysicalChannel")]
        [DescriptionAttribute("Sets if the channel should be started when initialised ")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuChannelStartOnInit")]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.VIVAPARAMETER)]
        public Boolean ApuChannelStartOnInit
        {
            get
            {
                return _ApuChannelStartOnInit.GetValue();
            }

            set 
            {
                _ApuChannelStartOnInit.SetValue(value);
            }

        }

        /// <summary>
        /// The reference is kept as a string. DestinationRefAttribute names the DapSignal container
        /// definition as its target, and the lower multiplicity of 1 marks it as required, unlike
        /// the output reference.
        /// </summary>
        [CategoryAttribute("ApuPhysicalChannel")]
        [DescriptionAttribute("Reference to Dap input signal for the rotational speed. This is a compulsory parameter. Each physical channel must at least have an input. ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapInputSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.VIVAREFERENCE)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String ApuDapInputSignalRef
        {
            // No conversion or lookup of the referenced signal happens here; the stored string is
            // returned as is.
            get
            {
                return _ApuDapInputSignalRef.GetValue();
            }

            set 
            {
                _ApuDapInputSignalRef.SetValue(value);
            }

        }

        /// <summary>
        /// The lower multiplicity of 0 makes this reference optional. The description text keeps
        /// its leading line break and indentation whitespace exactly as written in the attribute.
        /// </summary>
        [CategoryAttribute("ApuPhysicalChannel")]
        [DescriptionAttribute("\r\n                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.\r\n                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.\r\n                                                ")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapOutputSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.VIVAREFERENCE)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String ApuDapOutputSignalRef
        {
            // As with the input reference, this returns the raw reference string held by its
            // Parameter.
            get
            {
                return _ApuDapOutputSignalRef.GetValue();
            }

            set 
            {
                _ApuDapOutputSignalRef.SetValue(value);
            }

        }
        #endregion

        #region private methods
        /// <summary>
        /// Each Parameter is constructed before its SetValue call, since calling SetValue on a null
        /// field would throw. Callers depend on this so that the properties work right after
        /// construction.
        /// </summary>
        private void _init()
        {
            // The channel identifier starts at 0, which is the lowest value the attributes allow.
            _ApuPhysicalChannelId = new Parameter<Int64>(this, "ApuPhysicalChannelId");
            _ApuPhysicalChannelId.SetValue(0);
            // The initial values set here (0.01, 100, 360, false, false) mirror the
            // DefaultValueAttribute strings on the matching properties. Changing a default means
            // updating both places.
            _ApuDapSampleTime = new Parameter<Double>(this, "ApuDapSampleTime");
            _ApuDapSampleTime.SetValue(0.01d);
            _ApuSimulationRate = new Parameter<Int64>(this, "ApuSimulationRate");
            _ApuSimulationRate.SetValue(100);
            _ApuRotationRange = new Parameter<Double>(this, "ApuRotationRange");
            _ApuRotationRange.SetValue(360d);
            _ApuGenerateOutputDapSignal = new Parameter<Boolean>(this, "ApuGenerateOutputDapSignal");
            _ApuGenerateOutputDapSignal.SetValue(false);
            _ApuChannelStartOnInit = new Parameter<Boolean>(this, "ApuChannelStartOnInit");
            _ApuChannelStartOnInit.SetValue(false);
            // Neither signal-reference Parameter gets a SetValue call. Their getters return
            // whatever a new Parameter<String> holds until a value is assigned.
            _ApuDapInputSignalRef = new Parameter<String>(this, "ApuDapInputSignalRef");
            _ApuDapOutputSignalRef = new Parameter<String>(this, "ApuDapOutputSignalRef");
        }
        #endregion

        /// <summary>
        /// The same static array is returned for every instance, so any caller that changes an
        /// element affects all ApuPhysicalChannel objects.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// There are eight entries, one per property, in the same order as the fields. Each entry
        /// holds a single definition path identical to that property's DefinitionRefAttribute, and
        /// the two reference properties use VIVAREFERENCE as their attributes do.
        /// </summary>
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("ApuPhysicalChannelId", EnumPropertyType.VIVAPARAMETER, new string[]{ "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuPhysicalChannelId" }),
            new ContainerPropertyInformation("ApuDapSampleTime", EnumPropertyType.VIVAPARAMETER, new string[]{ "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapSampleTime" }),
            new ContainerPropertyInformation("ApuSimulationRate", EnumPropertyType.VIVAPARAMETER, new string[]{ "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuSimulationRate" }),
            new ContainerPropertyInformation("ApuRotationRange", EnumPropertyType.VIVAPARAMETER, new string[]{ "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuRotationRange" }),
            new ContainerPropertyInformation("ApuGenerateOutputDapSignal", EnumPropertyType.VIVAPARAMETER, new string[]{ "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuGenerateOutputDapSignal" }),
            new ContainerPropertyInformation("ApuChannelStartOnInit", EnumPropertyType.VIVAPARAMETER, new string[]{ "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuChannelStartOnInit" }),
            new ContainerPropertyInformation("ApuDapInputSignalRef", EnumPropertyType.VIVAREFERENCE, new string[]{ "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapInputSignalRef" }),
            new ContainerPropertyInformation("ApuDapOutputSignalRef", EnumPropertyType.VIVAREFERENCE, new string[]{ "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapOutputSignalRef" }),
        };

        #region IModuleContainer
        /// <summary>
        /// These members are explicit interface implementations, so they can only be reached
        /// through an IModuleContainer-typed reference. Each one calls the base member directly.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            // Renaming is fully delegated to ContainerBase; this class adds no checks of its own.
            base.SetName(name);
        }
        
        /// <summary>
        /// The base CheckSetName result is returned unchanged, so a name that ContainerBase accepts
        /// is also accepted here.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// This is read-only through the interface. It exposes the base DefinitionReference, not
        /// the DefinitionRefAttribute string on this class.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both get and set pass through to base.Description, so the interface and the base class
        /// always show the same text.
        /// </summary>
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

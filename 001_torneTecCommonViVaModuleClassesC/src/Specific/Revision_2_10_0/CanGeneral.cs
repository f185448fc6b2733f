#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0 {
    
    
    /// <summary>
    /// CanGeneral
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
    [global::System.ComponentModel.DescriptionAttribute("This container contains the parameters related each CAN Driver Unit.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanGeneral")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.EDF)]
    public class CanGeneral : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ICanGeneral, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        /// <summary>
        /// Backing wrapper for CanDevErrorDetect; like every field below it is assigned only in
        /// _init, so it stays null until a constructor has run _init, and any property access
        /// before that would throw a NullReferenceException.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanDevErrorDetect;
        /// <summary>
        /// Wrapper for the enum setting; _init gives it an initial value, so reading the property
        /// right after construction yields that enum member.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanIfARVersion> _CanIfARVersion;
        /// <summary>
        /// Wrapper for the instance index; typed long although the declared range on the property
        /// is 0 to 255, so the type itself does not enforce that range.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanIndex;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanLPduReceiveCalloutFunction;
        /// <summary>
        /// Nullable double because the parameter is optional (lower multiplicity 0); the property
        /// can hold null.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<double>> _CanMainFunctionBusoffPeriod;
        /// <summary>
        /// Plain double, unlike the busoff and wakeup periods, because this period is mandatory
        /// (multiplicity 1..1); the property cannot express an absent value.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<double> _CanMainFunctionModePeriod;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<double>> _CanMainFunctionWakeupPeriod;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanMultiplexedTransmission;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanPublicIcomSupport;
        /// <summary>
        /// Nullable bool because this API switch is optional; _init writes no initial value into
        /// it.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<bool>> _CanSetBaudrateApi;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanSynchronousModeIndication;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<double> _CanTimeoutDuration;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<bool> _CanVersionInfoApi;
        /// <summary>
        /// Reference parameters are held as strings; the target definition they must point into is
        /// declared by the DestinationRef attribute on the property, not checked here.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanOsCounterRef;
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanSupportTTCANRef;
        /// <summary>
        /// Collection of child containers, typed both by the concrete class it holds and by the
        /// interface it hands out, so callers see only ICanMainFunctionRWPeriods elements.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<CanMainFunctionRWPeriods, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ICanMainFunctionRWPeriods> _CanMainFunctionRWPeriods;
        
        /// <summary>
        /// Creates an instance of class 'CanGeneral'.
        /// </summary>
        public CanGeneral()
        {
            // The base class is built with its default constructor here, so this instance starts
            // without the parent and name that the other constructor supplies; _init still runs so
            // all wrappers exist.
            _init();
        }
        
        /// <summary>
        /// Creates an instance of class 'CanGeneral'.
        /// </summary>
        /// <param name="parent">The parent of this instance.</param>
        /// <param name="name">The name of this instance.</param>
        public CanGeneral(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // The base constructor has already stored parent and name when this runs, so the
            // wrappers created in _init are attached to a container that is already placed in the
            // tree.
            _init();
        }
        
        /// <summary>
        /// The DefaultValue attribute is only descriptive text; the actual starting value comes
        /// from the SetValue(false) call in _init, so both must be changed together to keep them
        /// consistent.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public bool CanDevErrorDetect
        {
            get
            {
                // The property keeps no value of its own; every read goes through the wrapper, so
                // two reads can differ if the wrapper was set in between through any other path.
                return _CanDevErrorDetect.GetValue();
            }
            set
            {
                // Writes go straight to the wrapper without any check in this class; the pattern
                // is the same for every scalar property below.
                _CanDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        /// Declared default AR4_0_1 matches the value _init writes; its Origin attribute differs
        /// from most other parameters in this class, which declare AUTOSAR_ECUC.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Defines the Autosar Version of the CanIf module above this Can Driver Module")]
        [global::System.ComponentModel.DefaultValueAttribute("AR4_0_1")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanIfARVersion")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanIfARVersion CanIfARVersion
        {
            get
            {
                return _CanIfARVersion.GetValue();
            }
            set
            {
                _CanIfARVersion.SetValue(value);
            }
        }
        
        /// <summary>
        /// The Min and Max attributes declare 0 to 255 as metadata only; the setter below does not
        /// check them, so for example 300 reaches the wrapper unchanged and any range check must
        /// happen wherever these attributes are read.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it" +
            " shall have the Id 0.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanIndex")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public long CanIndex
        {
            get
            {
                // Returns whatever the wrapper holds; _init writes no initial value for this
                // parameter.
                return _CanIndex.GetValue();
            }
            set
            {
                _CanIndex.SetValue(value);
            }
        }
        
        /// <summary>
        /// Optional string parameter (lower multiplicity 0) with no initial value written by _init;
        /// the DefaultValue attribute here is an empty string rather than a real default.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter defines the existence and the name of a callout function that is call" +
            "ed after a successful")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public string CanLPduReceiveCalloutFunction
        {
            get
            {
                return _CanLPduReceiveCalloutFunction.GetValue();
            }
            set
            {
                _CanLPduReceiveCalloutFunction.SetValue(value);
            }
        }
        
        /// <summary>
        /// Optional, so the property is nullable; the Min attribute of 0 sets a lower bound only,
        /// and a value such as 0.005 means a 5 ms cycle given the unit in the description.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit" +
            " is seconds.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.FLOAT)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public global::System.Nullable<double> CanMainFunctionBusoffPeriod
        {
            get
            {
                // A null stored in the wrapper is passed through unchanged, which is how an unset
                // optional period appears to callers.
                return _CanMainFunctionBusoffPeriod.GetValue();
            }
            set
            {
                _CanMainFunctionBusoffPeriod.SetValue(value);
            }
        }
        
        /// <summary>
        /// Mandatory period with a Min of 0 and no Max; unlike the two optional periods around it
        /// this property cannot hold null, so a caller must always supply a number.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit i" +
            "s seconds.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.FLOAT)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public double CanMainFunctionModePeriod
        {
            get
            {
                // Reads the current period from the wrapper; no value is written into it by _init.
                return _CanMainFunctionModePeriod.GetValue();
            }
            set
            {
                _CanMainFunctionModePeriod.SetValue(value);
            }
        }
        
        /// <summary>
        /// Same shape as the busoff period: optional, nullable, lower bound 0, seconds as unit.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit" +
            " is seconds.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.FLOAT)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public global::System.Nullable<double> CanMainFunctionWakeupPeriod
        {
            get
            {
                // Returns null when no wakeup period has been set or when null was written
                // explicitly.
                return _CanMainFunctionWakeupPeriod.GetValue();
            }
            set
            {
                _CanMainFunctionWakeupPeriod.SetValue(value);
            }
        }
        
        /// <summary>
        /// Mandatory boolean, but _init sets no starting value and the DefaultValue attribute is
        /// empty, so what a fresh instance returns depends on the wrapper.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies if multiplexed transmission shall be supported.ON or OFF")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public bool CanMultiplexedTransmission
        {
            get
            {
                return _CanMultiplexedTransmission.GetValue();
            }
            set
            {
                _CanMultiplexedTransmission.SetValue(value);
            }
        }
        
        /// <summary>
        /// DefaultValue "false" matches the SetValue(false) in _init.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Selects support of Pretended Network features in Can driver.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public bool CanPublicIcomSupport
        {
            get
            {
                return _CanPublicIcomSupport.GetValue();
            }
            set
            {
                _CanPublicIcomSupport.SetValue(value);
            }
        }
        
        /// <summary>
        /// The attribute states a default of false, but _init writes nothing into this wrapper, so
        /// a fresh instance does not get false from this class; the nullable type is what lets the
        /// optional parameter stay unset.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("The support of the Can_SetBaudrate API is optional.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public global::System.Nullable<bool> CanSetBaudrateApi
        {
            get
            {
                // May return null for an unset value, so callers must handle the nullable result
                // instead of assuming false.
                return _CanSetBaudrateApi.GetValue();
            }
            set
            {
                _CanSetBaudrateApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// One of the two parameters whose Origin attribute differs from the AUTOSAR_ECUC used by
        /// most others; its declared default true matches the SetValue(true) in _init, the only
        /// boolean here that starts as true.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("\r\n                       Specifies whether the CanIf_ControllerModeIndication callback-function can be called directly from the Can_SetControllerMode function. \r\n                       If false, the CanIf_ControllerModeIndication will always be called asynchronously in the Can_MainFunction_Mode main function\r\n                    ")]
        [global::System.ComponentModel.DefaultValueAttribute("true")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public bool CanSynchronousModeIndication
        {
            get
            {
                // Returns true on a fresh instance because _init sets it, until a caller writes
                // false.
                return _CanSynchronousModeIndication.GetValue();
            }
            set
            {
                _CanSynchronousModeIndication.SetValue(value);
            }
        }
        
        /// <summary>
        /// Declared range 1E-6 to 65.535, which in seconds is 1 microsecond up to 65.535 seconds;
        /// these are metadata only and the setter does not clamp, so writing 0 is not rejected by
        /// this class.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies the maximum time for blocking function until a timeout is detected. Unit i" +
            "s seconds.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1E-6")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65.535")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.FLOAT)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public double CanTimeoutDuration
        {
            get
            {
                // Returns the wrapper's value; _init writes none for this mandatory parameter.
                return _CanTimeoutDuration.GetValue();
            }
            set
            {
                _CanTimeoutDuration.SetValue(value);
            }
        }
        
        /// <summary>
        /// DefaultValue "false" matches the SetValue(false) in _init.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Switches the Can_GetVersionInfo() API ON or OFF.")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD)]
        public bool CanVersionInfoApi
        {
            get
            {
                // Returns false on a fresh instance because of the value _init writes.
                return _CanVersionInfoApi.GetValue();
            }
            set
            {
                _CanVersionInfoApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Optional reference (lower multiplicity 0) stored as a string path; the DestinationRef
        /// attribute names the OsCounter definition it should point to, and reference properties
        /// carry no SymbolicNameValue attribute, unlike the standard ones.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter contains a reference to the OsCounter, which is used by the CAN drive" +
            "r.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanOsCounterRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MULTIPARENTREFERENCE)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanOsCounterRef
        {
            get
            {
                // Returns the stored reference string as is; this class does not resolve it to the
                // target container.
                return _CanOsCounterRef.GetValue();
            }
            set
            {
                _CanOsCounterRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Mandatory reference (1..1) into the CanIf configuration, also a multi-parent reference
        /// stored as a string; nothing here verifies that the path exists.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module conf" +
            "iguration.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterType(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.REFERENCE)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MULTIPARENTREFERENCE)]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfPrivateCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanSupportTTCANRef
        {
            get
            {
                // The returned string is whatever was last set, or the wrapper's unset value if
                // nothing was.
                return _CanSupportTTCANRef.GetValue();
            }
            set
            {
                _CanSupportTTCANRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// The child collection has a lower multiplicity of 0, so it may be empty; Browsable false
        /// hides this property from designers that honor that attribute.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanMainFunctionRWPeriods")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the parameter for configuring the period for cyclic call to" +
            " Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item" +
            ".")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanMainFunctionRWPeriods")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ICanMainFunctionRWPeriods> CanMainFunctionRWPeriods
        {
            // Getter only: callers cannot replace the collection, but they can change its contents
            // through the IContainers interface.
            get
            {
                // Returns the same collection object every call, so changes made through one
                // reference are seen through all others.
                return _CanMainFunctionRWPeriods;
            }
        }
        
        /// <summary>
        /// Builds every wrapper and the child collection, then writes initial values for five of
        /// them: CanDevErrorDetect, CanIfARVersion, CanPublicIcomSupport,
        /// CanSynchronousModeIndication and CanVersionInfoApi; all other parameters are created
        /// without a value.
        /// </summary>
        private void _init()
        {
            // Each wrapper receives this container as owner and a name string equal to its
            // property name and to the last segment of its definition path; a typo here would let
            // the name drift from the property and its table entry.
            this._CanDevErrorDetect = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanDevErrorDetect");
            // SetValue must follow the construction on the line above; calling it first would hit
            // a null field.
            this._CanDevErrorDetect.SetValue(false);
            this._CanIfARVersion = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanIfARVersion>(this, "CanIfARVersion");
            // Writes the same enum member that the property's DefaultValue attribute names.
            this._CanIfARVersion.SetValue(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumCanIfARVersion.AR4_0_1);
            // No SetValue follows for this mandatory index, so a fresh instance has no index
            // assigned by this class.
            this._CanIndex = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIndex");
            this._CanLPduReceiveCalloutFunction = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanLPduReceiveCalloutFunction");
            this._CanMainFunctionBusoffPeriod = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<double>>(this, "CanMainFunctionBusoffPeriod");
            this._CanMainFunctionModePeriod = new global::torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "CanMainFunctionModePeriod");
            this._CanMainFunctionWakeupPeriod = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<double>>(this, "CanMainFunctionWakeupPeriod");
            this._CanMultiplexedTransmission = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanMultiplexedTransmission");
            this._CanPublicIcomSupport = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanPublicIcomSupport");
            // Initial false, matching the attribute on the property.
            this._CanPublicIcomSupport.SetValue(false);
            // Created without a value although the attribute states false; see the property.
            this._CanSetBaudrateApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Nullable<bool>>(this, "CanSetBaudrateApi");
            this._CanSynchronousModeIndication = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanSynchronousModeIndication");
            // The only boolean here started as true, matching its attribute.
            this._CanSynchronousModeIndication.SetValue(true);
            this._CanTimeoutDuration = new global::torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "CanTimeoutDuration");
            this._CanVersionInfoApi = new global::torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "CanVersionInfoApi");
            // Initial false, matching the attribute.
            this._CanVersionInfoApi.SetValue(false);
            // The two reference wrappers are created without values; they are filled only when a
            // caller sets the path.
            this._CanOsCounterRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanOsCounterRef");
            this._CanSupportTTCANRef = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanSupportTTCANRef");
            // The child collection is created with this container as owner; it starts empty
            // because _init adds no elements.
            this._CanMainFunctionRWPeriods = new global::torneTec.CmnEcuConfigBaseServices.Containers<CanMainFunctionRWPeriods, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ICanMainFunctionRWPeriods>(this, false);
        }
        
        /// <summary>
        /// Returns the static table below, so every instance reports the same shared array rather
        /// than a copy.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // The table is built once when the type is initialized, before any instance exists.
            return propertyInformation;
        }
        /// <summary>
        /// Sixteen entries, one per public property and in the same order as they are declared:
        /// thirteen STANDARD, two MULTIPARENTREFERENCE for the reference strings and one CONTAINER
        /// for the child collection; each kind matches the PropertyType attribute on its property,
        /// and a property added or removed above needs a matching change here.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanDevErrorDetect", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanIfARVersion", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanIfARVersion"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanIndex", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanIndex"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanLPduReceiveCalloutFunction", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanMainFunctionBusoffPeriod", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanMainFunctionModePeriod", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanMainFunctionWakeupPeriod", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanMultiplexedTransmission", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanPublicIcomSupport", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanSetBaudrateApi", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanSynchronousModeIndication", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanTimeoutDuration", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanVersionInfoApi", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.STANDARD, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanOsCounterRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MULTIPARENTREFERENCE, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanOsCounterRef"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanSupportTTCANRef", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.MULTIPARENTREFERENCE, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"CanMainFunctionRWPeriods", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods"})};

        /// <summary>
        /// Explicit interface member: it is reachable only through an IModuleContainer reference,
        /// and it passes the name to the base class without any check of its own.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            // Renaming is left entirely to the base implementation; callers wanting to test a name
            // first can use CheckSetName below.
            base.SetName(name);
        }
        /// <summary>
        /// Returns the base class verdict unchanged, so the rules for an acceptable name are those
        /// of the base class.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Exposes the base definition reference through the interface without change.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        /// <summary>
        /// Read and write both go to the base Description, so setting it through the interface
        /// changes the same value the base class holds.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                // No value is cached here; each read returns the current base value.
                return base.Description;
            }
            set
            {
                // The new value is stored in the base class as given, with no check in this class.
                base.Description = value;
            }
        }
    }
}
#pragma warning restore 1591

/*
 * Holds the general SPI configuration as a set of named parameter objects, one per setting, each
 * owned by this container. Both constructors run _init, which creates every Parameter field with
 * this container as owner and the setting's name. It gives only SpiDevErrorDetect and
 * SpiVersionInfoApi a starting value, false. Each scalar property reads and writes through its
 * field's GetValue and SetValue, and the header-file setting exposes its collection object itself.
 * A static table pairs each setting name with its definition path for GetPropertyInformation, and
 * the IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
	
    /// <summary>
    /// General configuration settings for SPI-Handler
    /// </summary>
    [Category("SpiGeneral"), 
    UUIDAttribute("DSECUC:c5c72683-2665-4856-8376-1b9bc7f9141f"), 
    Description("General configuration settings for SPI-Handler"), 
    ShortNameAttribute("SpiGeneral"), 
    LowerMultiplicityAttribute("1"), 
    UpperMultiplicityAttribute("1"), 
    DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral"), 
    ContainerTypeAttribute(EnumContainerType.Container), 
    GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), 
    Browsable(false)]
    public class SpiGeneral : ContainerBase, ISpiGeneral
    {
        /// <summary>
        /// Backing store for SpiCancelApi. Like every field in this class it is null until _init
        /// runs, so any property read before _init would throw NullReferenceException; both
        /// constructors call _init to prevent that.
        /// </summary>
        private Parameter<bool> _SpiCancelApi;
        
        /// <summary>
        /// Integer setting whose attributes bound it to 0 through 2. It is stored as long, like
        /// every IntegerParameterDef setting here.
        /// </summary>
        private Parameter<long> _SpiChannelBuffersAllowed;
        
        /// <summary>
        /// _init gives this field false, matching its DefaultValue("false") attribute.
        /// </summary>
        private Parameter<bool> _SpiDevErrorDetect;
        
        private Parameter<bool> _SpiHwStatusApi;
        
        private Parameter<bool> _SpiInterruptibleSeqAllowed;
        
        /// <summary>
        /// Second 0 to 2 integer setting, held as long like _SpiChannelBuffersAllowed.
        /// </summary>
        private Parameter<long> _SpiLevelDelivered;
        
        /// <summary>
        /// Nullable because the setting has lower multiplicity 0, so it can hold no value at all;
        /// null passes through the property in both directions.
        /// </summary>
        private Parameter<Nullable<double>> _SpiMainFunctionPeriod;
        
        private Parameter<bool> _SpiSupportConcurrentSyncTransmit;
        
        /// <summary>
        /// A Parameters collection rather than a single Parameter, since the setting allows zero or
        /// more header names with no upper limit, as the "[0...inf]" display name shows.
        /// </summary>
        private Parameters<string> _SpiUserCallbackHeaderFile;
        
        /// <summary>
        /// _init also gives this field false, like _SpiDevErrorDetect.
        /// </summary>
        private Parameter<bool> _SpiVersionInfoApi;
        
        public SpiGeneral() : 
                base()
        {
            // Creates all parameter objects; skipping it would leave every backing field null.
            _init();
        }
        
        public SpiGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            // Runs after base(parent, name) has finished, so each Parameter is created with an
            // owner that the base class has already built.
            _init();
        }
        
        /// <summary>
        /// Switches the Spi_Cancel function ON or OFF.
        /// </summary>
        [Category("SpiGeneral"), 
        Description("Switches the Spi_Cancel function ON or OFF."), 
        DefaultValue(""), 
        OriginAttribute("AUTOSAR_ECUC"), 
        LowerMultiplicityAttribute("1"), 
        UpperMultiplicityAttribute("1"), 
        DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi"), 
        SymbolicNameValueAttribute(false), 
        ParameterTypeAttribute(EnumParameterType.BooleanParameterDef), 
        PropertyTypeAttribute(EnumPropertyType.MultipleValues)]
        public bool SpiCancelApi
        {
            get
            {
                // No value is written to this parameter in _init, so what a read returns before
                // the first write depends on Parameter<bool>.GetValue.
                return this._SpiCancelApi.GetValue();
            }
            set
            {
                // Writes straight through to the parameter object; this class does no validation.
                this._SpiCancelApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Selects the SPI Handler/Driver Channel Buffers usage allowed and
        /// </summary>
        [Category("SpiGeneral"), 
        Description("Selects the SPI Handler/Driver Channel Buffers usage allowed and"), 
        DefaultValue(""), 
        OriginAttribute("AUTOSAR_ECUC"), 
        LowerMultiplicityAttribute("1"), 
        UpperMultiplicityAttribute("1"), 
        DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed"), 
        MinValueAttribute("0"), 
        MaxValueAttribute("2"), 
        SymbolicNameValueAttribute(false), 
        ParameterTypeAttribute(EnumParameterType.IntegerParameterDef), 
        PropertyTypeAttribute(EnumPropertyType.MultipleValues)]
        public long SpiChannelBuffersAllowed
        {
            get
            {
                // Passes on the stored long unchanged; the 0 to 2 bound exists only in the
                // attributes above.
                return this._SpiChannelBuffersAllowed.GetValue();
            }
            set
            {
                // No range check here: a value such as 5 reaches SetValue unchanged.
                this._SpiChannelBuffersAllowed.SetValue(value);
            }
        }
        
        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [Category("SpiGeneral"), 
        Description("Switches the development error detection and notification on or off."), 
        DefaultValue("false"), 
        OriginAttribute("AUTOSAR_ECUC"), 
        LowerMultiplicityAttribute("1"), 
        UpperMultiplicityAttribute("1"), 
        DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect"), 
        SymbolicNameValueAttribute(false), 
        ParameterTypeAttribute(EnumParameterType.BooleanParameterDef), 
        PropertyTypeAttribute(EnumPropertyType.MultipleValues)]
        public bool SpiDevErrorDetect
        {
            get
            {
                // Reads false until something writes it, because _init stores false.
                return this._SpiDevErrorDetect.GetValue();
            }
            set
            {
                // Overwrites the false that _init stored.
                this._SpiDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        /// Switches the Spi_GetHWUnitStatus function ON or OFF.
        /// </summary>
        [Category("SpiGeneral"), 
        Description("Switches the Spi_GetHWUnitStatus function ON or OFF."), 
        DefaultValue(""), 
        OriginAttribute("AUTOSAR_ECUC"), 
        LowerMultiplicityAttribute("1"), 
        UpperMultiplicityAttribute("1"), 
        DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi"), 
        SymbolicNameValueAttribute(false), 
        ParameterTypeAttribute(EnumParameterType.BooleanParameterDef), 
        PropertyTypeAttribute(EnumPropertyType.MultipleValues)]
        public bool SpiHwStatusApi
        {
            get
            {
                // Like SpiCancelApi, this has no starting value from _init.
                return this._SpiHwStatusApi.GetValue();
            }
            set
            {
                // Direct pass-through to SetValue.
                this._SpiHwStatusApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Switches the Interruptible Sequences handling functionality ON or OFF.
        /// </summary>
        [Category("SpiGeneral"), 
        Description("Switches the Interruptible Sequences handling functionality ON or OFF."), 
        DefaultValue(""), 
        OriginAttribute("AUTOSAR_ECUC"), 
        LowerMultiplicityAttribute("1"), 
        UpperMultiplicityAttribute("1"), 
        DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed"), 
        SymbolicNameValueAttribute(false), 
        ParameterTypeAttribute(EnumParameterType.BooleanParameterDef), 
        PropertyTypeAttribute(EnumPropertyType.MultipleValues)]
        public bool SpiInterruptibleSeqAllowed
        {
            get
            {
                // No starting value is set in _init, so the first read depends on the parameter
                // object.
                return this._SpiInterruptibleSeqAllowed.GetValue();
            }
            set
            {
                // Direct pass-through with no check.
                this._SpiInterruptibleSeqAllowed.SetValue(value);
            }
        }
        
        /// <summary>
        /// Selects the SPI Handler/Driver level of scalable functionality that is
        /// </summary>
        [Category("SpiGeneral"), 
        Description("Selects the SPI Handler/Driver level of scalable functionality that is"), 
        DefaultValue(""), 
        OriginAttribute("AUTOSAR_ECUC"), 
        LowerMultiplicityAttribute("1"), 
        UpperMultiplicityAttribute("1"), 
        DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered"), 
        MinValueAttribute("0"), 
        MaxValueAttribute("2"), 
        SymbolicNameValueAttribute(false), 
        ParameterTypeAttribute(EnumParameterType.IntegerParameterDef), 
        PropertyTypeAttribute(EnumPropertyType.MultipleValues)]
        public long SpiLevelDelivered
        {
            get
            {
                // Same 0 to 2 attribute bound as SpiChannelBuffersAllowed.
                return this._SpiLevelDelivered.GetValue();
            }
            set
            {
                // Like SpiChannelBuffersAllowed, the value is not range-checked here.
                this._SpiLevelDelivered.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter defines the cycle time of the function Spi_MainFunction_Handling in seconds. The parameter is not used by the driver it self, but it is used by upper layer.
        /// </summary>
        [Category("SpiGeneral"), 
        Description("This parameter defines the cycle time of the function Spi_MainFunction_Handling in seconds. The parameter is not used by the driver it self, but it is used by upper layer."), 
        DefaultValue("0.01"), 
        OriginAttribute("AUTOSAR_ECUC"), 
        LowerMultiplicityAttribute("0"), 
        UpperMultiplicityAttribute("1"), 
        DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod"), 
        MinValueAttribute("0"), 
        SymbolicNameValueAttribute(false), 
        ParameterTypeAttribute(EnumParameterType.FloatParameterDef), 
        PropertyTypeAttribute(EnumPropertyType.MultipleValues)]
        public Nullable<double> SpiMainFunctionPeriod
        {
            get
            {
                // Can yield null, so callers must test HasValue before treating it as seconds. A
                // 10 ms cycle would read as 0.01. _init writes no value into this parameter.
                return this._SpiMainFunctionPeriod.GetValue();
            }
            set
            {
                // Accepts null to leave the setting without a value. The MinValueAttribute of 0 is
                // not enforced here, so a negative period reaches SetValue unchanged.
                this._SpiMainFunctionPeriod.SetValue(value);
            }
        }
        
        /// <summary>
        /// Specifies whether concurrent Spi_SyncTransmit() calls for different sequences shall be configurable.
        /// </summary>
        [Category("SpiGeneral"), 
        Description("Specifies whether concurrent Spi_SyncTransmit() calls for different sequences shall be configurable."), 
        DefaultValue(""), 
        OriginAttribute("AUTOSAR_ECUC"), 
        LowerMultiplicityAttribute("1"), 
        UpperMultiplicityAttribute("1"), 
        DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit"), 
        SymbolicNameValueAttribute(false), 
        ParameterTypeAttribute(EnumParameterType.BooleanParameterDef), 
        PropertyTypeAttribute(EnumPropertyType.MultipleValues)]
        public bool SpiSupportConcurrentSyncTransmit
        {
            get
            {
                // No starting value from _init, like the other unset booleans.
                return this._SpiSupportConcurrentSyncTransmit.GetValue();
            }
            set
            {
                // Direct pass-through to SetValue.
                this._SpiSupportConcurrentSyncTransmit.SetValue(value);
            }
        }
        
        /// <summary>
        /// Header file name which will be included by the Spi.
        /// The value of this parameter shall be used as h-char-sequence or q-char-sequence according to ISO C90 section 6.10.2 source file inclusion.
        /// The parameter value MUST NOT represent a path, since ISO C90 does not specify how such a path is treated (i.e., this is implementation defined (and additionally depends on the operating system and the underlying file system)).
        /// </summary>
        [Category("SpiGeneral"), 
        Description("Header file name which will be included by the Spi. The value of this parameter shall be used as h-char-sequence or q-char-sequence according to ISO C90 section 6.10.2 source file inclusion. The parameter value MUST NOT represent a path, since ISO C90 does not specify how such a path is treated (i.e., this is implementation defined (and additionally depends on the operating system and the underlying file system))."), 
        DefaultValue(""), 
        OriginAttribute("AUTOSAR_ECUC"), 
        LowerMultiplicityAttribute("0"), 
        UpperMultiplicityAttribute(""), 
        DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile"), 
        TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter)), 
        DisplayName("SpiUserCallbackHeaderFile [0...inf]"), 
        SymbolicNameValueAttribute(false), 
        ParameterTypeAttribute(EnumParameterType.StringParameterDef), 
        PropertyTypeAttribute(EnumPropertyType.MultipleValues)]
        public IParameters<string> SpiUserCallbackHeaderFile
        {
            get
            {
                // Returns the very object held in the field, so callers add, remove or change
                // header names on it directly. Without a setter, the collection itself cannot be
                // replaced.
                return this._SpiUserCallbackHeaderFile;
            }
        }
        
        /// <summary>
        /// Switches the Spi_GetVersionInfo function ON or OFF.
        /// </summary>
        [Category("SpiGeneral"), 
        Description("Switches the Spi_GetVersionInfo function ON or OFF."), 
        DefaultValue("false"), 
        OriginAttribute("AUTOSAR_ECUC"), 
        LowerMultiplicityAttribute("1"), 
        UpperMultiplicityAttribute("1"), 
        DefinitionRefAttribute("/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi"), 
        SymbolicNameValueAttribute(false), 
        ParameterTypeAttribute(EnumParameterType.BooleanParameterDef), 
        PropertyTypeAttribute(EnumPropertyType.MultipleValues)]
        public bool SpiVersionInfoApi
        {
            get
            {
                // Reads false until written, because _init stores false.
                return this._SpiVersionInfoApi.GetValue();
            }
            set
            {
                // Overwrites the false that _init stored.
                this._SpiVersionInfoApi.SetValue(value);
            }
        }
        
        private void _init()
        {
            // Each name string here equals its property name and the first argument of its
            // propertyInformation entry. Keep all three in step when adding or renaming a setting.
            this._SpiCancelApi = new Parameter<bool>(this, "SpiCancelApi");
            this._SpiChannelBuffersAllowed = new Parameter<long>(this, "SpiChannelBuffersAllowed");
            this._SpiDevErrorDetect = new Parameter<bool>(this, "SpiDevErrorDetect");
            // Only this parameter and SpiVersionInfoApi get a value in _init, both false as their
            // DefaultValue attributes state. Every other parameter keeps whatever state its
            // constructor gives it.
            this._SpiDevErrorDetect.SetValue(false);
            this._SpiHwStatusApi = new Parameter<bool>(this, "SpiHwStatusApi");
            this._SpiInterruptibleSeqAllowed = new Parameter<bool>(this, "SpiInterruptibleSeqAllowed");
            this._SpiLevelDelivered = new Parameter<long>(this, "SpiLevelDelivered");
            // Created empty; the DefaultValue of 0.01 in this property's attribute is not written
            // here.
            this._SpiMainFunctionPeriod = new Parameter<Nullable<double>>(this, "SpiMainFunctionPeriod");
            this._SpiSupportConcurrentSyncTransmit = new Parameter<bool>(this, "SpiSupportConcurrentSyncTransmit");
            // Collection form of the header-file setting, created alongside the single-value
            // parameters.
            this._SpiUserCallbackHeaderFile = new Parameters<string>(this, "SpiUserCallbackHeaderFile", false);
            this._SpiVersionInfoApi = new Parameter<bool>(this, "SpiVersionInfoApi");
            // Set right after construction, in the same way as _SpiDevErrorDetect.
            this._SpiVersionInfoApi.SetValue(false);
        }
        
        /// <summary>
        /// Shared by every instance and built once per type. It holds one entry per setting, in
        /// property order, each pairing a property name with its single definition path.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = {
                new ContainerPropertyInformation("SpiCancelApi", EnumPropertyType.MultipleValues, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi"}),
                new ContainerPropertyInformation("SpiChannelBuffersAllowed", EnumPropertyType.MultipleValues, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed"}),
                new ContainerPropertyInformation("SpiDevErrorDetect", EnumPropertyType.MultipleValues, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect"}),
                new ContainerPropertyInformation("SpiHwStatusApi", EnumPropertyType.MultipleValues, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi"}),
                new ContainerPropertyInformation("SpiInterruptibleSeqAllowed", EnumPropertyType.MultipleValues, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed"}),
                new ContainerPropertyInformation("SpiLevelDelivered", EnumPropertyType.MultipleValues, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered"}),
                new ContainerPropertyInformation("SpiMainFunctionPeriod", EnumPropertyType.MultipleValues, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod"}),
                new ContainerPropertyInformation("SpiSupportConcurrentSyncTransmit", EnumPropertyType.MultipleValues, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit"}),
                new ContainerPropertyInformation("SpiUserCallbackHeaderFile", EnumPropertyType.MultipleValues, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile"}),
                new ContainerPropertyInformation("SpiVersionInfoApi", EnumPropertyType.MultipleValues, new string[] {
                            "/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi"})};
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Hands out the same static array on every call and for every instance.
            return propertyInformation;
        }
        
        /// <summary>
        /// From here on, the explicit IModuleContainer members only forward to ContainerBase and
        /// add no behaviour. They can be reached only through an IModuleContainer reference.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            // The result comes entirely from the base class check.
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                // Forwards the base definition reference unchanged.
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
                // Writes go straight to the base Description.
                base.Description = value;
            }
        }
    }
}

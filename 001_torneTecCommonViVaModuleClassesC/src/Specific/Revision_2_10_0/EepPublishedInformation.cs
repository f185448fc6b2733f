#pragma warning disable CS1591
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    
    
    /// <summary>
    /// Published EEPROM information
    ///          (...)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
    [global::System.ComponentModel.DescriptionAttribute("Additional published parameters not covered by CommonPublishedInformation container.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepPublishedInformation")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Mixed)]
    public class EepPublishedInformation : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IEepPublishedInformation, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        
        /// <summary>
        /// Backing Parameter for EepAllowedWriteCycles; like the other ten Parameter fields it is
        /// null until _init assigns it, so every property accessor relies on a constructor having
        /// run _init first.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepAllowedWriteCycles;
        
        /// <summary>
        /// One of only two floating-point parameters, the other being _EepWriteTime; its property
        /// declares a minimum of 0 and no maximum.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<double> _EepEraseTime;
        
        /// <summary>
        /// Backs EepEraseUnitSize; _init gives it the name "EepEraseUnitSize", the same string used
        /// in propertyInformation and in the DefinitionRef path.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepEraseUnitSize;
        
        /// <summary>
        /// Backs EepEraseValue, the only parameter whose declared range is 0 to 255 rather than 0
        /// to 4294967295.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepEraseValue;
        
        /// <summary>
        /// Backs EepMinimumAddressType, an integer parameter with the declared range 0 to
        /// 4294967295.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepMinimumAddressType;
        
        /// <summary>
        /// Backs EepMinimumLengthType, declared with the same 0 to 4294967295 range as the
        /// address-type field above it.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepMinimumLengthType;
        
        /// <summary>
        /// Backs EepReadUnitSize, an integer parameter declared in bytes with range 0 to
        /// 4294967295.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepReadUnitSize;
        
        /// <summary>
        /// Backs EepSpecifiedEraseCycles; the value is held as a long like the other integer
        /// parameters.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepSpecifiedEraseCycles;
        
        /// <summary>
        /// Backs EepTotalSize, the EEPROM size in bytes, declared with range 0 to 4294967295.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepTotalSize;
        
        /// <summary>
        /// Second of the two Parameter&lt;double&gt; fields, paired in kind with _EepEraseTime.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<double> _EepWriteTime;
        
        /// <summary>
        /// Last of the eleven fields; the order here, in _init and in propertyInformation is the
        /// same alphabetical order, which keeps the three lists easy to compare when one of them
        /// changes.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepWriteUnitSize;
        
        /// <summary>
        /// One static array shared by every instance, one entry per property: the property name,
        /// EnumPropertyType.Local and a one-element array holding the definition path. Each path
        /// equals the DefinitionRefAttribute on the property with that name, for example
        /// "EepTotalSize" pairs with "/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize".
        /// Adding or renaming a property means changing its entry here, its attribute and its line
        /// in _init together, or the names stop lining up.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EepAllowedWriteCycles", EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles"}),
                new ContainerPropertyInformation("EepEraseTime", EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime"}),
                new ContainerPropertyInformation("EepEraseUnitSize", EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize"}),
                new ContainerPropertyInformation("EepEraseValue", EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue"}),
                new ContainerPropertyInformation("EepMinimumAddressType", EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType"}),
                new ContainerPropertyInformation("EepMinimumLengthType", EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType"}),
                new ContainerPropertyInformation("EepReadUnitSize", EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize"}),
                new ContainerPropertyInformation("EepSpecifiedEraseCycles", EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles"}),
                new ContainerPropertyInformation("EepTotalSize", EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize"}),
                new ContainerPropertyInformation("EepWriteTime", EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime"}),
                new ContainerPropertyInformation("EepWriteUnitSize", EnumPropertyType.Local, new string[] {
                        "/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize"})};
        
        /// <summary>
        /// Parameterless constructor; the base part comes from ContainerBase's parameterless
        /// constructor, so this code sets no parent and no name.
        /// </summary>
        public EepPublishedInformation()
        {
            // Without this call every Parameter field stays null and the first property access
            // throws a NullReferenceException.
            this._init();
        }
        
        /// <summary>
        /// Builds the container under the given parent with the given name; C# runs base(parent,
        /// name) before this body, so the base part is set up by the time _init passes this to each
        /// Parameter.
        /// </summary>
        public EepPublishedInformation(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // Same initialisation as the parameterless constructor; any new constructor must also
            // call _init, or the properties cannot be used.
            this._init();
        }
        
        /// <summary>
        /// Specified maximum number of write cycles under worst case conditions of specific EEPROM hardware (e.g. +90°C)
        ///          (...)
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Specified maximum number of write cycles under worst case conditions of specific" +
            " EEPROM hardware (e.g. +90°C)")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepAllowedWriteCycles")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public long EepAllowedWriteCycles
        {
            get
            {
                // The result is whatever Parameter<long>.GetValue returns; what that is for a
                // value never set is decided by Parameter, not by this class.
                return this._EepAllowedWriteCycles.GetValue();
            }
            set
            {
                // The value is handed to SetValue unchanged; the MinValue 0 and MaxValue
                // 4294967295 attributes are not checked in this accessor. 4294967295 is 2^32 - 1,
                // which a long holds but an int, topping out at 2147483647, could not.
                this._EepAllowedWriteCycles.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maximum time for erasing one EEPROM data unit.
        ///          (...)
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Maximum time for erasing one EEPROM data unit.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseTime")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public double EepEraseTime
        {
            get
            {
                // Returns the stored double through Parameter<double>.GetValue, matching the Float
                // ParameterTypeAttribute on this property.
                return this._EepEraseTime.GetValue();
            }
            set
            {
                // EepEraseTime declares only a MinValue of 0; the double given here reaches
                // SetValue as is.
                this._EepEraseTime.SetValue(value);
            }
        }
        
        /// <summary>
        /// Size of smallest erasable EEPROM data unit in bytes.
        ///          (...)
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Size of smallest erasable EEPROM data unit in bytes.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseUnitSize")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public long EepEraseUnitSize
        {
            get
            {
                // Reads the erase unit size in bytes from its Parameter<long>.
                return this._EepEraseUnitSize.GetValue();
            }
            set
            {
                // Forwards to SetValue; the declared range 0 to 4294967295 is not tested here.
                this._EepEraseUnitSize.SetValue(value);
            }
        }
        
        /// <summary>
        /// Value of an erased EEPROM cell.
        ///          (...)
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Value of an erased EEPROM cell.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepEraseValue")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public long EepEraseValue
        {
            get
            {
                // Returns the erased-cell value as a long although its declared range 0 to 255
                // would fit a byte.
                return this._EepEraseValue.GetValue();
            }
            set
            {
                // The value passes to SetValue unchanged: 255 lies inside the declared range, 256
                // lies outside it, and this setter forwards either.
                this._EepEraseValue.SetValue(value);
            }
        }
        
        /// <summary>
        /// Minimum expected size of Eep_AddressType.
        ///          (...)
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Minimum expected size of Eep_AddressType.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumAddressType")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public long EepMinimumAddressType
        {
            get
            {
                // Reads the minimum address type value from its Parameter<long>.
                return this._EepMinimumAddressType.GetValue();
            }
            set
            {
                // Forwards the value to SetValue; the declared limits are carried by the
                // attributes, not enforced in this accessor.
                this._EepMinimumAddressType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Minimum expected size of Eep_LengthType.
        ///          (...)
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Minimum expected size of Eep_LengthType.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepMinimumLengthType")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public long EepMinimumLengthType
        {
            get
            {
                // Reads the minimum length type value from its Parameter<long>.
                return this._EepMinimumLengthType.GetValue();
            }
            set
            {
                // Forwards to SetValue without a range check of its own.
                this._EepMinimumLengthType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Size of smallest readable EEPROM data unit in bytes.
        ///          (...)
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Size of smallest readable EEPROM data unit in bytes.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepReadUnitSize")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public long EepReadUnitSize
        {
            get
            {
                // Reads the smallest readable unit size in bytes.
                return this._EepReadUnitSize.GetValue();
            }
            set
            {
                // Hands the value to SetValue; limits 0 to 4294967295 come only from the
                // attributes.
                this._EepReadUnitSize.SetValue(value);
            }
        }
        
        /// <summary>
        /// Number of erase cycles specified for the EEP device (usually given in the device data
        /// sheet).
        ///          (...)
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Number of erase cycles specified for the EEP device (usually given in the device " +
            "data sheet).")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepSpecifiedEraseCycles")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public long EepSpecifiedEraseCycles
        {
            get
            {
                // Reads the specified erase cycle count from its Parameter<long>.
                return this._EepSpecifiedEraseCycles.GetValue();
            }
            set
            {
                // Forwards the count unchanged to SetValue.
                this._EepSpecifiedEraseCycles.SetValue(value);
            }
        }
        
        /// <summary>
        /// Total size of EEPROM in bytes.
        ///          (...)
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Total size of EEPROM in bytes.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepTotalSize")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public long EepTotalSize
        {
            get
            {
                // Returns the total EEPROM size in bytes as stored in the Parameter.
                return this._EepTotalSize.GetValue();
            }
            set
            {
                // Forwards to SetValue; a size of 4294967296 bytes would exceed the declared
                // maximum by one, but this setter does not test it.
                this._EepTotalSize.SetValue(value);
            }
        }
        
        /// <summary>
        /// Maximum time for writing one EEPROM data unit.
        ///          (...)
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Maximum time for writing one EEPROM data unit.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteTime")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public double EepWriteTime
        {
            get
            {
                // Returns the write time double from its Parameter<double>.
                return this._EepWriteTime.GetValue();
            }
            set
            {
                // Like EepEraseTime, declares a MinValue of 0 and no maximum, and passes the value
                // on unchanged.
                this._EepWriteTime.SetValue(value);
            }
        }
        
        /// <summary>
        /// Size of smallest writeable EEPROM data unit in bytes.
        ///          (...)
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
        [global::System.ComponentModel.DescriptionAttribute("Size of smallest writeable EEPROM data unit in bytes.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation/EepWriteUnitSize")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Local)]
        public long EepWriteUnitSize
        {
            get
            {
                // Reads the smallest writeable unit size in bytes.
                return this._EepWriteUnitSize.GetValue();
            }
            set
            {
                // Forwards to SetValue; the declared range is not checked in this accessor.
                this._EepWriteUnitSize.SetValue(value);
            }
        }
        
        /// <summary>
        /// Creates all eleven Parameter objects, each owned by this container and named exactly
        /// like its property, and is called once from each constructor. Calling it a second time
        /// would point every field at a fresh Parameter instead of the ones created before.
        /// </summary>
        private void _init()
        {
            // This name string must stay equal to the property name and to the
            // "EepAllowedWriteCycles" entry in propertyInformation.
            this._EepAllowedWriteCycles = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepAllowedWriteCycles");
            // Parameter<double> is used here and for EepWriteTime, the two properties marked
            // Float; the other nine are Parameter<long>, matching their Integer marking.
            this._EepEraseTime = new global::torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "EepEraseTime");
            this._EepEraseUnitSize = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepEraseUnitSize");
            // The EepEraseValue Parameter is a Parameter<long> even though its declared range
            // stops at 255.
            this._EepEraseValue = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepEraseValue");
            this._EepMinimumAddressType = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepMinimumAddressType");
            this._EepMinimumLengthType = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepMinimumLengthType");
            this._EepReadUnitSize = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepReadUnitSize");
            this._EepSpecifiedEraseCycles = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepSpecifiedEraseCycles");
            this._EepTotalSize = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepTotalSize");
            // Second Parameter<double>; changing its type would also require changing the double
            // property that reads and writes it.
            this._EepWriteTime = new global::torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "EepWriteTime");
            // Last assignment; once it runs every property accessor has a Parameter to forward to.
            this._EepWriteUnitSize = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepWriteUnitSize");
        }
        
        /// <summary>
        /// Overrides the ContainerBase member and returns the static array itself, with no copy, so
        /// every instance hands out the same eleven entries in the same order.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #region IModuleContainer implementation
        /// <summary>
        /// Explicit interface implementation, reachable only through an IModuleContainer reference;
        /// it forwards to ContainerBase.SetName.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Returns what ContainerBase.CheckSetName decides for the name; this class adds no rule of
        /// its own.
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Read-only through the interface; the value is taken from
        /// ContainerBase.DefinitionReference.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both get and set go straight to ContainerBase.Description, so the interface and the base
        /// class use the same property.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
#pragma warning restore CS1591

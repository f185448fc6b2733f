/*
 * Holds the flash driver's runtime configuration set as a configuration container with eleven
 * typed parameter objects and two child-container holders. Both constructors build all of them
 * through _init. Every public value property reads and writes through its parameter object's
 * GetValue and SetValue, so the properties store nothing themselves. The two child holders are
 * exposed read-only: the external-driver holder as a collection, and the sector list unwrapped to
 * its single item. A static property table reports each member's kind and definition path, and
 * explicit IModuleContainer members relay naming and description to the base container.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    // This file has been built automatically. Do not change!
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    ///Container for runtime configuration parameters of the flash driver.
    ///</summary>
    /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
    [ShortName("FlsConfigSet")]
    [global::System.ComponentModel.CategoryAttribute("FlsConfigSet")]
    [global::System.ComponentModel.DescriptionAttribute("Container for runtime configuration parameters of the flash driver.")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet")]
    [ContainerType(EnumContainerType.Container)]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public class FlsConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsConfigSet, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        /// <summary>
        /// Each of the eleven Parameter&lt;T&gt; fields is created in _init with this container as
        /// owner and its own short name. Each is the only storage behind the matching public
        /// property. Nothing outside _init assigns these fields, so after construction they keep
        /// the same objects for the life of the set.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsAcErase;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsAcWrite;
        /// <summary>
        /// This is a double rather than a long because the property declares a Float parameter
        /// type. Only a lower bound of 0 is declared for it; there is no MaxValueAttribute.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _FlsCallCycle;
        /// <summary>
        /// This is the only parameter that _init gives a value. It gets MEMIF_MODE_SLOW, the same
        /// mode its DefaultValueAttribute names.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumFlsDefaultMode> _FlsDefaultMode;
        /// <summary>
        /// Both notification parameters hold a symbolic name as a string and declare lower
        /// multiplicity 0. Unlike the integer and float parameters, which declare 1, they are
        /// optional in a configuration.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _FlsJobEndNotification;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _FlsJobErrorNotification;
        /// <summary>
        /// The four limits are split by read versus write and by fast versus normal mode. Each is a
        /// long bounded by its attributes to 0..4294967295. A 32-bit int tops out at 2147483647 and
        /// could not hold the upper half of that range.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsMaxReadFastMode;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsMaxReadNormalMode;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsMaxWriteFastMode;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsMaxWriteNormalMode;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsProtection;
        /// <summary>
        /// Holds zero or one external-driver child. It carries both the concrete FlsExternalDriver
        /// class and the IFlsExternalDriver interface, so the public property can hand it out as
        /// IContainers&lt;IFlsExternalDriver&gt; without exposing the concrete type.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<FlsExternalDriver, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsExternalDriver> _FlsExternalDriver;
        /// <summary>
        /// Holds exactly one sector-list child. The FlsSectorList property unwraps it through Item
        /// instead of exposing the holder.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Container<FlsSectorList> _FlsSectorList;
        
        /// <summary>
        /// Builds a set with no parent or name. It still runs _init, so every property is usable
        /// straight away.
        /// </summary>
        public FlsConfigSet() : 
                base()
        {
            // Without this call, every parameter and holder field would stay null, and the first
            // property access would throw NullReferenceException.
            _init();
        }
        
        /// <summary>
        /// Use this when the set sits under a parent container with a given short name.
        /// base(parent, name) runs before the body, so the base part of the object is already built
        /// with that parent and name when _init passes this to each parameter and holder.
        /// </summary>
        public FlsConfigSet(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            // This is the same initialisation as the parameterless constructor. Routing both
            // through _init keeps the two construction paths from differing in which fields exist
            // or which default is stored.
            _init();
        }
         
        
        /// <summary>
        ///Address offset in RAM to which the erase flash access code shall be loaded.
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [global::System.ComponentModel.DescriptionAttribute("Address offset in RAM to which the erase flash access code shall be loaded.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [global::System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [ParameterType(EnumParameterType.Integer)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [SymbolicNameValueAttribute(false)]
        public long FlsAcErase
        {
            // The getter goes straight to the parameter object and keeps no copy, so it returns
            // whatever that object currently reports.
            get
            {
                return _FlsAcErase.GetValue();
            }  
            set
            {
                // The value is passed on unchanged. Nothing here compares it with the declared
                // 0..4294967295 bounds, so any range check belongs to the parameter object or its
                // callers.
                _FlsAcErase.SetValue(value);
            }
        }
        
        /// <summary>
        ///Address offset in RAM to which the write flash access code shall be loaded.
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [global::System.ComponentModel.DescriptionAttribute("Address offset in RAM to which the write flash access code shall be loaded.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [global::System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [ParameterType(EnumParameterType.Integer)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [SymbolicNameValueAttribute(false)]
        public long FlsAcWrite
        {
            // This has the same pass-through shape as FlsAcErase, but it reads from the parameter
            // object created under the name FlsAcWrite.
            get
            {
                return _FlsAcWrite.GetValue();
            }  
            set
            {
                // As with FlsAcErase, no bound from the attributes is enforced in this setter.
                _FlsAcWrite.SetValue(value);
            }
        }
        
        /// <summary>
        ///Cycle time of calls of the flash driver&apos;s main function (in seconds).
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [MinValueAttribute("0")]
        [global::System.ComponentModel.DescriptionAttribute("Cycle time of calls of the flash driver\'s main function (in seconds).")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [global::System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [ParameterType(EnumParameterType.Float)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [SymbolicNameValueAttribute(false)]
        public double FlsCallCycle
        {
            get
            {
                // The double returned here is the value of the Float parameter. No unit conversion
                // happens in this class, even though the description speaks of seconds.
                return _FlsCallCycle.GetValue();
            }  
            set
            {
                // A negative cycle time is not rejected here. The only declared limit is the
                // MinValueAttribute of 0, which this setter does not consult.
                _FlsCallCycle.SetValue(value);
            }
        }
        
        /// <summary>
        ///This parameter is the default FLS device mode after initialization.
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [global::System.ComponentModel.DefaultValueAttribute("MEMIF_MODE_SLOW")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter is the default FLS device mode after initialization.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [global::System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [ParameterType(EnumParameterType.Enumeration)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [SymbolicNameValueAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumFlsDefaultMode FlsDefaultMode
        {
            get
            {
                // On a new instance, _init has already passed MEMIF_MODE_SLOW to this parameter's
                // SetValue, which is the same mode named in the DefaultValueAttribute above.
                return _FlsDefaultMode.GetValue();
            }  
            set
            {
                // A later assignment here replaces the MEMIF_MODE_SLOW stored by _init. Nothing in
                // this class restores that mode afterwards.
                _FlsDefaultMode.SetValue(value);
            }
        }
        
        /// <summary>
        ///Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("Mapped to the job end notification routine provided by some upper layer module, typi" +
            "cally the Fee module.")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [global::System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [ParameterType(EnumParameterType.SymbolicNameReference)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [SymbolicNameValueAttribute(false)]
        public string FlsJobEndNotification
        {
            get
            {
                // The string is a symbolic name that refers to a routine elsewhere in the
                // configuration. This class resolves nothing and hands back what the parameter
                // object holds.
                return _FlsJobEndNotification.GetValue();
            }  
            set
            {
                // The setter takes any string without checking that it names an existing routine.
                // Resolution of the reference, if any, happens outside this class.
                _FlsJobEndNotification.SetValue(value);
            }
        }
        
        /// <summary>
        ///Mapped to the job error notification routine provided by some upper layer module, typically the Fee module.
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("Mapped to the job error notification routine provided by some upper layer module, t" +
            "ypically the Fee module.")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [global::System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [ParameterType(EnumParameterType.SymbolicNameReference)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [SymbolicNameValueAttribute(false)]
        public string FlsJobErrorNotification
        {
            get
            {
                // This works the same way as FlsJobEndNotification, against its own optional
                // symbolic-name parameter.
                return _FlsJobErrorNotification.GetValue();
            }  
            set
            {
                // The error and end notifications are stored independently, so setting one has no
                // effect on the other.
                _FlsJobErrorNotification.SetValue(value);
            }
        }
        
        /// <summary>
        ///The maximum number of bytes to read or compare in one cycle of the flash driver&apos;s job processing function in fast mode.
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [global::System.ComponentModel.DescriptionAttribute("The maximum number of bytes to read or compare in one cycle of the flash driver\'s " +
            "job processing function in fast mode.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [global::System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [ParameterType(EnumParameterType.Integer)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [SymbolicNameValueAttribute(false)]
        public long FlsMaxReadFastMode
        {
            get
            {
                // This is the read limit for fast mode. Its normal-mode counterpart is
                // FlsMaxReadNormalMode, and nothing in this class checks one against the other.
                return _FlsMaxReadFastMode.GetValue();
            }  
            set
            {
                // The stored value is not compared with FlsMaxReadNormalMode or with the write
                // limits. Each limit is set on its own.
                _FlsMaxReadFastMode.SetValue(value);
            }
        }
        
        /// <summary>
        ///The maximum number of bytes to read or compare in one cycle of the flash driver&apos;s job processing function in normal mode.
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [global::System.ComponentModel.DescriptionAttribute("The maximum number of bytes to read or compare in one cycle of the flash driver\'s " +
            "job processing function in normal mode.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [global::System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [ParameterType(EnumParameterType.Integer)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [SymbolicNameValueAttribute(false)]
        public long FlsMaxReadNormalMode
        {
            get
            {
                // This is the read limit for normal mode. Together with FlsMaxReadFastMode, it
                // gives one read limit per mode that FlsDefaultMode can select.
                return _FlsMaxReadNormalMode.GetValue();
            }  
            set
            {
                // As with the other limits, only the parameter object receives the value. No
                // cross-field rule is applied here.
                _FlsMaxReadNormalMode.SetValue(value);
            }
        }
        
        /// <summary>
        ///The maximum number of bytes to write in one cycle of the flash driver&apos;s job processing function in fast mode.
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [global::System.ComponentModel.DescriptionAttribute("The maximum number of bytes to write in one cycle of the flash driver\'s job proce" +
            "ssing function in fast mode.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [global::System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [ParameterType(EnumParameterType.Integer)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [SymbolicNameValueAttribute(false)]
        public long FlsMaxWriteFastMode
        {
            get
            {
                // This is the write limit for fast mode. It is kept separate from the read limit
                // for the same mode.
                return _FlsMaxWriteFastMode.GetValue();
            }  
            set
            {
                // The value may be smaller, equal to or larger than FlsMaxWriteNormalMode. This
                // class imposes no ordering between fast and normal limits.
                _FlsMaxWriteFastMode.SetValue(value);
            }
        }
        
        /// <summary>
        ///The maximum number of bytes to write in one cycle of the flash driver&apos;s job processing function in normal mode.
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [global::System.ComponentModel.DescriptionAttribute("The maximum number of bytes to write in one cycle of the flash driver\'s job proce" +
            "ssing function in normal mode.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [global::System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [ParameterType(EnumParameterType.Integer)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [SymbolicNameValueAttribute(false)]
        public long FlsMaxWriteNormalMode
        {
            get
            {
                // This is the write limit for normal mode, the last of the four per-mode byte
                // limits.
                return _FlsMaxWriteNormalMode.GetValue();
            }  
            set
            {
                // The setter passes the value on unchanged, like the other three limits.
                _FlsMaxWriteNormalMode.SetValue(value);
            }
        }
        
        /// <summary>
        ///Erase/write protection settings. Only relevant if supported by hardware.
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [global::System.ComponentModel.DescriptionAttribute("Erase/write protection settings. Only relevant if supported by hardware.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [global::System.ComponentModel.CategoryAttribute("FlsConfigSet")]
        [ParameterType(EnumParameterType.Integer)]
        [OriginAttribute("AUTOSAR_ECUC")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsProtection")]
        [PropertyTypeAttribute(EnumPropertyType.Variable)]
        [SymbolicNameValueAttribute(false)]
        public long FlsProtection
        {
            get
            {
                // Protection is held as a plain long. This class gives its bits no meaning and
                // only stores and returns the number.
                return _FlsProtection.GetValue();
            }  
            set
            {
                // Any value in the declared 0..4294967295 range is passed through. Interpreting it
                // is left to whatever consumes the configuration.
                _FlsProtection.SetValue(value);
            }
        }
        
        /// <summary>
        ///This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [UUIDAttribute("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
        [ShortName("FlsExternalDriver")]
        [global::System.ComponentModel.CategoryAttribute("FlsExternalDriver")]
        [global::System.ComponentModel.DescriptionAttribute("This container is present for external Flash drivers only. Internal Flash drivers d" +
            "o not use the parameter listed in this container, hence its multiplicity is 0 fo" +
            "r internal drivers.")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [PropertyTypeAttribute(EnumPropertyType.ContainerRef)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsExternalDriver> FlsExternalDriver
        {
            get
            {
                // This returns the holder itself, so callers add, remove or enumerate
                // external-driver children through it. There is no setter, so every caller shares
                // the holder created in _init for the lifetime of the set.
                return _FlsExternalDriver;
            }
        }
        
        /// <summary>
        ///List of flashable sectors and pages.
        ///</summary>
        /// <generatedCode tool="torneTec.CmnEcuConfigBaseServices, Version=25.2.0.523" />
        [UUIDAttribute("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
        [ShortName("FlsSectorList")]
        [global::System.ComponentModel.CategoryAttribute("FlsSectorList")]
        [global::System.ComponentModel.DescriptionAttribute("List of flashable sectors and pages.")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [PropertyTypeAttribute(EnumPropertyType.ContainerRef)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsSectorList FlsSectorList
        {
            get
            {
                // This unwraps the single child through Item. Because the declared multiplicity is
                // exactly one, callers get the child object rather than a collection.
                return _FlsSectorList.Item;
            }
        }
        
        /// <summary>
        /// Creates every backing object in one place for both constructors. Each name string
        /// matches the property name and the last segment of its DefinitionRef path. Renaming a
        /// property therefore means changing its string here and in propertyInformation as well.
        /// </summary>
        private void _init()
        {
            _FlsAcErase = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsAcErase");
            _FlsAcWrite = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsAcWrite");
            _FlsCallCycle = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "FlsCallCycle");
            _FlsDefaultMode = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumFlsDefaultMode>(this, "FlsDefaultMode");
            // This must come after the line above. Calling SetValue before _FlsDefaultMode is
            // assigned would dereference null.
            this._FlsDefaultMode.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.EnumFlsDefaultMode.MEMIF_MODE_SLOW);
            _FlsJobEndNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "FlsJobEndNotification");
            _FlsJobErrorNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "FlsJobErrorNotification");
            _FlsMaxReadFastMode = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsMaxReadFastMode");
            _FlsMaxReadNormalMode = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsMaxReadNormalMode");
            _FlsMaxWriteFastMode = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsMaxWriteFastMode");
            _FlsMaxWriteNormalMode = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsMaxWriteNormalMode");
            _FlsProtection = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsProtection");
            // The second argument, false, is passed to the Containers holder as given. This is the
            // only holder in the class created with an extra flag.
            _FlsExternalDriver = new torneTec.CmnEcuConfigBaseServices.Containers<FlsExternalDriver, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IFlsExternalDriver>(this, false);
            // The single-child holder takes only the owning container. Unlike the parameters, it
            // gets no name string.
            _FlsSectorList = new torneTec.CmnEcuConfigBaseServices.Container<FlsSectorList>(this);
        }
        
        /// <summary>
        /// Overrides the base-class hook with a fixed list. It returns the static array, so every
        /// FlsConfigSet instance reports the same thirteen entries in the same order.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        /// <summary>
        /// Built once for the type, this table has eleven entries marked Variable for the
        /// parameters and two marked ContainerRef for the child holders, each paired with its
        /// definition path. The order follows the property declarations above. A property added to
        /// the class needs an entry here, or GetPropertyInformation will leave it out.
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsAcErase", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variable, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsAcWrite", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variable, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsCallCycle", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variable, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsDefaultMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variable, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsJobEndNotification", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variable, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsJobErrorNotification", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variable, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsMaxReadFastMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variable, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsMaxReadNormalMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variable, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsMaxWriteFastMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variable, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsMaxWriteNormalMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variable, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsProtection", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variable, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsProtection"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsExternalDriver", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerRef, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("FlsSectorList", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerRef, new[] {
                            "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList"})};
        
        /// <summary>
        /// This explicit interface member is reachable only through an IModuleContainer reference.
        /// It forwards to the base SetName, so renaming by either route runs the same base logic.
        /// </summary>
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Returns whatever the base check decides for the proposed name, with no rule of its own.
        /// Callers can use it to test a name before calling SetName.
        /// </summary>
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// This is read-only through the interface and only relays base.DefinitionReference.
        /// </summary>
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both accessors relay to the base Description. A value set through IModuleContainer is
        /// therefore the one the base class holds and returns through either route.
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
    }
}

/*
 * Represents one flash-driver configuration container as a typed node in an ECUC-style container
 * tree. Each of the eleven scalar settings is held in a Parameter<T> field, and its property
 * forwards get and set to that field. The two child containers are held in a multi-instance
 * collection and a single-item holder. Both constructors call _init, so every field is non-null
 * once construction returns. A static table describes all thirteen properties for
 * GetPropertyInformation, and an explicit IModuleContainer implementation forwards naming and
 * description calls to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0 {
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using torneTec.CmnEcuConfigBaseServices;
    using ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    /// <summary>
    /// The multiplicity attributes of 1 and 1 together with EnumContainerType.Mandatory mark this
    /// container as required exactly once under its parent. BrowsableAttribute(false) keeps it out
    /// of standard property grids.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("FlsConfigSet")]
    [DescriptionAttribute("Container for runtime configuration parameters of the flash driver.")]
    [UUIDAttribute(@"DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
    [ShortNameAttribute("FlsConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.Mandatory)]
    public class FlsConfigSet : ContainerBase, IFlsConfigSet {
    
        /// <summary>
        /// Each Parameter field is created in _init with this container as owner and a name string
        /// equal to its property name, and the same name appears again in propertyInformation; when
        /// renaming a property, keep all three in step.
        /// </summary>
        private Parameter<long> _FlsAcErase;
        
        private Parameter<long> _FlsAcWrite;
        
        /// <summary>
        /// This is the only floating-point parameter; its property declares a minimum of 0 but no
        /// maximum.
        /// </summary>
        private Parameter<double> _FlsCallCycle;
        
        /// <summary>
        /// This is the only parameter that _init gives a starting value, so a fresh container reads
        /// MEMIF_MODE_SLOW rather than the enum's zero value.
        /// </summary>
        private Parameter<EnumFlsDefaultMode> _FlsDefaultMode;
        
        /// <summary>
        /// Both notification parameters hold a routine name as a string, and their properties
        /// declare a lower multiplicity of 0, so they may be left unset.
        /// </summary>
        private Parameter<string> _FlsJobEndNotification;
        
        private Parameter<string> _FlsJobErrorNotification;
        
        private Parameter<long> _FlsMaxReadFastMode;
        
        private Parameter<long> _FlsMaxReadNormalMode;
        
        private Parameter<long> _FlsMaxWriteFastMode;
        
        private Parameter<long> _FlsMaxWriteNormalMode;
        
        private Parameter<long> _FlsProtection;
        
        /// <summary>
        /// This field is typed with both the concrete FlsExternalDriver class and the
        /// IFlsExternalDriver interface, so it can create concrete children while callers only see
        /// the interface.
        /// </summary>
        private Containers<FlsExternalDriver, IFlsExternalDriver> _FlsExternalDriver;
        
        /// <summary>
        /// This single-child holder backs FlsSectorList, which callers reach through its Item.
        /// </summary>
        private Container<FlsSectorList> _FlsSectorList;
    
        /// <summary>
        /// Default ctor of <P>FlsConfigSet</P> ECUC container instance.
        /// </summary>
        public FlsConfigSet() {
            // The default constructor has no parent or name; without _init every property accessor
            // would dereference a null field and throw NullReferenceException.
            this._init();
        }
        
        /// <summary>
        /// Constructor of <P>FlsConfigSet</P> ECUC container with hierarchical fill-in (container tree).
        /// </summary>
        /// <param name="parent">parent container</param>
        /// <param name="name">name</param>
        public FlsConfigSet(IContainerHome parent, string name) : 
                base(parent, name) {
            // C# runs base(parent, name) before this body, so the container is attached to its
            // parent before _init creates the parameters that reference it.
            this._init();
        }
		
	    /// <summary>
	    /// A long backs this property because the declared range 0 to 4294967295 is the full
	    /// unsigned 32-bit range, which exceeds int.MaxValue. The setter passes the value straight
	    /// to the parameter, and this class does not check it against the Min/Max attributes. The
	    /// same holds for FlsAcWrite, the four Max properties and FlsProtection.
	    /// </summary>
	    [PropertyTypeAttribute(EnumPropertyType.Split)]
        [CategoryAttribute("FlsConfigSet")]
        [DescriptionAttribute("Address offset in RAM to which the erase flash access code shall be loaded.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.PINTEGER)]
        public long FlsAcErase {
            get {
                return (_FlsAcErase.GetValue());
            }
            set {
                this._FlsAcErase.SetValue(value);
            }
        }
	    
	    [PropertyTypeAttribute(EnumPropertyType.Split)]
        [CategoryAttribute("FlsConfigSet")]
        [DescriptionAttribute("Address offset in RAM to which the write flash access code shall be loaded.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.PINTEGER)]
        public long FlsAcWrite {
            get {
                return (_FlsAcWrite.GetValue());
            }
            set {
                this._FlsAcWrite.SetValue(value);
            }
        }
	    
	    /// <summary>
	    /// The value is in seconds, so a main function called every 10 ms is configured as 0.01.
	    /// </summary>
	    [PropertyTypeAttribute(EnumPropertyType.Split)]
        [CategoryAttribute("FlsConfigSet")]
        [DescriptionAttribute("Cycle time of calls of the flash driver's main function (in seconds).")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.PFLOAT)]
        public double FlsCallCycle {
            get {
                return (_FlsCallCycle.GetValue());
            }
            set {
                this._FlsCallCycle.SetValue(value);
            }
        }
	    
	    /// <summary>
	    /// The DefaultValue string here and the SetValue call in _init both name MEMIF_MODE_SLOW;
	    /// changing one without the other would make the reported default differ from the value a
	    /// new container actually holds.
	    /// </summary>
	    [PropertyTypeAttribute(EnumPropertyType.Split)]
        [CategoryAttribute("FlsConfigSet")]
        [DescriptionAttribute("This parameter is the default FLS device mode after initialization.")]
        [DefaultValue("MEMIF_MODE_SLOW")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.PENUMERATION)]
        public EnumFlsDefaultMode FlsDefaultMode {
            get {
                return (_FlsDefaultMode.GetValue());
            }
            set {
                this._FlsDefaultMode.SetValue(value);
            }
        }
	    
	    /// <summary>
	    /// The routine is referenced by name only, as a string, and nothing in this class resolves
	    /// that name to code.
	    /// </summary>
	    [PropertyTypeAttribute(EnumPropertyType.Split)]
        [CategoryAttribute("FlsConfigSet")]
        [DescriptionAttribute("Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.PFUNCTION_REFERENCE)]
        public string FlsJobEndNotification {
            get {
                return (_FlsJobEndNotification.GetValue());
            }
            set {
                this._FlsJobEndNotification.SetValue(value);
            }
        }
	    
	    [PropertyTypeAttribute(EnumPropertyType.Split)]
        [CategoryAttribute("FlsConfigSet")]
        [DescriptionAttribute("Mapped to the job error notification routine provided by some upper layer module, typically the Fee module.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.PFUNCTION_REFERENCE)]
        public string FlsJobErrorNotification {
            get {
                return (_FlsJobErrorNotification.GetValue());
            }
            set {
                this._FlsJobErrorNotification.SetValue(value);
            }
        }
	    
	    /// <summary>
	    /// This property pairs with FlsMaxReadNormalMode: the two hold separate per-cycle byte
	    /// limits for the fast and normal modes and are set independently.
	    /// </summary>
	    [PropertyTypeAttribute(EnumPropertyType.Split)]
        [CategoryAttribute("FlsConfigSet")]
        [DescriptionAttribute("The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in fast mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.PINTEGER)]
        public long FlsMaxReadFastMode {
            get {
                return (_FlsMaxReadFastMode.GetValue());
            }
            set {
                this._FlsMaxReadFastMode.SetValue(value);
            }
        }
	    
	    [PropertyTypeAttribute(EnumPropertyType.Split)]
        [CategoryAttribute("FlsConfigSet")]
        [DescriptionAttribute("The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in normal mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.PINTEGER)]
        public long FlsMaxReadNormalMode {
            get {
                return (_FlsMaxReadNormalMode.GetValue());
            }
            set {
                this._FlsMaxReadNormalMode.SetValue(value);
            }
        }
	    
	    /// <summary>
	    /// The write limits follow the same fast/normal split as the read limits above.
	    /// </summary>
	    [PropertyTypeAttribute(EnumPropertyType.Split)]
        [CategoryAttribute("FlsConfigSet")]
        [DescriptionAttribute("The maximum number of bytes to write in one cycle of the flash driver's job processing function in fast mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.PINTEGER)]
        public long FlsMaxWriteFastMode {
            get {
                return (_FlsMaxWriteFastMode.GetValue());
            }
            set {
                this._FlsMaxWriteFastMode.SetValue(value);
            }
        }
	    
	    [PropertyTypeAttribute(EnumPropertyType.Split)]
        [CategoryAttribute("FlsConfigSet")]
        [DescriptionAttribute("The maximum number of bytes to write in one cycle of the flash driver's job processing function in normal mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.PINTEGER)]
        public long FlsMaxWriteNormalMode {
            get {
                return (_FlsMaxWriteNormalMode.GetValue());
            }
            set {
                this._FlsMaxWriteNormalMode.SetValue(value);
            }
        }
	    
	    /// <summary>
	    /// Protection settings are stored as one integer in the same 0 to 4294967295 range as the
	    /// other unsigned parameters.
	    /// </summary>
	    [PropertyTypeAttribute(EnumPropertyType.Split)]
        [CategoryAttribute("FlsConfigSet")]
        [DescriptionAttribute("Erase/write protection settings. Only relevant if supported by hardware.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsProtection")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.PINTEGER)]
        public long FlsProtection {
            get {
                return (_FlsProtection.GetValue());
            }
            set {
                this._FlsProtection.SetValue(value);
            }
        }
		
	    /// <summary>
	    /// This property is read-only and exposes the collection through
	    /// IContainers&lt;IFlsExternalDriver&gt;; callers add or remove external drivers through
	    /// that collection, not by assigning the property. Its multiplicity allows zero or one
	    /// entry.
	    /// </summary>
	    [PropertyTypeAttribute(EnumPropertyType.Multi)]
        [CategoryAttribute("FlsExternalDriver")]
        [DescriptionAttribute("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
        [UUIDAttribute(@"DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
        [ShortNameAttribute("FlsExternalDriver")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
        [BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<IFlsExternalDriver> FlsExternalDriver {
    		get {
                return (this._FlsExternalDriver);
            }
        }
        
	    /// <summary>
	    /// Although this property is tagged Multi like the collection above, it returns the single
	    /// child held in the Container's Item instead of a collection.
	    /// </summary>
	    [PropertyTypeAttribute(EnumPropertyType.Multi)]
        [CategoryAttribute("FlsSectorList")]
        [DescriptionAttribute("List of flashable sectors and pages.")]
        [UUIDAttribute(@"DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
        [ShortNameAttribute("FlsSectorList")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
        [BrowsableAttribute(false)]
        public IFlsSectorList FlsSectorList {
    		get {
                return (this._FlsSectorList.Item);
            }
        }
        
        /// <summary>
        /// This method builds every backing field, and the property accessors depend on it. It
        /// passes this as owner so that each parameter and child holder belongs to this container.
        /// </summary>
        private void _init() {
            this._FlsAcErase = new Parameter<long>(this, "FlsAcErase");
            this._FlsAcWrite = new Parameter<long>(this, "FlsAcWrite");
            this._FlsCallCycle = new Parameter<double>(this, "FlsCallCycle");
            this._FlsDefaultMode = new Parameter<EnumFlsDefaultMode>(this, "FlsDefaultMode");
            // This call gives FlsDefaultMode its declared default of MEMIF_MODE_SLOW. It must
            // follow the parameter's construction on the line above.
            this._FlsDefaultMode.SetValue(EnumFlsDefaultMode.MEMIF_MODE_SLOW);
            this._FlsJobEndNotification = new Parameter<string>(this, "FlsJobEndNotification");
            this._FlsJobErrorNotification = new Parameter<string>(this, "FlsJobErrorNotification");
            this._FlsMaxReadFastMode = new Parameter<long>(this, "FlsMaxReadFastMode");
            this._FlsMaxReadNormalMode = new Parameter<long>(this, "FlsMaxReadNormalMode");
            this._FlsMaxWriteFastMode = new Parameter<long>(this, "FlsMaxWriteFastMode");
            this._FlsMaxWriteNormalMode = new Parameter<long>(this, "FlsMaxWriteNormalMode");
            this._FlsProtection = new Parameter<long>(this, "FlsProtection");
            this._FlsExternalDriver = new Containers<FlsExternalDriver, IFlsExternalDriver>(this, false);
            // The sector list holder is created together with the external-driver collection, so
            // FlsSectorList never dereferences a null field.
            this._FlsSectorList = new Container<FlsSectorList>(this);
        }
		
		/// <summary>
		/// Every instance returns the same static array. Because it is an array seen through
		/// IEnumerable, a caller that casts it back and writes to it would change the result for
		/// all FlsConfigSet instances.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return FlsConfigSet.propertyInformation;
		}
        
        /// <summary>
        /// The static initializer runs once for the type. The entries follow the property
        /// declaration order: Split for the eleven scalar parameters and Multi for the two child
        /// containers. Each entry repeats the definition path used in that property's
        /// DefinitionRefAttribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("FlsAcErase", EnumPropertyType.Split, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase"}),
			new ContainerPropertyInformation("FlsAcWrite", EnumPropertyType.Split, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite"}),
			new ContainerPropertyInformation("FlsCallCycle", EnumPropertyType.Split, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle"}),
			new ContainerPropertyInformation("FlsDefaultMode", EnumPropertyType.Split, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode"}),
			new ContainerPropertyInformation("FlsJobEndNotification", EnumPropertyType.Split, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification"}),
			new ContainerPropertyInformation("FlsJobErrorNotification", EnumPropertyType.Split, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification"}),
			new ContainerPropertyInformation("FlsMaxReadFastMode", EnumPropertyType.Split, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode"}),
			new ContainerPropertyInformation("FlsMaxReadNormalMode", EnumPropertyType.Split, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode"}),
			new ContainerPropertyInformation("FlsMaxWriteFastMode", EnumPropertyType.Split, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode"}),
			new ContainerPropertyInformation("FlsMaxWriteNormalMode", EnumPropertyType.Split, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode"}),
			new ContainerPropertyInformation("FlsProtection", EnumPropertyType.Split, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsProtection"}),
			new ContainerPropertyInformation("FlsExternalDriver", EnumPropertyType.Multi, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver"}),
			new ContainerPropertyInformation("FlsSectorList", EnumPropertyType.Multi, new string[]{"/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList"})
        };
    
		#region Implementation of IModuleContainer
		
		/// <summary>
		/// These explicit interface members can only be reached through an IModuleContainer
		/// reference, and each one forwards unchanged to the ContainerBase member of the same name.
		/// </summary>
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
			base.SetName(name);
		}
		
		/// <summary>
		/// This returns the base class's verdict on the proposed name without adding any rule
		/// specific to this container.
		/// </summary>
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
			return base.CheckSetName(name);
		}
		
		/// <summary>
		/// This exposes the base definition reference, which for this type is expected to match the
		/// class-level DefinitionRefAttribute path.
		/// </summary>
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { 
			get {
				return base.DefinitionReference;
			}
		}
		
		/// <summary>
		/// The getter and setter both use the base Description, so a value set through the
		/// interface is the same one read through ContainerBase.
		/// </summary>
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
			get { 
				return base.Description;
			}
			set {
				base.Description = value;
			}
		}
		
		#endregion
    }
}

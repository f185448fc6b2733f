/*
 * Holds the EEPROM driver's init configuration as a node in a container tree: ten typed parameter
 * values plus two collections of child containers. Each public property forwards reads and writes
 * to a private Parameter<T> or Containers<,> object. Both constructors create those objects
 * through _init, so they must exist before any property is touched. The static propertyInformation
 * table lists the same twelve members by name, kind and definition path, and
 * GetPropertyInformation hands that table out. Naming and description are reached through the
 * IModuleContainer interface, whose members pass straight to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {

using torneTec.CmnEcuConfigBaseServices; // Used for ContainerBase;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0; // Used for interface.

	/// <summary>Container for runtime configuration parameters of the EEPROM driver.</summary>
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.Category("EepInitConfiguration")]
	[global::System.ComponentModel.Description("Container for runtime configuration parameters of the EEPROM driver.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepInitConfiguration")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration")]
	[global::System.ComponentModel.Browsable(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.MultiplicityBased)]
	public class EepInitConfiguration : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, IEepInitConfiguration {
		
		//--------------------------------------------------------------------
		// Class implementation
		
		public EepInitConfiguration() {
			// Runs the shared setup so a container built without a parent still has every
			// parameter and child collection allocated; without it every property getter would
			// dereference a null field.
			this._init();
		}
	
		/// <summary>
		/// Passes the parent and name up to ContainerBase before any field is set up, since C# runs
		/// the base constructor first; _init then creates the parameter objects, each given this
		/// instance as owner.
		/// </summary>
		public EepInitConfiguration(IContainerHome parent, string name) : base(parent, name) {
			// Same setup as the parameterless constructor; each path calls _init once, and a
			// second call would replace parameter objects that callers may already have read from.
			this._init();
		}
	
		/// <summary>
		/// Holds the device base address; the declared range 0 to 4294967295 is the full unsigned
		/// 32-bit span, which overflows int (max 2147483647), hence the long type here and on the
		/// other UInt32 parameters.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepBaseAddress;
		
		/// <summary>
		/// The Min and Max attributes only describe the range; this class applies no check of its
		/// own before passing a value on to the Parameter object.
		/// </summary>
		[global::System.ComponentModel.Category("EepInitConfiguration")]
		[global::System.ComponentModel.Description("This parameter is the EEPROM device base address.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.UInt32)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
		public long EepBaseAddress {
			get {
				// No value is cached in this class; each read goes to the Parameter object created
				// in _init, and would throw NullReferenceException if _init had not run.
				return this._EepBaseAddress.GetValue();
			}
			set {
				// Writes go straight to the Parameter object; nothing here compares the address
				// with EepSize or any other setting.
				this._EepBaseAddress.SetValue(value);
			}
		}
		
		/// <summary>
		/// The only parameter given a starting value in _init, MEMIF_MODE_SLOW, which matches its
		/// DefaultValue attribute; the others start with whatever a freshly built
		/// Parameter&lt;T&gt; holds.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<EnumEepDefaultMode> _EepDefaultMode;
		
		/// <summary>
		/// Unlike the numeric parameters this one carries a non-empty DefaultValue and no Min or
		/// Max attributes, since its range is the set of EnumEepDefaultMode members.
		/// </summary>
		[global::System.ComponentModel.Category("EepInitConfiguration")]
		[global::System.ComponentModel.Description("This parameter is the default EEPROM device mode after initialization.")]
		[global::System.ComponentModel.DefaultValue("MEMIF_MODE_SLOW")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
		public EnumEepDefaultMode EepDefaultMode {
			get {
				// Right after construction this returns MEMIF_MODE_SLOW, because _init sets it
				// straight after creating the Parameter.
				return this._EepDefaultMode.GetValue();
			}
			set {
				// Overwrites the slow-mode starting value; setting MEMIF_MODE_SLOW again restores
				// the state _init left.
				this._EepDefaultMode.SetValue(value);
			}
		}
		
		/// <summary>
		/// Bytes read per job cycle in fast mode. Its Description asks for the same value as
		/// EepNormalReadBlockSize when the hardware has no burst mode, but this class does not
		/// compare the two, so keeping them equal is up to the caller.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepFastReadBlockSize;
		
		[global::System.ComponentModel.Category("EepInitConfiguration")]
		[global::System.ComponentModel.Description("Number of bytes read within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalReadBlockSize.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.UInt32)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
		public long EepFastReadBlockSize {
			get {
				return this._EepFastReadBlockSize.GetValue();
			}
			set {
				// Example: for a device without burst mode and a normal read size of 16, this
				// should be set to 16 as well.
				this._EepFastReadBlockSize.SetValue(value);
			}
		}
		
		/// <summary>
		/// Fast-mode write counterpart of EepFastReadBlockSize, paired in the same way with
		/// EepNormalWriteBlockSize and stored as long for the same unsigned 32-bit range.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepFastWriteBlockSize;
		
		[global::System.ComponentModel.Category("EepInitConfiguration")]
		[global::System.ComponentModel.Description("Number of bytes written within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalWriteBlockSize.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.UInt32)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
		public long EepFastWriteBlockSize {
			get {
				return this._EepFastWriteBlockSize.GetValue();
			}
			set {
				// Like the other block sizes, 0 lies inside the declared range of 0 to 4294967295
				// and is forwarded by this setter unchanged.
				this._EepFastWriteBlockSize.SetValue(value);
			}
		}
		
		/// <summary>
		/// The only floating-point parameter, in seconds, and nullable because its lower
		/// multiplicity is 0, so an absent setting can be held as null rather than a made-up
		/// number; for example 0.01 states a 10 ms main-function cycle.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<double?> _EepJobCallCycle;
		
		[global::System.ComponentModel.Category("EepInitConfiguration")]
		[global::System.ComponentModel.Description("Call cycle time of the EEPROM driver's main function. Unit: [s]")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
		public double? EepJobCallCycle {
			get {
				// The getter returns double?, so callers must handle null; check HasValue before
				// reading Value.
				return this._EepJobCallCycle.GetValue();
			}
			set {
				// Assigning null is allowed by the property type, and the setter forwards it
				// unchanged.
				this._EepJobCallCycle.SetValue(value);
			}
		}
		
		/// <summary>
		/// Names the callback for a successful job as a string, matching its Function parameter
		/// type; nothing here checks that the text is a valid function name.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EepJobEndNotification;
		
		[global::System.ComponentModel.Category("EepInitConfiguration")]
		[global::System.ComponentModel.Description("This parameter is a reference to a callback function for positive job result (see EEP045).")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Function)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
		public string EepJobEndNotification {
			get {
				// Returns the stored function name; with lower multiplicity 0 this setting is
				// optional, so callers should be ready for no name being configured.
				return this._EepJobEndNotification.GetValue();
			}
			set {
				this._EepJobEndNotification.SetValue(value);
			}
		}
		
		/// <summary>
		/// Error-path counterpart of EepJobEndNotification, with the same string storage and 0..1
		/// multiplicity, so a configuration may name one callback, both or neither.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _EepJobErrorNotification;
		
		[global::System.ComponentModel.Category("EepInitConfiguration")]
		[global::System.ComponentModel.Description("This parameter is a reference to a callback function for negative job result (see EEP046).")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Function)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
		public string EepJobErrorNotification {
			get {
				return this._EepJobErrorNotification.GetValue();
			}
			set {
				// Set independently of the end notification; no comparison is made between the two
				// names.
				this._EepJobErrorNotification.SetValue(value);
			}
		}
		
		/// <summary>
		/// Bytes read per job cycle in normal mode, and the value the fast read size is to mirror
		/// when burst mode is missing.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepNormalReadBlockSize;
		
		[global::System.ComponentModel.Category("EepInitConfiguration")]
		[global::System.ComponentModel.Description("Number of bytes read within one job processing cycle in normal mode.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.UInt32)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
		public long EepNormalReadBlockSize {
			get {
				return this._EepNormalReadBlockSize.GetValue();
			}
			set {
				this._EepNormalReadBlockSize.SetValue(value);
			}
		}
		
		/// <summary>
		/// Bytes written per job cycle in normal mode, the partner of EepFastWriteBlockSize.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepNormalWriteBlockSize;
		
		[global::System.ComponentModel.Category("EepInitConfiguration")]
		[global::System.ComponentModel.Description("Number of bytes written within one job processing cycle in normal mode.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.UInt32)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
		public long EepNormalWriteBlockSize {
			get {
				return this._EepNormalWriteBlockSize.GetValue();
			}
			set {
				this._EepNormalWriteBlockSize.SetValue(value);
			}
		}

		/// <summary>
		/// Used device size in bytes, declared over the full unsigned 32-bit range in a long; this
		/// class does not relate it to EepBaseAddress or to the block sizes.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _EepSize;

		[global::System.ComponentModel.Category("EepInitConfiguration")]
		[global::System.ComponentModel.Description("This parameter is the used size of EEPROM device in bytes.")]
		[global::System.ComponentModel.DefaultValue("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepSize")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("4294967295")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.UInt32)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common)]
		public long EepSize {
			get {
				return this._EepSize.GetValue();
			}
			set {
				this._EepSize.SetValue(value);
			}
		}
		
		/// <summary>
		/// Takes both the concrete class and its interface as type arguments, while the public
		/// property below exposes only the interface view.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Containers<EepDemEventParameterRefs, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEepDemEventParameterRefs> _EepDemEventParameterRefs;
		
		/// <summary>
		/// Multiplicity 0..1 lets the collection be empty or hold one child; the Internal property
		/// type and Browsable(false) set it apart from the ten Common parameters in the property
		/// table.
		/// </summary>
		[global::System.ComponentModel.Category("EepDemEventParameterRefs")]
		[global::System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepDemEventParameterRefs")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Internal)]
		[global::System.ComponentModel.Browsable(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEepDemEventParameterRefs> EepDemEventParameterRefs {
			get {
				// Get-only: callers change children through the returned collection, never by
				// replacing it, so the object built in _init stays the same for the container's
				// life.
				return this._EepDemEventParameterRefs;
			}
		}
		
		/// <summary>
		/// Child collection for external-driver settings, built like EepDemEventParameterRefs and
		/// likewise limited to 0..1 entries by its attributes.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Containers<EepExternalDriver, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEepExternalDriver> _EepExternalDriver;
		
		[global::System.ComponentModel.Category("EepExternalDriver")]
		[global::System.ComponentModel.Description("This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepExternalDriver")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Internal)]
		[global::System.ComponentModel.Browsable(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEepExternalDriver> EepExternalDriver {
			get {
				// Returns the concrete Containers object typed as its interface, so callers only
				// see interface-typed children.
				return this._EepExternalDriver;
			}
		}

		/// <summary>
		/// Creates every parameter and collection object. Each gets this container as owner and a
		/// name string equal to its property name, and the same names appear in
		/// propertyInformation, so renaming a property means changing all three places together.
		/// </summary>
		private void _init() {
			this._EepBaseAddress = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepBaseAddress");
			this._EepDefaultMode = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumEepDefaultMode>(this, "EepDefaultMode");
			// Must follow the line above, since SetValue on a not-yet-created Parameter would
			// throw; it is the only starting value set here.
			this._EepDefaultMode.SetValue(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.EnumEepDefaultMode.MEMIF_MODE_SLOW);
			this._EepFastReadBlockSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepFastReadBlockSize");
			this._EepFastWriteBlockSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepFastWriteBlockSize");
			// The type argument must stay double? to match the field and property; this is the
			// only nullable value-type parameter.
			this._EepJobCallCycle = new torneTec.CmnEcuConfigBaseServices.Parameter<double?>(this, "EepJobCallCycle");
			// The two notification names use Parameter<string>; string is a reference type, so no
			// nullable wrapper is needed to hold an absent value.
			this._EepJobEndNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EepJobEndNotification");
			this._EepJobErrorNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "EepJobErrorNotification");
			this._EepNormalReadBlockSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepNormalReadBlockSize");
			this._EepNormalWriteBlockSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepNormalWriteBlockSize");
			this._EepSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "EepSize");
			// Both child collections are built with this container as parent and the same false
			// flag; this class itself adds no children to them.
			this._EepDemEventParameterRefs = new torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.EepDemEventParameterRefs, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEepDemEventParameterRefs>(this, false);
			this._EepExternalDriver = new torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.EepExternalDriver, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEepExternalDriver>(this, false);
		}

		/// <summary>Retrieve information about containers and parameters.</summary>
		public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
			// Returns the single static array shared by every instance. Its twelve entries follow
			// the field order of _init: ten Common parameters, then the two Internal child
			// collections, each with one definition path.
			return propertyInformation;
		}

		/// <summary>Information about containers and parameters.</summary>
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepBaseAddress", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common, new[] {
					"/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepDefaultMode", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common, new[] {
					"/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepFastReadBlockSize", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common, new[] {
					"/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepFastWriteBlockSize", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common, new[] {
					"/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepJobCallCycle", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common, new[] {
					"/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepJobEndNotification", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common, new[] {
					"/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepJobErrorNotification", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common, new[] {
					"/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepNormalReadBlockSize", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common, new[] {
					"/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepNormalWriteBlockSize", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common, new[] {
					"/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepSize", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Common, new[] {
					"/torneTec_Sim/Eep/EepInitConfiguration/EepSize"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepDemEventParameterRefs", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Internal, new[] {
					"/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepExternalDriver", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Internal, new[] {
					"/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver"}),
		};

		#region IModuleContainer Members
		/// <summary>
		/// Explicit interface members are reached only through an IModuleContainer reference; each
		/// one forwards to the ContainerBase member of the same name.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			// Calling through base makes the ContainerBase version run even if a member of the
			// same name is later added to this class.
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			// Returns the base result unchanged; this class adds no naming rule of its own.
			return base.CheckSetName(name);
		}

		/// <summary>
		/// The interface exposes only a getter here, so the definition reference cannot be changed
		/// through an IModuleContainer reference.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// Unlike DefinitionReference, the description can be both read and changed through the
		/// interface, and both directions go straight to ContainerBase.
		/// </summary>
		string IModuleContainer.Description
		{
			get
			{
				return base.Description;
			}
			set
			{
				// Writes into the same base property the getter above reads, so setting and then
				// reading through the interface returns the new text unless ContainerBase alters
				// it.
				base.Description = value;
			}
		}
		// no interface IModuleChildContainer
		#endregion
	}
}

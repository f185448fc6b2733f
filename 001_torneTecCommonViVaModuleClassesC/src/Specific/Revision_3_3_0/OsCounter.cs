/*
 * Holds one counter's configuration as a container object. It has five single-valued settings, a
 * list of application references and two child collections, for drivers and time constants. Each
 * of these is backed by a wrapper object that _init creates and binds to this container. The typed
 * properties read and write through those wrappers, so both constructors run _init before any
 * property can be touched. GetPropertyInformation hands out a static table of each property's
 * name, property type and definition path, and the explicit IModuleContainer members forward
 * naming, definition reference and description to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

	/// <summary>
	/// Auto-Generated Container implementation for Container OsCounter
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.DescriptionAttribute("Configuration information for the counters that belong to the OsApplication.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:17fbcbd3-3686-4b97-915a-309c8dfe78dc")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsCounter")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter")]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.Normal)]
	[global::System.ComponentModel.CategoryAttribute("OsCounter")]
	[global::System.ComponentModel.BrowsableAttribute(false)]
	public class OsCounter : ContainerBase, IOsCounter {
		
		#region Construction
		/// <summary>
		/// Passes no parent or name to the base; _init still runs so that every getter and setter
		/// finds its wrapper instead of a null field.
		/// </summary>
		public OsCounter() {
			this._init();
		}
	
		/// <summary>
		/// C# runs the base constructor with parent and name before this body, and only then does
		/// _init build the wrappers, each given this container as its first argument.
		/// </summary>
		public OsCounter(IContainerHome parent, string name) : 
				base(parent, name) {
			this._init();
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Backing wrapper for OsCounterMaxAllowedValue; it is null until _init runs, and the
		/// property holds no value of its own.
		/// </summary>
		private Parameter<long> _OsCounterMaxAllowedValue;
	
		/// <summary>
		/// Getter and setter delegate to the wrapper's GetValue and SetValue. The attributes allow
		/// the full long range, -9223372036854775808 to 9223372036854775807, and exactly one
		/// occurrence, since lower and upper multiplicity are both 1.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("OsCounter")]
		[global::System.ComponentModel.DescriptionAttribute("Maximum possible allowed value of the system counter in ticks.")]
		[global::System.ComponentModel.DefaultValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Dynamic)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Settable)]
		public long OsCounterMaxAllowedValue {
			get {
				return this._OsCounterMaxAllowedValue.GetValue();
			}
			set {
				this._OsCounterMaxAllowedValue.SetValue(value);
			}
		}
		
		/// <summary>
		/// Backing wrapper for OsCounterMinCycle, which _init creates and starts at 0 like the
		/// other two long settings.
		/// </summary>
		private Parameter<long> _OsCounterMinCycle;
	
		/// <summary>
		/// Follows the same pattern as OsCounterMaxAllowedValue: one required long value over the
		/// full range, stored only in _OsCounterMinCycle.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("OsCounter")]
		[global::System.ComponentModel.DescriptionAttribute("The MINCYCLE attribute specifies the minimum allowed number of counter ticks for a cyclic alarm linked to the counter.")]
		[global::System.ComponentModel.DefaultValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterMinCycle")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Dynamic)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Settable)]
		public long OsCounterMinCycle {
			get {
				return this._OsCounterMinCycle.GetValue();
			}
			set {
				this._OsCounterMinCycle.SetValue(value);
			}
		}
		
		/// <summary>
		/// Backing wrapper for OsCounterTicksPerBase, which _init starts at 0.
		/// </summary>
		private Parameter<long> _OsCounterTicksPerBase;
	
		/// <summary>
		/// A required, full-range long value whose reads and writes pass straight to
		/// _OsCounterTicksPerBase.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("OsCounter")]
		[global::System.ComponentModel.DescriptionAttribute("The TICKSPERBASE attribute specifies the number of ticks required to reach a counterspecific unit. The interpretation is implementation-specific.")]
		[global::System.ComponentModel.DefaultValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Dynamic)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Settable)]
		public long OsCounterTicksPerBase {
			get {
				return this._OsCounterTicksPerBase.GetValue();
			}
			set {
				this._OsCounterTicksPerBase.SetValue(value);
			}
		}
		
		/// <summary>
		/// Unlike the long settings, _init creates this enumeration wrapper without calling
		/// SetValue on it.
		/// </summary>
		private Parameter<EnumOsCounterType> _OsCounterType;
	
		/// <summary>
		/// Declared as an Enumeration parameter with an empty DefaultValueAttribute. Because _init
		/// assigns nothing, a read before the first write returns whatever the wrapper holds.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("OsCounter")]
		[global::System.ComponentModel.DescriptionAttribute("This parameter contains the natural type or unit of the counter.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterType")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Enumeration)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Settable)]
		public EnumOsCounterType OsCounterType {
			get {
				return this._OsCounterType.GetValue();
			}
			set {
				this._OsCounterType.SetValue(value);
			}
		}
		
		/// <summary>
		/// The nullable double type goes with this parameter's optional multiplicity of 0 to 1, and
		/// _init gives it no starting value.
		/// </summary>
		private Parameter<double?> _OsSecondsPerTick;
	
		/// <summary>
		/// Has the Floating parameter type. The setter hands the nullable value to SetValue
		/// unchanged, including null.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("OsCounter")]
		[global::System.ComponentModel.DescriptionAttribute("Time of one hardware tick in seconds.")]
		[global::System.ComponentModel.DefaultValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsSecondsPerTick")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Floating)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Settable)]
		public double? OsSecondsPerTick {
			get {
				return this._OsSecondsPerTick.GetValue();
			}
			set {
				this._OsSecondsPerTick.SetValue(value);
			}
		}
		#endregion
		#region Parameters (Multiple)
		/// <summary>
		/// Multi-valued wrapper that holds application references as strings; _init builds it with
		/// false as its third argument.
		/// </summary>
		private Parameters<string> _OsCounterAccessingApplication;
	
		/// <summary>
		/// Getter only, so callers cannot replace the collection but change its entries through the
		/// returned IParameters&lt;string&gt;. The upper multiplicity is empty, meaning zero to
		/// unbounded as the display name [0...inf] shows, and DestinationRefAttribute points the
		/// values at OsApplication containers.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("OsCounter")]
		[global::System.ComponentModel.DescriptionAttribute("Reference to applications which have an access to this object.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayNameAttribute("OsCounterAccessingApplication [0...inf]")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.ReferenceMulti)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Referrable)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> OsCounterAccessingApplication {
			get {
				return this._OsCounterAccessingApplication;
			}
		}
		#endregion
		#region References
		#endregion
		#region Containers
		/// <summary>
		/// The collection is typed by both the OsDriver class and its IOsDriver interface, while
		/// the property exposes only the interface view.
		/// </summary>
		private Containers<OsDriver, IOsDriver> _OsDriver;
	
		/// <summary>
		/// Multiplicity 0 to 1 allows at most one driver, yet it sits in the same Containers type
		/// as the unbounded time-constant collection. Because there is only a getter, every caller
		/// shares the instance made in _init.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("OsDriver")]
		[global::System.ComponentModel.DescriptionAttribute("This Container contains the information who will drive the counter.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsDriver")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ContainerPreConfigured)]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public IContainers<IOsDriver> OsDriver {
			get {
				return this._OsDriver;
			}
		}
		
		/// <summary>
		/// Child collection of time constants with an empty, unbounded upper multiplicity.
		/// </summary>
		private Containers<OsTimeConstant, IOsTimeConstant> _OsTimeConstant;
	
		/// <summary>
		/// Returns the collection created in _init; callers add or remove constants through
		/// IContainers&lt;IOsTimeConstant&gt; and never assign a new one.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("OsTimeConstant")]
		[global::System.ComponentModel.DescriptionAttribute("Allows the user to define constants which can be e.g. used to compare time values with timer tick values.\r\n\r\n                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsTimeConstant")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ContainerPreConfigured)]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public IContainers<IOsTimeConstant> OsTimeConstant {
			get {
				return this._OsTimeConstant;
			}
		}
		#endregion
		#region SubContainers
		#endregion
		#region Enumerations
		#endregion
		#region Interface functions
		/// <summary>
		/// Both constructors call this, and it must finish before any property is used, because
		/// every accessor dereferences a field set here. The three long settings are set to 0,
		/// matching their DefaultValueAttribute of "0", while OsCounterType and OsSecondsPerTick
		/// are only constructed. Each wrapper receives a name equal to its property name, so a new
		/// setting needs that string, the property and a propertyInformation entry kept in step.
		/// </summary>
		private void _init() {
			this._OsCounterMaxAllowedValue = new Parameter<long>(this, "OsCounterMaxAllowedValue");
			this._OsCounterMaxAllowedValue.SetValue(0);
			this._OsCounterMinCycle = new Parameter<long>(this, "OsCounterMinCycle");
			this._OsCounterMinCycle.SetValue(0);
			this._OsCounterTicksPerBase = new Parameter<long>(this, "OsCounterTicksPerBase");
			this._OsCounterTicksPerBase.SetValue(0);
			this._OsCounterType = new Parameter<EnumOsCounterType>(this, "OsCounterType");
			this._OsSecondsPerTick = new Parameter<double?>(this, "OsSecondsPerTick");
			this._OsCounterAccessingApplication = new Parameters<string>(this, "OsCounterAccessingApplication", false);
			this._OsDriver = new Containers<OsDriver, IOsDriver>(this, false);
			this._OsTimeConstant = new Containers<OsTimeConstant, IOsTimeConstant>(this, false);
		}
	
		/// <summary>
		/// Auto-Generated Function
		/// Implements the corresponding interface function for
		/// Container OsCounter
		/// </summary>
		/// <returns>The queried Property information.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			// Returns the same static array to every OsCounter instance, with no per-instance
			// copy.
			return propertyInformation;
		}
		/// <summary>
		/// Has eight entries, one per public configuration property and in declaration order. Each
		/// pairs the property name with the PropertyTypeAttribute value and DefinitionRefAttribute
		/// path declared on that property.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsCounterMaxAllowedValue", EnumPropertyType.Settable, new String[] {"/torneTec_Sim/Os/OsCounter/OsCounterMaxAllowedValue"}),
			new ContainerPropertyInformation("OsCounterMinCycle", EnumPropertyType.Settable, new String[] {"/torneTec_Sim/Os/OsCounter/OsCounterMinCycle"}),
			new ContainerPropertyInformation("OsCounterTicksPerBase", EnumPropertyType.Settable, new String[] {"/torneTec_Sim/Os/OsCounter/OsCounterTicksPerBase"}),
			new ContainerPropertyInformation("OsCounterType", EnumPropertyType.Settable, new String[] {"/torneTec_Sim/Os/OsCounter/OsCounterType"}),
			new ContainerPropertyInformation("OsSecondsPerTick", EnumPropertyType.Settable, new String[] {"/torneTec_Sim/Os/OsCounter/OsSecondsPerTick"}),
			new ContainerPropertyInformation("OsCounterAccessingApplication", EnumPropertyType.Referrable, new String[] {"/torneTec_Sim/Os/OsCounter/OsCounterAccessingApplication"}),
			new ContainerPropertyInformation("OsDriver", EnumPropertyType.ContainerPreConfigured, new String[] {"/torneTec_Sim/Os/OsCounter/OsDriver"}),
			new ContainerPropertyInformation("OsTimeConstant", EnumPropertyType.ContainerPreConfigured, new String[] {"/torneTec_Sim/Os/OsCounter/OsTimeConstant"})
		};
	
		/// <summary>
		/// As an explicit implementation it is reachable only through an IModuleContainer
		/// reference, and it forwards straight to ContainerBase.SetName.
		/// </summary>
		void IModuleContainer.SetName(string name) {
			base.SetName(name);
		}
	
		/// <summary>
		/// Returns ContainerBase.CheckSetName's answer unchanged.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name) {
			return base.CheckSetName(name);
		}
		
		/// <summary>
		/// Read-only through the interface, with the value supplied by ContainerBase.
		/// </summary>
		string IModuleContainer.DefinitionReference {
			get {
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// Both accessors pass through to ContainerBase.Description, so this class keeps no
		/// separate description.
		/// </summary>
		string IModuleContainer.Description {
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

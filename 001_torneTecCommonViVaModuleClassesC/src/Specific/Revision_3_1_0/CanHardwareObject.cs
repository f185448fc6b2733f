/*
 * Holds the settings of one CAN hardware object as typed properties on a ContainerBase, so a
 * configuration tool can read and edit them. Each parameter property reads and writes through its
 * own Parameter<T> field, and the CanHwFilter property exposes a child collection of filter
 * containers. Both constructors call _init, which builds every field, so the properties can be
 * used as soon as construction returns. GetPropertyInformation describes the same ten members by
 * name, property kind and definition path. The IModuleContainer members hand name and description
 * handling straight to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	/// <summary>
	/// This container contains the configuration (parameters) of CAN Hardware Objects.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.CategoryAttribute("CanHardwareObject")]
	[global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of CAN Hardware Objects.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanHardwareObject")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
	[System.ComponentModel.Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Implementing)]
	public class CanHardwareObject: ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ICanHardwareObject
	{
		/// <summary>
		/// Nullable because this parameter may be absent (lower multiplicity 0), so null can stand
		/// for "not set" rather than a real padding byte such as 0.
		/// </summary>
		private Parameter<long?> _CanFdPaddingValue;
		/// <summary>
		/// Required enumeration parameter; the field is created in _init and never replaced
		/// afterwards.
		/// </summary>
		private Parameter<EnumCanHandleType> _CanHandleType;
		/// <summary>
		/// Non-nullable because exactly one value is required; _init gives it 1, the lowest value
		/// its MinValue attribute allows.
		/// </summary>
		private Parameter<long> _CanHwObjectCount;
		private Parameter<EnumCanIdType> _CanIdType;
		/// <summary>
		/// Required integer handle; the only parameter here marked with
		/// SymbolicNameValueAttribute(true).
		/// </summary>
		private Parameter<long> _CanObjectId;
		private Parameter<EnumCanObjectType> _CanObjectType;
		/// <summary>
		/// Nullable for the same reason as _CanFdPaddingValue: the parameter is optional (lower
		/// multiplicity 0).
		/// </summary>
		private Parameter<bool?> _CanTriggerTransmitEnable;
		/// <summary>
		/// Both reference parameters are kept as strings; the DestinationRef attribute on each
		/// property names the kind of container the string should point to.
		/// </summary>
		private Parameter<string> _CanControllerRef;
		private Parameter<string> _CanMainFunctionRWPeriodRef;
		/// <summary>
		/// Child collection of hardware filter containers, built once in _init with this object as
		/// owner.
		/// </summary>
		private Containers<CanHwFilter, ICanHwFilter> _CanHwFilter;

		/// <summary>
		/// Creates a container without a parent or name. It still runs _init, so no property getter
		/// meets a null field.
		/// </summary>
		public CanHardwareObject() : base()
		{
			this._init();
		}

		/// <summary>
		/// Creates a container attached to parent under the given name. The base constructor runs
		/// first, then _init creates the parameter fields with this object as their owner.
		/// </summary>
		public CanHardwareObject(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			this._init();
		}

		#region Parameters

		[global::System.ComponentModel.CategoryAttribute("CanHardwareObject")]
		[global::System.ComponentModel.DescriptionAttribute("Specifies the value which is used to pad unspecified data in CAN FD frames > 8 bytes for" +
			" transmission. This is necessary due to the discrete possible values of the DLC" +
			" if > 8 bytes.")]
		[global::System.ComponentModel.DefaultValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public long? CanFdPaddingValue {
			// Returns whatever the Parameter wrapper holds; a null result means no padding value
			// has been set.
			get {
				return this._CanFdPaddingValue.GetValue();
			}

			// Hands the value to the wrapper unchanged; this setter does not enforce the 0 to 255
			// range from the attributes.
			set {
				this._CanFdPaddingValue.SetValue(value);
			}
		}

		/// <summary>
		/// Required enumeration; the getter and setter only forward to _CanHandleType.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("CanHardwareObject")]
		[global::System.ComponentModel.DescriptionAttribute("Specifies the type (Full-CAN or Basic-CAN) of a hardware object.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public EnumCanHandleType CanHandleType {
			get {
				return this._CanHandleType.GetValue();
			}

			set {
				this._CanHandleType.SetValue(value);
			}
		}

		/// <summary>
		/// Exposes the hardware object count. The description attribute gives its meaning for
		/// receive and transmit handles, and the attributes allow values from 1 to 65535 with
		/// default 1.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("CanHardwareObject")]
		[global::System.ComponentModel.DescriptionAttribute("Number of hardware objects used to implement one HOH. In case of a HRH this paramete" +
			"r defines the number of elements in the hardware FIFO or the number of shadow bu" +
			"ffers, in case of a HTH it defines the number of hardware objects used for multi" +
			"plexed transmission or for a hardware FIFO used by a FullCAN HTH.")]
		[global::System.ComponentModel.DefaultValueAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public long CanHwObjectCount {
			// Returns 1 on a fresh object, because _init stores that value right after creating
			// the parameter.
			get {
				return this._CanHwObjectCount.GetValue();
			}

			// Passes any long through, including 0 or values above 65535; only the attributes
			// record the allowed range.
			set {
				this._CanHwObjectCount.SetValue(value);
			}
		}

		/// <summary>
		/// Chooses the identifier type through an enumeration; the accessors forward to _CanIdType.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("CanHardwareObject")]
		[global::System.ComponentModel.DescriptionAttribute("Specifies whether the IdValue is of type")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public EnumCanIdType CanIdType {
			get {
				return this._CanIdType.GetValue();
			}

			set {
				this._CanIdType.SetValue(value);
			}
		}

		/// <summary>
		/// Exposes the handle ID, allowed from 0 to 65535 by its attributes. Its description asks
		/// that the IDs within one driver be unique and start at 0 without gaps; nothing in this
		/// class checks that, because it sees only one object.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("CanHardwareObject")]
		[global::System.ComponentModel.DescriptionAttribute("Holds the handle ID of HRH or HTH. The value of this parameter is unique in a given " +
			"CAN Driver, and it should start with 0 and continue without any gaps.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public long CanObjectId {
			get {
				return this._CanObjectId.GetValue();
			}

			// Stores the new ID without comparing it to other hardware objects, so a duplicate ID
			// is accepted here.
			set {
				this._CanObjectId.SetValue(value);
			}
		}

		/// <summary>
		/// Exposes whether the object transmits or receives; the filters under CanHwFilter are
		/// described as valid only for receive objects.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("CanHardwareObject")]
		[global::System.ComponentModel.DescriptionAttribute("Specifies if the HardwareObject is used as Transmit or as Receive object")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public EnumCanObjectType CanObjectType {
			get {
				return this._CanObjectType.GetValue();
			}

			set {
				this._CanObjectType.SetValue(value);
			}
		}

		/// <summary>
		/// Optional flag; the DefaultValue attribute says "false", but this class does not store
		/// that value, so the getter can return null until a value is set.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("CanHardwareObject")]
		[global::System.ComponentModel.DescriptionAttribute("This parameter defines if or if not Can supports the trigger-transmit API for this h" +
			"andle.")]
		[global::System.ComponentModel.DefaultValueAttribute("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
		public bool? CanTriggerTransmitEnable {
			get {
				return this._CanTriggerTransmitEnable.GetValue();
			}

			set {
				this._CanTriggerTransmitEnable.SetValue(value);
			}
		}

		/// <summary>
		/// Required reference to the controller that owns this hardware object, kept as a string;
		/// the setter does not check that the target exists.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("CanHardwareObject")]
		[global::System.ComponentModel.DescriptionAttribute("Reference to CAN Controller to which the HOH is associated to.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Internreference)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanControllerRef {
			get {
				return this._CanControllerRef.GetValue();
			}

			set {
				this._CanControllerRef.SetValue(value);
			}
		}

		/// <summary>
		/// Optional reference (lower multiplicity 0) to a main function period entry; an unset
		/// value reads back from the wrapper as it was left, so callers should allow for null.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("CanHardwareObject")]
		[global::System.ComponentModel.DescriptionAttribute("Reference to CanMainFunctionPeriod")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Internreference)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanGeneral/CanMainFunctionRWPeriods", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanMainFunctionRWPeriodRef {
			get {
				return this._CanMainFunctionRWPeriodRef.GetValue();
			}

			set {
				this._CanMainFunctionRWPeriodRef.SetValue(value);
			}
		}

		#endregion //Parameters

		#region Containers


		/// <summary>
		/// Exposes the filter children, from zero up with no upper bound stated. The
		/// Browsable(false) attribute hides it from property grids.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("CanHwFilter")]
		[global::System.ComponentModel.DescriptionAttribute("This container is only valid for HRHs and contains the configuration (parameters) of" +
			" one hardware filter.")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanHwFilter")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[System.ComponentModel.BrowsableAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ICanHwFilter> CanHwFilter {
			// Returns the same collection instance every time, so items added or removed by a
			// caller change this container's own filter list.
			get {
				return this._CanHwFilter;
			}
		}

		#endregion //Containers

		#region Init
		/// <summary>
		/// Builds every backing field. Each name string must match its property name and the
		/// matching propertyInformation entry, since these strings are the only link between a
		/// Parameter and its slot. Callers need this to run before any property is read, or the
		/// accessors would dereference null fields.
		/// </summary>
		private void _init() {
			this._CanFdPaddingValue = new Parameter<long?>(this, "CanFdPaddingValue");
			this._CanHandleType = new Parameter<EnumCanHandleType>(this, "CanHandleType");
			this._CanHwObjectCount = new Parameter<long>(this, "CanHwObjectCount");
			// The only parameter given a value at creation; it takes the documented default of 1.
			// The other parameters keep whatever Parameter<T> holds after construction.
			this._CanHwObjectCount.SetValue(1);
			this._CanIdType = new Parameter<EnumCanIdType>(this, "CanIdType");
			this._CanObjectId = new Parameter<long>(this, "CanObjectId");
			this._CanObjectType = new Parameter<EnumCanObjectType>(this, "CanObjectType");
			this._CanTriggerTransmitEnable = new Parameter<bool?>(this, "CanTriggerTransmitEnable");
			this._CanControllerRef = new Parameter<string>(this, "CanControllerRef");
			this._CanMainFunctionRWPeriodRef = new Parameter<string>(this, "CanMainFunctionRWPeriodRef");
			// The false argument is passed unchanged to the Containers constructor; the collection
			// is owned by this object.
			this._CanHwFilter = new Containers<CanHwFilter, ICanHwFilter>(this, false);
		}
		#endregion //Init

		#region PropertyInformation
		/// <summary>
		/// Returns the static array below, so every CanHardwareObject instance reports the same
		/// list of ten entries.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return CanHardwareObject.propertyInformation;
		}

		/// <summary>
		/// Ten entries in the same order as the fields: seven standard parameters, two internal
		/// references and one child container. Each entry ties a property name to its single
		/// definition path. The array is shared by all instances, so writing into an element
		/// changes it for every object.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("CanFdPaddingValue", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue"
			}),
			new ContainerPropertyInformation("CanHandleType", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType"
			}),
			new ContainerPropertyInformation("CanHwObjectCount", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount"
			}),
			new ContainerPropertyInformation("CanIdType", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType"
			}),
			new ContainerPropertyInformation("CanObjectId", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId"
			}),
			new ContainerPropertyInformation("CanObjectType", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType"
			}),
			new ContainerPropertyInformation("CanTriggerTransmitEnable", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable"
			}),
			new ContainerPropertyInformation("CanControllerRef", EnumPropertyType.Internreference, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef"
			}),
			new ContainerPropertyInformation("CanMainFunctionRWPeriodRef", EnumPropertyType.Internreference, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef"
			}),
			new ContainerPropertyInformation("CanHwFilter", EnumPropertyType.Container, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter"
			})
		};
		#endregion //PropertyInformation

		#region IModuleContainer Members

		/// <summary>
		/// Reachable only through an IModuleContainer reference; it calls the ContainerBase version
		/// directly rather than any override in this class.
		/// </summary>
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		/// <summary>
		/// Returns the base result unchanged, so calling through the interface gives the same
		/// answer as calling ContainerBase directly.
		/// </summary>
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		/// <summary>
		/// Read-only through the interface; it returns the base value rather than this class's
		/// DefinitionRef attribute text.
		/// </summary>
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}

		}

		/// <summary>
		/// Reads and writes go straight to ContainerBase.Description, so a description set through
		/// the interface shows up through the base property and the other way round.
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


		#endregion //IModuleContainer Members
	}
}

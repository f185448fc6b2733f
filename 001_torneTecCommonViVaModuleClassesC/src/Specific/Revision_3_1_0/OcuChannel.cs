/*
 * Holds the configuration of one OCU channel as a container in a parameter tree. Each setting
 * lives in a Parameter or Parameters object that _init creates and binds to this instance under
 * the setting's name. The public properties only forward to GetValue or SetValue on those objects.
 * The attributes on each property carry metadata: allowed range, multiplicity, definition path and
 * parameter kind. The static propertyInformation table describes the same twelve settings once for
 * all instances, and the explicit IModuleContainer members pass naming and description calls
 * straight to ContainerBase.
 */
#pragma warning disable 1591

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

	/// <summary>
	/// Browsable(false) hides the whole container from property grids. The DefinitionRefAttribute
	/// path is the prefix of every per-property definition path below, so moving the container in
	/// the definition tree means updating all of them together.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("OcuChannel")]
	[Description("Configuration of an individual OCU channel.")]
	[UUIDAttribute("DSECUC:c40d706d-2353-450d-bf8a-f6d6a3379552")]
	[ShortNameAttribute("OcuChannel")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.ObjectProvider)]
	public class OcuChannel : ContainerBase,
		IOcuChannel
    {
		#region Private Member

		// Parameter
		private Parameter<System.Int64> _OcuChannelId;
		/// <summary>
		/// Backing store for OcuChannelTickDuration. Like every field here it stays null until
		/// _init runs.
		/// </summary>
		private Parameter<System.Int64> _OcuChannelTickDuration;
		/// <summary>
		/// Int64 is needed because the allowed range reaches 4294967295, which is above
		/// Int32.MaxValue (2147483647).
		/// </summary>
		private Parameter<System.Int64> _OcuDefaultThreshold;
		/// <summary>
		/// Uses the same 0 to 4294967295 upper bound as the threshold, but its minimum is 1 instead
		/// of 0.
		/// </summary>
		private Parameter<System.Int64> _OcuMaxCounterValue;
		/// <summary>
		/// Holds a function name as plain text; the attributes on OcuNotification mark it optional.
		/// </summary>
		private Parameter<System.String> _OcuNotification;
		private Parameter<System.Boolean> _OcuOutputPinUsed;
		/// <summary>
		/// The enum is nullable, so the optional default pin state can be represented as null when
		/// it is unset.
		/// </summary>
		private Parameter<EnumOcuOutputPinDefaultState?> _OcuOutputPinDefaultState;
		private Parameter<System.String> _OcuHWTriggeredDMACallbackFcnName;


		// References
		private Parameter<System.String> _OcuHardwareTriggeredAdcRef;
		/// <summary>
		/// References are kept as strings that hold a definition path, not as object links;
		/// DestinationRefAttribute on each property names the kind of container they must point to.
		/// </summary>
		private Parameter<System.String> _OcuOutputPinDapRef;
		private Parameter<System.String> _OcuCurrentTriggerTimeDapRef;
		/// <summary>
		/// The only multi-valued setting; it holds any number of partition references rather than a
		/// single value.
		/// </summary>
		private Parameters<System.String> _OcuChannelEcucPartitionRef;
		#endregion

		#region Constructors

		/// <summary>
		/// Parameterless form with no parent or name. It still runs _init, so all fields are ready
		/// before any property is touched.
		/// </summary>
		public OcuChannel() : base()
		{
			_init();
		}
		
		/// <summary>
		/// Passes parent and name to ContainerBase first, then creates the parameter objects.
		/// Skipping _init here would leave every field null, and the first property access would
		/// throw NullReferenceException.
		/// </summary>
		public OcuChannel(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The only setting marked SymbolicNameValueAttribute(true). Min 0 and Max 65535 are
		/// metadata only: the setter below passes any Int64 to SetValue, and this class does no
		/// range check of its own.
		/// </summary>
		[Category("OcuChannel")]
		[Description("Channel Id of the OCU channel. This value will be assigned to the symbolic name derived from the OcuChannel container short name. It defines the assignment of the channel to the physical OCU hardware channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelId")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(true)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyTypeAttribute(EnumPropertyType.NORMAL)]
		public System.Int64 OcuChannelId
		{
			// Reads through the Parameter object, so whatever that object returns while the value
			// is unset is passed on unchanged.
			get
			{
				return _OcuChannelId.GetValue();
			}
			set
			{
				_OcuChannelId.SetValue(value);
			}
		}

		/// <summary>
		/// Allowed range is 1 to 32768, kept as Int64 like the other integer settings. A setting of
		/// 4 means four clock edges make up one counter tick.
		/// </summary>
		[Category("OcuChannel")]
		[Description("Specifies the number of input clock edges (rising or falling edges) required to increase the channel counter by one (i.e. one counter tick). The value range depends on the used HW, not all values may be relevant")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelTickDuration")]
		[MinValueAttribute("1")]
		[MaxValueAttribute("32768")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyTypeAttribute(EnumPropertyType.NORMAL)]
		public System.Int64 OcuChannelTickDuration
		{
			get
			{
				return _OcuChannelTickDuration.GetValue();
			}
			set
			{
				_OcuChannelTickDuration.SetValue(value);
			}
		}

		/// <summary>
		/// Upper bound 4294967295 equals 2^32 minus 1, which fits in Int64 but not in Int32.
		/// </summary>
		[Category("OcuChannel")]
		[Description("Value of comparison threshold used for Initialization.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuDefaultThreshold")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyTypeAttribute(EnumPropertyType.NORMAL)]
		public System.Int64 OcuDefaultThreshold
		{
			get
			{
				return _OcuDefaultThreshold.GetValue();
			}
			set
			{
				_OcuDefaultThreshold.SetValue(value);
			}
		}

		/// <summary>
		/// The minimum is 1, so a counter maximum of 0 lies outside the declared range. Only the
		/// attributes express that; nothing in this class enforces it.
		/// </summary>
		[Category("OcuChannel")]
		[Description("Maximum value in ticks, the counter of the OCU channel is able to count.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuMaxCounterValue")]
		[MinValueAttribute("1")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyTypeAttribute(EnumPropertyType.NORMAL)]
		public System.Int64 OcuMaxCounterValue
		{
			get
			{
				return _OcuMaxCounterValue.GetValue();
			}
			set
			{
				_OcuMaxCounterValue.SetValue(value);
			}
		}

		/// <summary>
		/// Lower multiplicity 0 makes this callback name optional. FUNCTION_NAME marks the string
		/// as a function identifier rather than free text.
		/// </summary>
		[Category("OcuChannel")]
		[Description("Definition of a function pointer to a Callback function.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuNotification")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
		[PropertyTypeAttribute(EnumPropertyType.NORMAL)]
		public System.String OcuNotification
		{
			get
			{
				return _OcuNotification.GetValue();
			}
			set
			{
				_OcuNotification.SetValue(value);
			}
		}
		/// <summary>
		/// Required boolean with lower and upper multiplicity 1; it has no nullable form, unlike
		/// OcuOutputPinDefaultState.
		/// </summary>
		[Category("OcuChannel")]
		[Description("Information about the usage of an output pin on this channel.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinUsed")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
		[PropertyTypeAttribute(EnumPropertyType.NORMAL)]
		public System.Boolean OcuOutputPinUsed
		{
			get
			{
				return _OcuOutputPinUsed.GetValue();
			}
			set
			{
				_OcuOutputPinUsed.SetValue(value);
			}
		}

		/// <summary>
		/// Getter and setter use EnumOcuOutputPinDefaultState?, so assigning null is allowed and is
		/// handed to SetValue as is.
		/// </summary>
		[Category("OcuChannel")]
		[Description("The parameter OcuOutputPinDefaultState represents the state that a pin associated with a channel shall be set to after initialisation.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDefaultState")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyTypeAttribute(EnumPropertyType.NORMAL)]
		public EnumOcuOutputPinDefaultState? OcuOutputPinDefaultState
		{
			get
			{
				return _OcuOutputPinDefaultState.GetValue();
			}
			set
			{
				_OcuOutputPinDefaultState.SetValue(value);
			}
		}

		/// <summary>
		/// Optional function name; it is handled like OcuNotification but is stored in its own
		/// Parameter.
		/// </summary>
		[Category("OcuChannel")]
		[Description("Name of the function which triggers an DMA Event. (supported by the user)")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHWTriggeredDMACallbackFcnName")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
		[PropertyTypeAttribute(EnumPropertyType.NORMAL)]
		public System.String OcuHWTriggeredDMACallbackFcnName
		{
			get
			{
				return _OcuHWTriggeredDMACallbackFcnName.GetValue();
			}
			set
			{
				_OcuHWTriggeredDMACallbackFcnName.SetValue(value);
			}
		}
		
		/// <summary>
		/// Its origin attribute differs from the AUTOSAR_ECUC settings, and its destination is a
		/// ShuChannel definition path rather than a Dap signal.
		/// </summary>
		[Category("OcuChannel")]
		[Description("Reference to a Sample and Hold Channel for triggering an ADC event.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHardwareTriggeredAdcRef")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
		[DestinationRefAttribute("/torneTec_Sim/Shu/ShuConfigSet/ShuChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public System.String OcuHardwareTriggeredAdcRef
		{
			get
			{
				return _OcuHardwareTriggeredAdcRef.GetValue();
			}
			set
			{
				_OcuHardwareTriggeredAdcRef.SetValue(value);
			}
		}

		/// <summary>
		/// This and OcuCurrentTriggerTimeDapRef share one destination type. This one is optional
		/// (0..1); the trigger-time reference is required (1..1).
		/// </summary>
		[Category("OcuChannel")]
		[Description("Reference to the Dap signal which represents the output pin of the channel.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDapRef")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
		[DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public System.String OcuOutputPinDapRef
		{
			get
			{
				return _OcuOutputPinDapRef.GetValue();
			}
			set
			{
				_OcuOutputPinDapRef.SetValue(value);
			}
		}

		[Category("OcuChannel")]
		[Description("Reference to the Dap signal which transmit the next targeted trigger time.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuCurrentTriggerTimeDapRef")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
		[DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public System.String OcuCurrentTriggerTimeDapRef
		{
			get
			{
				return _OcuCurrentTriggerTimeDapRef.GetValue();
			}
			set
			{
				_OcuCurrentTriggerTimeDapRef.SetValue(value);
			}
		}
		
		/// <summary>
		/// Exposed only through a getter, so callers change the set of partition references through
		/// the IParameters interface and cannot replace the collection object itself. The
		/// DisplayName spells out its multiplicity, zero up to unbounded.
		/// </summary>
		[Category("OcuChannel")]
		[Description("Maps an OCU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the OCU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelEcucPartitionRef")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("OcuChannelEcucPartitionRef [0...inf]")]
		[ParameterTypeAttribute(EnumParameterType.REFERENCE)]
		[PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<System.String> OcuChannelEcucPartitionRef
		{
			get
			{
				// Returns the live collection field, not a copy, so changes made through it affect
				// this container.
				return _OcuChannelEcucPartitionRef;
			}
		}
		
		#region Initialization

		/// <summary>
		/// Both constructors call this method, and it must run before any property is used. Each
		/// name passed here matches the property name and the matching entry in
		/// propertyInformation, so a rename has to be made in all three places.
		/// </summary>
		private void _init()
		{

			// Initialize Parameter
			_OcuChannelId = new Parameter<System.Int64>(this, "OcuChannelId");
			_OcuChannelTickDuration = new Parameter<System.Int64>(this, "OcuChannelTickDuration");
			_OcuDefaultThreshold = new Parameter<System.Int64>(this, "OcuDefaultThreshold");
			_OcuMaxCounterValue = new Parameter<System.Int64>(this, "OcuMaxCounterValue");
			_OcuNotification = new Parameter<System.String>(this, "OcuNotification");
			_OcuOutputPinUsed = new Parameter<System.Boolean>(this, "OcuOutputPinUsed");
			_OcuOutputPinDefaultState = new Parameter<EnumOcuOutputPinDefaultState?>(this, "OcuOutputPinDefaultState");
			_OcuHWTriggeredDMACallbackFcnName = new Parameter<System.String>(this, "OcuHWTriggeredDMACallbackFcnName");

			// Initialize References
			_OcuHardwareTriggeredAdcRef = new Parameter<System.String>(this, "OcuHardwareTriggeredAdcRef");
			_OcuOutputPinDapRef = new Parameter<System.String>(this, "OcuOutputPinDapRef");
			_OcuCurrentTriggerTimeDapRef = new Parameter<System.String>(this, "OcuCurrentTriggerTimeDapRef");
			// Uses Parameters instead of Parameter because this reference may appear any number of
			// times. The extra false argument has no counterpart on the single-valued references.
			_OcuChannelEcucPartitionRef = new Parameters<System.String>(this, "OcuChannelEcucPartitionRef", false);
		}
		#endregion

		/// <summary>
		/// Returns the shared static array, so every OcuChannel instance hands out the same twelve
		/// entries.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation; 
		} 
		
		/// <summary>
		/// Built once per type, with one entry for each of the twelve backing fields, in the same
		/// order as the fields. Each path equals the DefinitionRefAttribute of the same-named
		/// property, and the four references are tagged REFERENCE while the eight plain settings
		/// are NORMAL.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation =
			new[] { 
				new ContainerPropertyInformation("OcuChannelId", EnumPropertyType.NORMAL, (new[]{
					"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelId"})),
				new ContainerPropertyInformation("OcuChannelTickDuration", EnumPropertyType.NORMAL, (new[]{
					"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelTickDuration"})),
				new ContainerPropertyInformation("OcuDefaultThreshold", EnumPropertyType.NORMAL, (new[]{
					"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuDefaultThreshold"})),
				new ContainerPropertyInformation("OcuMaxCounterValue", EnumPropertyType.NORMAL, (new[]{
					"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuMaxCounterValue"})),
				new ContainerPropertyInformation("OcuNotification", EnumPropertyType.NORMAL, (new[]{
					"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuNotification"})),
				new ContainerPropertyInformation("OcuOutputPinUsed", EnumPropertyType.NORMAL, (new[]{
					"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinUsed"})),
				new ContainerPropertyInformation("OcuOutputPinDefaultState", EnumPropertyType.NORMAL, (new[]{
					"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDefaultState"})),
				new ContainerPropertyInformation("OcuHWTriggeredDMACallbackFcnName", EnumPropertyType.NORMAL, (new[]{
					"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHWTriggeredDMACallbackFcnName"})),
				new ContainerPropertyInformation("OcuHardwareTriggeredAdcRef", EnumPropertyType.REFERENCE, (new[]{
					"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuHardwareTriggeredAdcRef"})),
				new ContainerPropertyInformation("OcuOutputPinDapRef", EnumPropertyType.REFERENCE, (new[]{
					"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuOutputPinDapRef"})),
				new ContainerPropertyInformation("OcuCurrentTriggerTimeDapRef", EnumPropertyType.REFERENCE, (new[]{
					"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuCurrentTriggerTimeDapRef"})),
				new ContainerPropertyInformation("OcuChannelEcucPartitionRef", EnumPropertyType.REFERENCE, (new[]{
					"/torneTec_Sim/Ocu/OcuConfigSet/OcuChannel/OcuChannelEcucPartitionRef"}))};
		/// <summary>
		/// Explicit interface members are reachable only through an IModuleContainer reference.
		/// Each one forwards to the ContainerBase member of the same name, so renaming rules and
		/// description storage stay in the base class.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Returns the base class's verdict on whether the name may be set.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Read-only through the interface; it exposes the base class's definition reference
		/// unchanged.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// Both the getter and the setter go to base.Description, so the interface and the base
		/// class always read and write the same value.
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
	}
}
	#endregion
#pragma warning restore 1591

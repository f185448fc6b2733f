/*
 * Holds the driver-wide configuration of a timer module as a container with seven properties. Four
 * are single-valued parameters (three bool and one enum), one is a single string reference, one is
 * a collection of string references, and one is a collection of GptClockReferencePoint child
 * containers. Both constructors call _init, which creates every backing object bound to this
 * instance and seeds GptDevErrorDetect with false. Single-valued properties read and write through
 * Parameter<T>.GetValue and SetValue. The two collection properties expose their collection object
 * through a getter only, so callers change its contents but cannot replace it.
 * GetPropertyInformation returns a static description with one entry per property.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;

	/// <summary>
	/// This container contains the module-wide configuration (parameters) of the GPT Driver
	/// </summary>
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:64807a88-5825-4f67-bd54-2a8725018ff2")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"GptDriverConfiguration")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptDriverConfiguration")]
	[System.ComponentModel.Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Autosar)]
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("GptDriverConfiguration")]
	[System.ComponentModel.Description(@"This container contains the module-wide configuration (parameters) of the GPT Driver")]
	public class GptDriverConfiguration : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IGptDriverConfiguration, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
	{
		/// <summary>
		/// Backing store for GptDevErrorDetect. It is the only parameter that _init gives a value,
		/// false, which agrees with its DefaultValue("false") attribute.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _GptDevErrorDetect;

		/// <summary>
		/// Boolean parameter with no value seeded in _init, unlike GptDevErrorDetect.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _GptPredefTimer100us32bitEnable;

		/// <summary>
		/// Enum-typed parameter; its values come from EnumGptPredefTimer1usEnablingGrade in the
		/// interface namespace, not from a local type.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumGptPredefTimer1usEnablingGrade> _GptPredefTimer1usEnablingGrade;

		private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _GptReportWakeupSource;

		/// <summary>
		/// Plural Parameters&lt;string&gt;, because GptEcucPartitionRef has lower multiplicity 0
		/// and an open upper bound; the public property exposes this object as
		/// IParameters&lt;string&gt;.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameters<string> _GptEcucPartitionRef;

		/// <summary>
		/// Single Parameter&lt;string&gt;, because GptKernelEcucPartitionRef has multiplicity 0 to
		/// 1.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _GptKernelEcucPartitionRef;

		/// <summary>
		/// Child-container collection typed by both the concrete GptClockReferencePoint class and
		/// its interface; the public property exposes it only through the interface type.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.GptClockReferencePoint, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IGptClockReferencePoint> _GptClockReferencePoint;

		/// <summary>
		/// Initializes a new instance of the <see cref="GptDriverConfiguration"/> class.
		/// </summary>
		public GptDriverConfiguration()
		{
			// Without _init every backing field stays null, and any property access throws
			// NullReferenceException.
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GptDriverConfiguration"/> class.
		/// </summary>
		public GptDriverConfiguration(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
			: base(parent, name)
		{
			// Runs after the base constructor has received parent and name, and sets up the same
			// fields as the parameterless path.
			_init();
		}

		private void _init()
		{
			// Each name string passed here must equal its property name and its
			// propertyInformation entry; a mismatch splits the parameter from its description.
			_GptDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, @"GptDevErrorDetect");
			// Seeds the first stored value as false, matching the DefaultValue attribute on
			// GptDevErrorDetect. No other parameter in this method is seeded.
			_GptDevErrorDetect.SetValue(false);
			_GptPredefTimer100us32bitEnable = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, @"GptPredefTimer100us32bitEnable");
			_GptPredefTimer1usEnablingGrade = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumGptPredefTimer1usEnablingGrade>(this, @"GptPredefTimer1usEnablingGrade");
			_GptReportWakeupSource = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, @"GptReportWakeupSource");
			// Creates the multi-valued reference list. The false argument is passed the same way
			// as for _GptClockReferencePoint below, and Parameters<T> defines its meaning.
			_GptEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, @"GptEcucPartitionRef", false);
			_GptKernelEcucPartitionRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, @"GptKernelEcucPartitionRef");
			// Creates the child-container collection with this container as owner; any
			// GptClockReferencePoint children are added through the collection after construction.
			_GptClockReferencePoint = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0.GptClockReferencePoint, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IGptClockReferencePoint>(this, false);
		}
		/// <summary>
		/// This method returns the info about the properties of this container.
		/// </summary>
		/// <returns>The property information.</returns>
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			// Returns the static array that all instances share, not a copy.
			return propertyInformation;
		}

		/// <summary>
		/// Seven entries, in the same order as the public properties. Each is typed Parameter,
		/// Reference or ContainerArray, and that type must agree with the PropertyTypeAttribute on
		/// the matching property. Example: GptEcucPartitionRef is Reference in both places, while
		/// GptClockReferencePoint is ContainerArray in both.
		/// </summary>
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"GptDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
						@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"GptPredefTimer100us32bitEnable", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
						@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"GptPredefTimer1usEnablingGrade", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
						@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"GptReportWakeupSource", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] {
						@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"GptEcucPartitionRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
						@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"GptKernelEcucPartitionRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
						@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"GptClockReferencePoint", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerArray, new string[] {
						@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint"})
		};
		/// <summary>
		/// Explicit interface member; passes the name to the instance's SetName so both call paths
		/// behave the same.
		/// </summary>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			this.SetName(name);
		}

		/// <summary>
		/// Returns the instance's CheckSetName result unchanged.
		/// </summary>
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return this.CheckSetName(name);
		}

		/// <summary>
		/// Read-only through the interface; it returns the instance's DefinitionReference.
		/// </summary>
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
			get {
				return this.DefinitionReference;
			}
		}

		/// <summary>
		/// Get and set both use the instance's Description, so the interface and the class see one
		/// value.
		/// </summary>
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
			get {
				return this.Description;
			}
			set {
				this.Description = value;
			}
		}

		/// <summary>
		/// Switches the development error detection and notification on or off.
		/// </summary>
		[System.ComponentModel.Category("GptDriverConfiguration")]
		[System.ComponentModel.Description(@"Switches the development error detection and notification on or off.")]
		[System.ComponentModel.DefaultValue(@"false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptDevErrorDetect")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public bool GptDevErrorDetect
		{
			get
			{
				// Returns false on a new instance unless a caller has set another value, because
				// _init seeded false.
				return _GptDevErrorDetect.GetValue();
			}
			set
			{
				// Stores into the Parameter object; this class keeps no separate field for the
				// value.
				_GptDevErrorDetect.SetValue(value);
			}
		}

		/// <summary>
		/// Enables/disables the GPT Predef Timer 100µs32bit.
		/// </summary>
		[System.ComponentModel.Category("GptDriverConfiguration")]
		[System.ComponentModel.Description(@"Enables/disables the GPT Predef Timer 100µs32bit.")]
		[System.ComponentModel.DefaultValue(@"")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer100us32bitEnable")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public bool GptPredefTimer100us32bitEnable
		{
			get
			{
				// No value was seeded in _init, so before any set this returns whatever
				// Parameter<bool> yields by default.
				return _GptPredefTimer100us32bitEnable.GetValue();
			}
			set
			{
				// Stores through the Parameter object, the same way as the other single-valued
				// setters.
				_GptPredefTimer100us32bitEnable.SetValue(value);
			}
		}

		/// <summary>
		/// Specifies the grade of enabling the GPT Predef Timers with 1µs tick duration.
		/// </summary>
		[System.ComponentModel.Category("GptDriverConfiguration")]
		[System.ComponentModel.Description(@"Specifies the grade of enabling the GPT Predef Timers with 1µs tick duration.")]
		[System.ComponentModel.DefaultValue(@"")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptPredefTimer1usEnablingGrade")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumGptPredefTimer1usEnablingGrade GptPredefTimer1usEnablingGrade
		{
			get
			{
				// Returns an EnumGptPredefTimer1usEnablingGrade value; before any set, the result
				// is whatever Parameter<T> yields for an unset enum.
				return _GptPredefTimer1usEnablingGrade.GetValue();
			}
			set
			{
				// Writes the enum value through the Parameter object; this setter itself does no
				// range check.
				_GptPredefTimer1usEnablingGrade.SetValue(value);
			}
		}

		/// <summary>
		/// Enables/Disables wakeup source reporting.
		/// </summary>
		[System.ComponentModel.Category("GptDriverConfiguration")]
		[System.ComponentModel.Description(@"Enables/Disables wakeup source reporting.")]
		[System.ComponentModel.DefaultValue(@"")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptReportWakeupSource")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public bool GptReportWakeupSource
		{
			get
			{
				// Reads through the Parameter object; no value was seeded in _init.
				return _GptReportWakeupSource.GetValue();
			}
			set
			{
				// Stores through the Parameter object, the same way as the other boolean setters.
				_GptReportWakeupSource.SetValue(value);
			}
		}

		/// <summary>
		/// Maps the GPT driver to zero or multiple ECUC partitions to make the driver API available in the according partition.
		/// Depending on the addressed timer resource the interfaces operate as follows:Tags: atp.Status=draft
		/// </summary>
		[System.ComponentModel.Category("GptDriverConfiguration")]
		[System.ComponentModel.Description(@"Maps the GPT driver to zero or multiple ECUC partitions to make the driver API available in the according partition. Depending on the addressed timer resource the interfaces operate as follows:Tags: atp.Status=draft")]
		[System.ComponentModel.DefaultValue(@"")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptEcucPartitionRef")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName(@"GptEcucPartitionRef [0...inf]")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public torneTec.CmnEcuConfigBaseServices.IParameters<string> GptEcucPartitionRef
		{
			get
			{
				// Returns the collection object itself, and no setter exists. Callers add or
				// remove partition references through IParameters<string>, and those changes act
				// on this container's own list.
				return _GptEcucPartitionRef;
			}
		}

		/// <summary>
		/// Maps the GPT kernel to zero or one ECUC partitions to assign the driver kernel to a certain core.
		/// The ECUC partition referenced is a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft
		/// </summary>
		[System.ComponentModel.Category("GptDriverConfiguration")]
		[System.ComponentModel.Description(@"Maps the GPT kernel to zero or one ECUC partitions to assign the driver kernel to a certain core. The ECUC partition referenced is a subset of the ECUC partitions where the GPT driver is mapped to.Tags: atp.Status=draft")]
		[System.ComponentModel.DefaultValue(@"")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptKernelEcucPartitionRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string GptKernelEcucPartitionRef
		{
			get
			{
				// Multiplicity is 0 to 1, so a single string holds the whole value here; nothing
				// in this accessor enforces the subset rule stated in the summary.
				return _GptKernelEcucPartitionRef.GetValue();
			}
			set
			{
				// Stores the reference string through the Parameter object without checking it
				// against GptEcucPartitionRef.
				_GptKernelEcucPartitionRef.SetValue(value);
			}
		}

		/// <summary>
		/// This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).
		/// </summary>
		[System.ComponentModel.Category("GptClockReferencePoint")]
		[System.ComponentModel.Description(@"This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"GptClockReferencePoint")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerArray)]
		[System.ComponentModel.Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IGptClockReferencePoint> GptClockReferencePoint
		{
			get
			{
				// Returns the child collection as IContainers of the interface type, so callers
				// work with IGptClockReferencePoint rather than the concrete class. The
				// getter-only form keeps the collection object fixed for the life of the
				// container.
				return _GptClockReferencePoint;
			}
		}
	}
}

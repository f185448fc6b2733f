/*
 * Holds one string-valued reference parameter, GptClockReference, inside a configuration
 * container. Both constructors call _init, which creates the backing Parameter<string> owned by
 * this instance, and the public property reads and writes only through that object.
 * GetPropertyInformation returns a static array with a single entry that describes
 * GptClockReference as a Reference and gives its definition path. The explicit IModuleContainer
 * members pass each call on to the instance's own SetName, CheckSetName, DefinitionReference and
 * Description, so a caller holding the interface gets the same result as one holding the class.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	using System.Collections.Generic;
	using torneTec.CmnEcuConfigBaseServices;

	/// <summary>
	/// This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).
	/// </summary>
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:c93b44f7-2c62-40e0-bc7b-7d4dd34c61e8")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"GptClockReferencePoint")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint")]
	[System.ComponentModel.Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Autosar)]
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("GptClockReferencePoint")]
	[System.ComponentModel.Description(@"This container contains a parameter, which represents a reference to a container of the type McuClockReferencePoint (defined in module MCU).")]
	public class GptClockReferencePoint : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IGptClockReferencePoint, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
	{
		/// <summary>
		/// Backing store for GptClockReference. _init creates it with this container as owner and
		/// the name "GptClockReference", which matches the property name and its
		/// propertyInformation entry.
		/// </summary>
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _GptClockReference;

		/// <summary>
		/// Initializes a new instance of the <see cref="GptClockReferencePoint"/> class.
		/// </summary>
		public GptClockReferencePoint()
		{
			// The parameterless constructor must also call _init; without it the field stays null
			// and both accessors of GptClockReference throw NullReferenceException.
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GptClockReferencePoint"/> class.
		/// </summary>
		public GptClockReferencePoint(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
			: base(parent, name)
		{
			// This body runs after the base constructor has received parent and name, so the
			// parameter is created for an instance whose base part is already initialized.
			_init();
		}

		/// <summary>
		/// Both constructors share this method, so the field setup lives in one place. Unlike
		/// GptDriverConfiguration._init, it seeds no value, so the first read returns whatever
		/// Parameter&lt;string&gt; gives before any SetValue.
		/// </summary>
		private void _init()
		{
			_GptClockReference = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, @"GptClockReference");
		}
		/// <summary>
		/// This method returns the info about the properties of this container.
		/// </summary>
		/// <returns>The property information.</returns>
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			// Returns the one static array that every instance shares, not a per-instance copy.
			return propertyInformation;
		}

		/// <summary>
		/// Holds one entry per property. The name must equal the property name, and the path must
		/// equal the DefinitionRefAttribute on GptClockReference, so renaming either side means
		/// updating both.
		/// </summary>
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"GptClockReference", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] {
						@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference"})
		};
		/// <summary>
		/// Explicit interface implementation that passes the call to the instance's SetName, so the
		/// interface and the class share one naming path.
		/// </summary>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			this.SetName(name);
		}

		/// <summary>
		/// Returns the instance's own CheckSetName result unchanged.
		/// </summary>
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return this.CheckSetName(name);
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
			get {
				return this.DefinitionReference;
			}
		}

		/// <summary>
		/// Both accessors forward to the same member, so a value written through IModuleContainer
		/// is the one read through the class, and the reverse.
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
		/// Reference to a container of the type McuClockReferencePoint, to select an input clock.
		/// </summary>
		[System.ComponentModel.Category("GptClockReferencePoint")]
		[System.ComponentModel.Description(@"Reference to a container of the type McuClockReferencePoint, to select an input clock.")]
		[System.ComponentModel.DefaultValue(@"")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute(@"AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptDriverConfiguration/GptClockReferencePoint/GptClockReference")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string GptClockReference
		{
			get
			{
				// The value lives in the Parameter object, not in a field of this class.
				return _GptClockReference.GetValue();
			}
			set
			{
				// The value is stored only through the Parameter's SetValue, so the class keeps no
				// copy of its own that could fall out of step.
				_GptClockReference.SetValue(value);
			}
		}
	}
}

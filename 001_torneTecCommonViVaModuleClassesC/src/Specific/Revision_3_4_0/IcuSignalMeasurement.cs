/*
 * Holds the three settings of an optional, single ICU signal-measurement container: an enumeration
 * choosing what is measured and two references to Dap signal definitions. No public property
 * stores a value itself; each forwards reads and writes to a Parameter<T> field that _init
 * creates, with this container as owner and the property's own name as key. Both constructors call
 * _init before the accessors are used. A static table describes the same three properties through
 * GetPropertyInformation, and the IModuleContainer members pass naming and description calls to
 * ContainerBase.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	#region Container
	/// <summary>
	/// This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement
	/// </summary>
	[global::System.ComponentModel.CategoryAttribute("IcuSignalMeasurement")]
	[global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("IcuSignalMeasurement")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
	[global::System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.OptionalSingleContainer)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class IcuSignalMeasurement : torneTec.CmnEcuConfigBaseServices.ContainerBase, IIcuSignalMeasurement
	{
		#region Properties
		/// <summary>
		/// Configures the property that could be measured in case the mode is IcuSignalMeasurement.
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Mandatory)]
		[global::System.ComponentModel.CategoryAttribute("IcuSignalMeasurement")]
		[global::System.ComponentModel.DescriptionAttribute("Configures the property that could be measured in case the mode is IcuSignalMeasurement.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public EnumIcuSignalMeasurementProperty IcuSignalMeasurementProperty
		{
			get
			{
				// The value comes back from the Parameter unchanged, so any default or validation
				// comes from Parameter<T> and not from this class.
				return _IcuSignalMeasurementProperty.GetValue();
			}
			set
			{
				_IcuSignalMeasurementProperty.SetValue(value);
			}
		}
		
		/// <summary>
		/// The key "IcuSignalMeasurementProperty" given to this field in _init, the property name
		/// and the matching propertyInformation entry are three separate literals, so nothing in
		/// this class keeps them equal.
		/// </summary>
		Parameter<EnumIcuSignalMeasurementProperty> _IcuSignalMeasurementProperty;
		
		/// <summary>
		/// Reference to the Dap signal for the creation of the VPU ports of the V-ECU 
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ToBeDefined)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[global::System.ComponentModel.CategoryAttribute("IcuSignalMeasurement")]
		[global::System.ComponentModel.DescriptionAttribute("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string IcuDutyCycleDapSignalRef
		{
			get
			{
				// Returns the stored reference path as text. DestinationRefAttribute only names
				// the DapSignal definition the reference targets; this getter does not resolve or
				// check the path.
				return _IcuDutyCycleDapSignalRef.GetValue();
			}
			set
			{
				_IcuDutyCycleDapSignalRef.SetValue(value);
			}
		}
		
		Parameter<string> _IcuDutyCycleDapSignalRef;
		
		/// <summary>
		/// Reference to the Dap signal for the creation of the VPU ports of the V-ECU 
		/// </summary>
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.ToBeDefined)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[global::System.ComponentModel.CategoryAttribute("IcuSignalMeasurement")]
		[global::System.ComponentModel.DescriptionAttribute("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string IcuPeriodDapSignalRef
		{
			get
			{
				return _IcuPeriodDapSignalRef.GetValue();
			}
			set
			{
				_IcuPeriodDapSignalRef.SetValue(value);
			}
		}
		
		/// <summary>
		/// Backing parameter for the period reference, set up exactly like the duty-cycle one, with
		/// its own key string.
		/// </summary>
		Parameter<string> _IcuPeriodDapSignalRef;
		
		#endregion
		
		#region Constructor
		/// <summary>
		/// The parameterless form leaves parent and name to ContainerBase's default constructor,
		/// but it still runs _init so that every accessor has its Parameter field.
		/// </summary>
		public IcuSignalMeasurement()
		{
			_init();
		}

		/// <summary>
		/// By language rules the base constructor gets parent and name first, so ContainerBase is
		/// set up before _init hands this to each new Parameter.
		/// </summary>
		public IcuSignalMeasurement(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// This method creates all needed instances for containers and parameters.
		/// </summary>
		private void _init()
		{
			// Each name string here must match its property and its propertyInformation entry.
			// Renaming one means changing all three places.
			_IcuSignalMeasurementProperty = new Parameter<EnumIcuSignalMeasurementProperty>(this, "IcuSignalMeasurementProperty");
			_IcuDutyCycleDapSignalRef = new Parameter<string>(this, "IcuDutyCycleDapSignalRef");
			_IcuPeriodDapSignalRef = new Parameter<string>(this, "IcuPeriodDapSignalRef");
		}
		
		/// <summary>
		/// Every instance returns the same static array, so a change made to it through one
		/// container is seen by all IcuSignalMeasurement objects.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		/// <summary>
		/// Holds one entry per public property, in declaration order. Each entry repeats that
		/// property's PropertyTypeAttribute (Mandatory for the enumeration, ToBeDefined for both
		/// Dap references) and its DefinitionRefAttribute path, so an edit to those attributes must
		/// be mirrored here.
		/// </summary>
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation
			= new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]{
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
					name: "IcuSignalMeasurementProperty", 
					propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Mandatory,
					definitionReferences: new string[] {
						"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty",
			}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
					name: "IcuDutyCycleDapSignalRef", 
					propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ToBeDefined,
					definitionReferences: new string[] {
						"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuDutyCycleDapSignalRef",
			}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
					name: "IcuPeriodDapSignalRef", 
					propertyType: torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ToBeDefined,
					definitionReferences: new string[] {
						"/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuPeriodDapSignalRef",
			}),
			};
		#endregion

		#region Explicit Interface Methods

		/// <summary>
		/// These explicit members can be reached only through an IModuleContainer reference. Each
		/// forwards to the ContainerBase member of the same name and adds no logic.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
		    base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
		    // Passes on the base result unchanged; this container adds no naming rule of its own.
		    return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference
		{
		    get { return base.DefinitionReference; }
		}

		string IModuleContainer.Description
		{
		    get { return base.Description; }
		    // Writes go to ContainerBase.Description; the class's DescriptionAttribute is fixed
		    // metadata and is not changed by this setter.
		    set { base.Description = value; }
		}
		#endregion
	}
	#endregion
}

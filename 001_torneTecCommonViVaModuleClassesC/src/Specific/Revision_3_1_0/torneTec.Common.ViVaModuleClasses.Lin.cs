/*
 * Holds the editable configuration of a LIN driver module as a tree of objects. `Lin` is the
 * module root. Its constructor fixes the schema and definition identity strings, then builds
 * wrappers for three child containers, which the interface properties expose. Each container class
 * stores its settings in typed `Parameter` objects, keyed by the property name and created by
 * `_init`, which both constructors call. Static `propertyInformation` arrays pair every property
 * name with its property type and definition path, and `GetPropertyInformation` hands them out.
 * The explicit `IModuleContainer` members forward name, definition and description handling to
 * `ContainerBase`.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;


	/// <summary>
	/// Configuration of the Lin (LIN driver) module.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.Category("Lin")]
	[global::System.ComponentModel.Description("Configuration of the Lin (LIN driver) module.")]
	[UUID("DSECUC:9bd3aada-de51-48eb-82e1-c3e4a59f51e5")]
	[ShortName("Lin")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Lin")]
	[SupportedConfigVariant("VARIANT-POST-BUILD")]
	[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
	public class Lin : Module, Interfaces.Specific.Revision_3_1_0.ILin
	{
		/// <summary>
		/// Sets the identity strings first and creates the child containers afterwards, so the
		/// strings are already assigned when each wrapper receives this module as its owner.
		/// </summary>
		public Lin(ModuleManager moduleManager)
			: base(moduleManager)
		{
			// These schema and definition strings must stay consistent with the DefinitionRef
			// attributes on this class and its containers, since the same "/torneTec_Sim/Lin"
			// prefix is repeated in every property path.
			NamespaceURI = "http://autosar.org/schema/r4.0";
			// The XML Schema instance namespace is paired with the AUTOSAR schema namespace above,
			// and the refined definition points at the standard AUTOSAR Lin definition.
			SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Lin";
			DefinitionReference = "/torneTec_Sim/Lin";
			// Stays in step with the `Revision_3_1_0` namespace and interfaces that this class
			// implements.
			parameterDefinitionVersion = "3.1.0";

			// The DEM references use the plural `Containers` wrapper, whose property exposes it as
			// `IContainers`, while the two mandatory containers use single `Container` wrappers
			// whose property returns `.Item`.
			_LinDemEventParameterRefs = new Containers< LinDemEventParameterRefs, Interfaces.Specific.Revision_3_1_0.ILinDemEventParameterRefs >(this, false);
			// `LinGeneral` and `LinGlobalConfig` both declare a lower and upper multiplicity of 1,
			// so they are modelled as exactly one wrapped instance each.
			_LinGeneral = new Container< LinGeneral >(this);
			_LinGlobalConfig = new Container< LinGlobalConfig >(this);
		}
	
		/// <summary>
		/// Reports the revision-specific `ILin` interface type. This is the same interface the
		/// class declares, so code that works from the type sees this module under that interface.
		/// </summary>
		public override System.Type ImplementedInterface
		{
			get
			{
				return typeof(Interfaces.Specific.Revision_3_1_0.ILin);
			}
		}
		
		/// <summary>
		/// Created once in the constructor and never reassigned, so the getters below always return
		/// the same wrapper objects.
		/// </summary>
		private Containers<LinDemEventParameterRefs, Interfaces.Specific.Revision_3_1_0.ILinDemEventParameterRefs> _LinDemEventParameterRefs;
		private Container<LinGeneral> _LinGeneral;
		private Container<LinGlobalConfig> _LinGlobalConfig;

		/// <summary>
		/// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
		/// </summary>
		[global::System.ComponentModel.Category("LinDemEventParameterRefs")]
		[global::System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
		[UUID("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
		[ShortName("LinDemEventParameterRefs")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
		[PropertyType(EnumPropertyType.Structure)]
		[global::System.ComponentModel.Browsable(false)]
		public IContainers< Interfaces.Specific.Revision_3_1_0.ILinDemEventParameterRefs > LinDemEventParameterRefs
		{
			get
			{
				// Returns the wrapper itself rather than an item, letting callers work with the
				// collection of DEM reference containers as a whole.
				return _LinDemEventParameterRefs;
			}
		}
		/// <summary>
		/// This container contains the parameters related to each LIN Driver Unit.
		/// </summary>
		[global::System.ComponentModel.Category("LinGeneral")]
		[global::System.ComponentModel.Description("This container contains the parameters related to each LIN Driver Unit.")]
		[UUID("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
		[ShortName("LinGeneral")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGeneral")]
		[PropertyType(EnumPropertyType.Structure)]
		[global::System.ComponentModel.Browsable(false)]
		public Interfaces.Specific.Revision_3_1_0.ILinGeneral LinGeneral
		{
			get
			{
				// Reads the single wrapped `LinGeneral` instance through the container's `Item`.
				// What the result is before an item exists depends on `Container`.
				return _LinGeneral.Item;
			}
		}
		/// <summary>
		/// This container contains the global configuration parameter of the Lin driver.
		/// </summary>
		[global::System.ComponentModel.Category("LinGlobalConfig")]
		[global::System.ComponentModel.Description("This container contains the global configuration parameter of the Lin driver.")]
		[UUID("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
		[ShortName("LinGlobalConfig")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGlobalConfig")]
		[PropertyType(EnumPropertyType.Structure)]
		[global::System.ComponentModel.Browsable(false)]
		public Interfaces.Specific.Revision_3_1_0.ILinGlobalConfig LinGlobalConfig
		{
			get
			{
				// Like `LinGeneral`, this unwraps the single `LinGlobalConfig` instance held by
				// its container.
				return _LinGlobalConfig.Item;
			}
		}

		/// <summary>
		/// Returns the one static array on every call, so all callers share the same instances.
		/// None of them should modify the entries.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		/// <summary>
		/// Has one entry per child-container property, with names and paths that must match the
		/// properties' `ShortName` and `DefinitionRef` attributes. All three are `Structure`
		/// entries because each property holds a nested container rather than a value.
		/// </summary>
		static ContainerPropertyInformation[] propertyInformation = {
			new ContainerPropertyInformation("LinDemEventParameterRefs", EnumPropertyType.Structure, new string[] { "/torneTec_Sim/Lin/LinDemEventParameterRefs" }),
			new ContainerPropertyInformation("LinGeneral", EnumPropertyType.Structure, new string[] { "/torneTec_Sim/Lin/LinGeneral" }),
			new ContainerPropertyInformation("LinGlobalConfig", EnumPropertyType.Structure, new string[] { "/torneTec_Sim/Lin/LinGlobalConfig" })
		};
	}
}
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;


	/// <summary>
	/// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.Category("LinDemEventParameterRefs")]
	[global::System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
	[UUID("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
	[ShortName("LinDemEventParameterRefs")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
	[global::System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.ParameterContainer)]
	public class LinDemEventParameterRefs : ContainerBase, Interfaces.Specific.Revision_3_1_0.ILinDemEventParameterRefs
	{
		/// <summary>
		/// Both constructors end in `_init`, so the parameter field is created whichever way the
		/// container is built. This one skips the parent and name that the other passes to the
		/// base.
		/// </summary>
		public LinDemEventParameterRefs()
		{
			
			_init();
		}
		
		/// <summary>
		/// Hands the owning container home and the instance name to `ContainerBase` before the
		/// parameter is created.
		/// </summary>
		public LinDemEventParameterRefs(IContainerHome parent, string name)
			: base(parent, name)
		{
		
			_init();
		}
	
		/// <summary>
		/// Holds a reference as a string path to a `DemEventParameter` container, as the
		/// `DestinationRef` attribute on the property declares.
		/// </summary>
		private Parameter<string> _LIN_E_TIMEOUT;

		/// <summary>
		/// Reference to the DemEventParameter which shall be issued when the error Timeout caused by hardware error has occurred. If the reference is not configured the error shall be reported as DET error.
		/// </summary>
		[global::System.ComponentModel.Category("LinDemEventParameterRefs")]
		[global::System.ComponentModel.Description("Reference to the DemEventParameter which shall be issued when the error Timeout caused by hardware error has occurred. If the reference is not configured the error shall be reported as DET error.")]
		[global::System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs/LIN_E_TIMEOUT")]
		[ParameterType(EnumParameterType.AUTOSAR_AR_TYPE_REFERENCE)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string LIN_E_TIMEOUT
		{
			get
			{
				// Delegates to the parameter object, so the stored value lives in `_LIN_E_TIMEOUT`
				// and not in this class.
				return _LIN_E_TIMEOUT.GetValue();
			}
			set
			{
				_LIN_E_TIMEOUT.SetValue(value);
			}
		}
		/// <summary>
		/// Registers the parameter with this container under the name `"LIN_E_TIMEOUT"`, matching
		/// the property name. Unlike `LinGeneral`, no initial value is set here, which fits the
		/// empty `DefaultValue`.
		/// </summary>
		void _init()
		{
			_LIN_E_TIMEOUT= new Parameter<string>(this, "LIN_E_TIMEOUT");
		}

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		/// <summary>
		/// Has a single `Reference` entry, since this container's only property is a
		/// cross-reference rather than a plain value.
		/// </summary>
		static ContainerPropertyInformation[] propertyInformation = {
			new ContainerPropertyInformation("LIN_E_TIMEOUT", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Lin/LinDemEventParameterRefs/LIN_E_TIMEOUT" })
		};
		/// <summary>
		/// The explicit implementation is reachable only through an `IModuleContainer` reference
		/// and simply forwards to the `ContainerBase` method with the same name.
		/// </summary>
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		/// <summary>
		/// Returns the base class's verdict on the proposed name unchanged.
		/// </summary>
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		/// <summary>
		/// Exposes the base class definition reference through the interface. This class does not
		/// set that reference itself.
		/// </summary>
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		/// <summary>
		/// Reads and writes go straight through to `ContainerBase.Description`, so both views share
		/// one stored description.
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
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;


	/// <summary>
	/// This container contains the parameters related to each LIN Driver Unit.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.Category("LinGeneral")]
	[global::System.ComponentModel.Description("This container contains the parameters related to each LIN Driver Unit.")]
	[UUID("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
	[ShortName("LinGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Lin/LinGeneral")]
	[global::System.ComponentModel.Browsable(false)]
	[ContainerType(EnumContainerType.ParameterContainer)]
	public class LinGeneral : ContainerBase, Interfaces.Specific.Revision_3_1_0.ILinGeneral
	{
		/// <summary>
		/// Default construction still runs `_init`, so every parameter field exists and the
		/// defaults below are applied.
		/// </summary>
		public LinGeneral()
		{
			
			_init();
		}
		
		/// <summary>
		/// Passes the parent and name to the base first, then `_init` creates the five parameters.
		/// </summary>
		public LinGeneral(IContainerHome parent, string name)
			: base(parent, name)
		{
		
			_init();
		}
	
		/// <summary>
		/// The field types follow each property's declared parameter type: `ENUMERATION` maps to
		/// the enum, `BOOLEAN` to `bool` and `INTEGER` to `long`.
		/// </summary>
		private Parameter<Interfaces.Specific.Revision_3_1_0.EnumLinARVersion> _LinARVersion;
		private Parameter<bool> _LinDevErrorDetect;
		/// <summary>
		/// A `long` holds `LinIndex` even though `MinValue` and `MaxValue` bound it to 0 through
		/// 255. The setter below does no range check of its own.
		/// </summary>
		private Parameter<long> _LinIndex;
		/// <summary>
		/// The declared range is 0 to 65535 and counts wait-loop iterations rather than a time
		/// unit.
		/// </summary>
		private Parameter<long> _LinTimeoutDuration;
		private Parameter<bool> _LinVersionInfoApi;

		/// <summary>
		/// Defines the Autosar Version of the Lin Driver Module
		/// </summary>
		[global::System.ComponentModel.Category("LinGeneral")]
		[global::System.ComponentModel.Description("Defines the Autosar Version of the Lin Driver Module")]
		[global::System.ComponentModel.DefaultValue("AR4_3_0")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinARVersion")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.Value)]
		public Interfaces.Specific.Revision_3_1_0.EnumLinARVersion LinARVersion
		{
			get
			{
				// Returns whatever value the parameter holds, which is `AR4_3_0` right after
				// construction because `_init` sets it.
				return _LinARVersion.GetValue();
			}
			set
			{
				_LinARVersion.SetValue(value);
			}
		}
		/// <summary>
		/// Switches the development error detection and notification on or off.
		/// </summary>
		[global::System.ComponentModel.Category("LinGeneral")]
		[global::System.ComponentModel.Description("Switches the development error detection and notification on or off.")]
		[global::System.ComponentModel.DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Value)]
		public bool LinDevErrorDetect
		{
			get
			{
				return _LinDevErrorDetect.GetValue();
			}
			set
			{
				_LinDevErrorDetect.SetValue(value);
			}
		}
		/// <summary>
		/// Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
		/// </summary>
		[global::System.ComponentModel.Category("LinGeneral")]
		[global::System.ComponentModel.Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
		[global::System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinIndex")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Value)]
		public long LinIndex
		{
			get
			{
				return _LinIndex.GetValue();
			}
			set
			{
				// The value is stored as given, so a caller can pass, for example, 300 here, and
				// the 0 to 255 bounds live only in the attributes.
				_LinIndex.SetValue(value);
			}
		}
		/// <summary>
		/// Specifies the maximum number of loops for blocking function until a timeout is raised in short term wait loops
		/// </summary>
		[global::System.ComponentModel.Category("LinGeneral")]
		[global::System.ComponentModel.Description("Specifies the maximum number of loops for blocking function until a timeout is raised in short term wait loops")]
		[global::System.ComponentModel.DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Value)]
		public long LinTimeoutDuration
		{
			get
			{
				return _LinTimeoutDuration.GetValue();
			}
			set
			{
				// The value goes straight to the parameter with no conversion, so the number
				// stored is the loop count itself.
				_LinTimeoutDuration.SetValue(value);
			}
		}
		/// <summary>
		/// Switches the Lin_GetVersionInfo function ON or OFF.
		/// </summary>
		[global::System.ComponentModel.Category("LinGeneral")]
		[global::System.ComponentModel.Description("Switches the Lin_GetVersionInfo function ON or OFF.")]
		[global::System.ComponentModel.DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Value)]
		public bool LinVersionInfoApi
		{
			get
			{
				return _LinVersionInfoApi.GetValue();
			}
			set
			{
				_LinVersionInfoApi.SetValue(value);
			}
		}
		/// <summary>
		/// Creates the five parameters in declaration order. The enum and the two booleans get
		/// initial values equal to their `DefaultValue` attributes (`AR4_3_0`, `false`, `false`).
		/// `LinIndex` and `LinTimeoutDuration` have an empty `DefaultValue` and receive no
		/// `SetValue` call.
		/// </summary>
		void _init()
		{
			_LinARVersion= new Parameter<Interfaces.Specific.Revision_3_1_0.EnumLinARVersion>(this, "LinARVersion");
			// Must be kept equal to `DefaultValue("AR4_3_0")` on `LinARVersion`, or the declared
			// default and the initial value will disagree.
			_LinARVersion.SetValue(Interfaces.Specific.Revision_3_1_0.EnumLinARVersion.AR4_3_0);
			_LinDevErrorDetect= new Parameter<bool>(this, "LinDevErrorDetect");
			_LinDevErrorDetect.SetValue(false);
			// No value is assigned here, so the mandatory index starts with whatever
			// `Parameter<long>` holds before its first `SetValue`.
			_LinIndex= new Parameter<long>(this, "LinIndex");

			_LinTimeoutDuration= new Parameter<long>(this, "LinTimeoutDuration");

			// Along with `LinDevErrorDetect`, this parameter starts disabled, matching its
			// `DefaultValue` of `false`.
			_LinVersionInfoApi= new Parameter<bool>(this, "LinVersionInfoApi");
			_LinVersionInfoApi.SetValue(false);
		}

		/// <summary>
		/// Shares the static array below with every caller, in the same way as the module class.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		/// <summary>
		/// Has five `Value` entries in the same order as the properties. Each name must equal the
		/// key passed to the matching `Parameter` in `_init`, and each path must equal the
		/// property's `DefinitionRef`.
		/// </summary>
		static ContainerPropertyInformation[] propertyInformation = {
			new ContainerPropertyInformation("LinARVersion", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinARVersion" }),
			new ContainerPropertyInformation("LinDevErrorDetect", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect" }),
			new ContainerPropertyInformation("LinIndex", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinIndex" }),
			new ContainerPropertyInformation("LinTimeoutDuration", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration" }),
			new ContainerPropertyInformation("LinVersionInfoApi", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi" })
		};
		/// <summary>
		/// Forwards to `ContainerBase` in the same way as the DEM reference container, so renaming
		/// behaves the same for every container class here.
		/// </summary>
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			// Only forwards the check. Whether a name is accepted is decided entirely by the base
			// class.
			return base.CheckSetName(name);
		}
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
		/// <summary>
		/// The getter and setter share the base class storage, so a description set through the
		/// interface is the same one read through `ContainerBase`.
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

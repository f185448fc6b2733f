/*
 * Models the single OS object of the configuration: eight scalar settings plus one nested hooks
 * container. The settings are a core count, a scalability class, four booleans, a status
 * enumeration and a master-core reference. Every public property forwards to a private Parameter
 * object, or for the hooks to a Container wrapper, created by _init and bound to this instance, so
 * _init must run in both constructors before any access. _init also writes the starting values of
 * the four booleans, which match their DefaultValue attributes. GetPropertyInformation exposes a
 * static table describing all nine members, and the IModuleContainer members forward to
 * ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	
	
	/// <summary>
	///This generated class provides properties to get and set values of parameters. 
	///Attributes allow the adaption of generated code. 
	///<br /> ShortName: OsOS
	///<br /> UUID: DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e
	///<br /> Original LowerMultiplicity: 1
	///<br /> Original UpperMultiplicity: 1
	///<br /> Original DefinitionRef: /torneTec_Sim/Os/OsOS
	///<br />Represents the Definition for the System Object OS
	///</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[CategoryAttribute("OsOS")]
	[DescriptionAttribute("OS is the object used to define OSEK OS properties for an OSEK application.\r\n\r\n                        Per CPU exactly one OS object has to be defined.")]
	[UUIDAttribute("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
	[ShortNameAttribute("OsOS")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Os/OsOS")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Beginning)]

	
	public class OsOS : ContainerBase, IOsOS, IModuleContainer
	{
		
		/// <summary>
		/// Data for OsNumberOfCores
		/// </summary>
		private Parameter<Nullable<long>> _OsNumberOfCores;
		
		/// <summary>
		/// Data for OsScalabilityClass
		/// </summary>
		private Parameter<Nullable<EnumOsScalabilityClass>> _OsScalabilityClass;
		
		/// <summary>
		/// Data for OsStackMonitoring
		/// </summary>
		private Parameter<bool> _OsStackMonitoring;
		
		/// <summary>
		/// Data for OsStatus
		/// </summary>
		private Parameter<EnumOsStatus> _OsStatus;
		
		/// <summary>
		/// Data for OsUseGetServiceId
		/// </summary>
		private Parameter<bool> _OsUseGetServiceId;
		
		/// <summary>
		/// Data for OsUseParameterAccess
		/// </summary>
		private Parameter<bool> _OsUseParameterAccess;
		
		/// <summary>
		/// Data for OsUseResScheduler
		/// </summary>
		private Parameter<bool> _OsUseResScheduler;
		
		/// <summary>
		/// Data for OsMasterCoreRef
		/// </summary>
		private Parameter<string> _OsMasterCoreRef;
		
		/// <summary>
		/// Data for OsHooks
		/// </summary>
		private Container<OsHooks> _OsHooks;
		
		/// <summary>
		/// Creates an instance of OsOS
		/// </summary>

		public OsOS()
		{
			// Even without a parent or name the container needs its Parameter and Container
			// fields; otherwise the first property access would call a method on a null field.
			_init();
		}
		
		/// <summary>
		/// Creates an instance of OsOS
		/// </summary>
		public OsOS(IContainerHome parent, string name)
		: base(parent, name)
		{
			// Runs after the base constructor has taken the parent and name, so _init works on a
			// fully constructed ContainerBase.
			_init();
		}
		
		/// <summary>
		/// Among the value-type settings, only this one and OsScalabilityClass have
		/// LowerMultiplicity 0, hence Nullable. The 1 to 65535 bounds exist only as attributes, and
		/// the setter passes any long or null straight to SetValue.
		/// </summary>
		[CategoryAttribute("OsOS")]
		[DescriptionAttribute("Maximum number of cores that are controlled by the OS.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsNumberOfCores")]
		[MinValueAttribute("1")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public Nullable<long> OsNumberOfCores
		{
			get
			{
				return _OsNumberOfCores.GetValue();
			}
			set
			{
				_OsNumberOfCores.SetValue(value);
			}
		}
		
		/// <summary>
		/// Nullable so the class can be left unselected. The attribute text links an omitted class
		/// to automatic selection, but no code here picks one.
		/// </summary>
		[CategoryAttribute("OsOS")]
		[DescriptionAttribute("A scalability class for each System Object OS has to be selected. In order to customize the operating system to the needs of the user and to take full advantage of the processor features the operating system can be scaled according to the scalability classes.\r\n\r\n                                If the scalability class is omitted this translates to the OIL AUTO mechanism.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsScalabilityClass")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Enumeration)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public Nullable<EnumOsScalabilityClass> OsScalabilityClass
		{
			get
			{
				return _OsScalabilityClass.GetValue();
			}
			set
			{
				_OsScalabilityClass.SetValue(value);
			}
		}
		
		/// <summary>
		/// Starts as false because _init calls SetValue(false) right after creating its Parameter,
		/// matching the DefaultValue attribute.
		/// </summary>
		[CategoryAttribute("OsOS")]
		[DescriptionAttribute("Select stack monitoring of Tasks/Category 2 ISRs\r\n\r\n                                true: Stacks are monitored\r\n                                false: Stacks are not monitored")]
		[DefaultValueAttribute("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsStackMonitoring")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public bool OsStackMonitoring
		{
			get
			{
				return _OsStackMonitoring.GetValue();
			}
			set
			{
				_OsStackMonitoring.SetValue(value);
			}
		}
		
		/// <summary>
		/// The only required non-boolean scalar, and its DefaultValue attribute is empty. _init
		/// never calls SetValue for it, so until a caller assigns a value, the getter returns
		/// whatever the Parameter yields on its own.
		/// </summary>
		[CategoryAttribute("OsOS")]
		[DescriptionAttribute("The Status attribute specifies whether a system with standard or extended status has to be used. Automatic assigment is not supported for this attribute.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsStatus")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Enumeration)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public EnumOsStatus OsStatus
		{
			get
			{
				return _OsStatus.GetValue();
			}
			set
			{
				_OsStatus.SetValue(value);
			}
		}
		
		/// <summary>
		/// Also starts as false through _init. Like OsUseParameterAccess below, its description
		/// only points to the OSEK definition.
		/// </summary>
		[CategoryAttribute("OsOS")]
		[DescriptionAttribute("As defined by OSEK")]
		[DefaultValueAttribute("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseGetServiceId")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public bool OsUseGetServiceId
		{
			get
			{
				return _OsUseGetServiceId.GetValue();
			}
			set
			{
				_OsUseGetServiceId.SetValue(value);
			}
		}
		
		[CategoryAttribute("OsOS")]
		[DescriptionAttribute("As defined by OSEK")]
		[DefaultValueAttribute("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseParameterAccess")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public bool OsUseParameterAccess
		{
			get
			{
				return _OsUseParameterAccess.GetValue();
			}
			set
			{
				_OsUseParameterAccess.SetValue(value);
			}
		}
		
		/// <summary>
		/// The only boolean that starts as true: _init sets it right after construction, matching
		/// its DefaultValue of true.
		/// </summary>
		[CategoryAttribute("OsOS")]
		[DescriptionAttribute("The OsUseResScheduler attribute defines whether the resource RES_SCHEDULER is used within the application.")]
		[DefaultValueAttribute("true")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseResScheduler")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Boolean)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public bool OsUseResScheduler
		{
			get
			{
				return _OsUseResScheduler.GetValue();
			}
			set
			{
				_OsUseResScheduler.SetValue(value);
			}
		}
		
		/// <summary>
		/// Optional string reference. DestinationRefAttribute names the EcucCoreDefinition path as
		/// the target, and nothing here checks the string against it.
		/// </summary>
		[CategoryAttribute("OsOS")]
		[DescriptionAttribute("Reference to the Core Definition in the Ecuc Module to define the master core.")]
		[DefaultValueAttribute("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsMasterCoreRef")]
		[ParameterTypeAttribute(EnumParameterType.Reference)]
		[PropertyTypeAttribute(EnumPropertyType.Reference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string OsMasterCoreRef
		{
			get
			{
				return _OsMasterCoreRef.GetValue();
			}
			set
			{
				_OsMasterCoreRef.SetValue(value);
			}
		}
		
		/// <summary>
		/// Read-only. The getter returns the item held by the Container wrapper made in _init,
		/// typed as the IOsHooks interface, so callers change hooks through that object rather than
		/// replacing it.
		/// </summary>
		[CategoryAttribute("OsHooks")]
		[DescriptionAttribute("Container to structure all hooks belonging to the OS")]
		[UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
		[ShortNameAttribute("OsHooks")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks")]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		[Browsable(false)]
		public IOsHooks OsHooks
		{
			get
			{
				return _OsHooks.Item;
			}
		}

		/// <summary>
		/// Creates an instance of parameters and containers
		/// </summary>
		private void _init()
		{
			// Each name string is the same as the property it backs and as the matching
			// propertyInformation entry.
			_OsNumberOfCores = new Parameter<Nullable<long>>(this, "OsNumberOfCores");
			_OsScalabilityClass = new Parameter<Nullable<EnumOsScalabilityClass>>(this, "OsScalabilityClass");
			_OsStackMonitoring = new Parameter<bool>(this, "OsStackMonitoring");
			// Writing a value straight after each boolean Parameter is created means a new OsOS
			// already reports false for the three OSEK-style flags and true for OsUseResScheduler,
			// before any caller sets them.
			_OsStackMonitoring.SetValue(false);
			_OsStatus = new Parameter<EnumOsStatus>(this, "OsStatus");
			_OsUseGetServiceId = new Parameter<bool>(this, "OsUseGetServiceId");
			_OsUseGetServiceId.SetValue(false);
			_OsUseParameterAccess = new Parameter<bool>(this, "OsUseParameterAccess");
			_OsUseParameterAccess.SetValue(false);
			_OsUseResScheduler = new Parameter<bool>(this, "OsUseResScheduler");
			_OsUseResScheduler.SetValue(true);
			_OsMasterCoreRef = new Parameter<string>(this, "OsMasterCoreRef");
			// Unlike the Parameter fields, the hooks wrapper takes only the owning container and
			// no name string.
			_OsHooks = new Container<OsHooks>(this);
		}

		/// <summary>
		/// Static and shared by every instance. Its nine entries follow the declaration order and
		/// mark OsMasterCoreRef as Reference and OsHooks as Container, as their
		/// PropertyTypeAttribute values do.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("OsNumberOfCores",EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsNumberOfCores" }),
			new ContainerPropertyInformation("OsScalabilityClass",EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsScalabilityClass" }),
			new ContainerPropertyInformation("OsStackMonitoring",EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsStackMonitoring" }),
			new ContainerPropertyInformation("OsStatus",EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsStatus" }),
			new ContainerPropertyInformation("OsUseGetServiceId",EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsUseGetServiceId" }),
			new ContainerPropertyInformation("OsUseParameterAccess",EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsUseParameterAccess" }),
			new ContainerPropertyInformation("OsUseResScheduler",EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsUseResScheduler" }),
			new ContainerPropertyInformation("OsMasterCoreRef",EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsOS/OsMasterCoreRef" }),
			new ContainerPropertyInformation("OsHooks",EnumPropertyType.Container, new string[] { "/torneTec_Sim/Os/OsOS/OsHooks" })};
		
		/// <summary>
		/// Gets the informations about the properties defined within this container.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			// Hands back the shared static array itself on every call.
			return propertyInformation;
		}

		/// <summary>
		/// These explicit IModuleContainer members can be used only through that interface. Each
		/// forwards unchanged to the ContainerBase member of the same name.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}

		/// <summary>
		/// Through the interface, Description can be both read and written, while
		/// DefinitionReference has only a getter.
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

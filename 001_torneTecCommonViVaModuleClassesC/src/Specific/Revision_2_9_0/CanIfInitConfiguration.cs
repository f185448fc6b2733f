/*
 * Models one CAN interface init configuration container: a configuration-set string, three counts,
 * a list of controller references, and three lists of child containers for HOH, receive and
 * transmit PDU settings. Every value lives in a wrapper object that the instance creates in _init,
 * and both constructors run _init before anything else. Scalar properties forward reads and writes
 * to the wrapper's GetValue and SetValue, while the list properties hand out the wrapper itself
 * for callers to fill. GetPropertyInformation returns one static table, shared by all instances,
 * that pairs each property name with its kind and definition path. The explicit IModuleContainer
 * members pass straight through to ContainerBase.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
   /// <summary>
	/// Class CanIfInitConfiguration ...
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
	[global::System.ComponentModel.DescriptionAttribute(@"This container contains the init parameters of the CAN Interface.")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:07539ab2-afce-445b-b85a-74e70272bf8c")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"CanIfInitConfiguration")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration")]
	[global::System.ComponentModel.BrowsableAttribute(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.BSW_MODULE)]
	public class CanIfInitConfiguration : ContainerBase, ICanIfInitConfiguration
	{
		/// <summary>
		/// Backing wrapper for CanIfConfigSet, created and seeded in _init; the public property
		/// keeps no value of its own and only forwards to it.
		/// </summary>
		private Parameter<string> _CanIfConfigSet;
		/// <summary>
		/// Backing wrappers for the three counts, each set to 0 in _init, so a fresh instance
		/// reports 0 for all of them until a caller writes a value.
		/// </summary>
		private Parameter<long> _CanIfNumberOfCanRxPduIds;
		private Parameter<long> _CanIfNumberOfCanTXPduIds;
		private Parameter<long> _CanIfNumberOfDynamicCanTXPduIds;
		/// <summary>
		/// Holds any number of reference strings; the CanIfInitControllerRef property exposes this
		/// object directly, so entries are added and removed through it rather than through a
		/// setter here.
		/// </summary>
		private Parameters<string> _CanIfInitControllerRef;
		/// <summary>
		/// Child container lists, one per nested container kind; each pairs the concrete class with
		/// the interface callers see and is created empty in _init.
		/// </summary>
		private Containers<CanIfInitHohConfig, ICanIfInitHohConfig> _CanIfInitHohConfig;
		private Containers<CanIfRxPduConfig, ICanIfRxPduConfig> _CanIfRxPduConfig;
		private Containers<CanIfTxPduConfig, ICanIfTxPduConfig> _CanIfTxPduConfig;

		/// <summary>
		/// Parameterless form passes no parent or name to the base class but still needs _init,
		/// because every property getter dereferences a field that only _init assigns.
		/// </summary>
		public CanIfInitConfiguration()
		{
			// Without this call every property access on a new instance would hit a null field.
			_init();
		}

		/// <summary>
		/// Constructor for a new instance
		/// </summary>
		public CanIfInitConfiguration(IContainerHome parent, string name) : base(parent, name)
		{
			// Runs after the base constructor has taken the parent and name, so the wrappers
			// created in _init are attached to an instance that already knows its place in the
			// tree.
			_init();
		}

		/// <summary>
		/// Name CanIfConfigSet
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute(@"CanIfInitConfiguration")]
		[global::System.ComponentModel.DescriptionAttribute(@"Selects the CAN Interface specific configuration setup. This type of the external data struc" +
				@"ture shall contain the post build initialization data for the CAN Interface for all u" +
				@"nderlying CAN Dirvers.

                                constant to CanIf_ConfigType")]
		[global::System.ComponentModel.DefaultValueAttribute(@"")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfConfigSet")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.StringParameterDef)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER)]
		public string CanIfConfigSet
		{
			// Reads through the wrapper; the value is whatever was last passed to SetValue,
			// starting with the one _init stored.
			get { return _CanIfConfigSet.GetValue(); }
			// Goes straight to the wrapper; this class adds no check of its own before storing.
			set { _CanIfConfigSet.SetValue(value); }
		}

		/// <summary>
		/// Name CanIfNumberOfCanRxPduIds
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute(@"CanIfInitConfiguration")]
		[global::System.ComponentModel.DescriptionAttribute(@"Total number of CanRxPduIds to be handled.

                                Range: 0..max number of defined CanRxPduIds")]
		[global::System.ComponentModel.DefaultValueAttribute(@"0")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanRxPduIds")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameterDef)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER)]
		public long CanIfNumberOfCanRxPduIds
		{
			// Returns 0 on a new instance, because _init stored 0 right after creating the
			// wrapper.
			get { return _CanIfNumberOfCanRxPduIds.GetValue(); }
			// Passed through unchanged; the Min and Max attributes above span the whole range of
			// long, so this class narrows nothing itself.
			set { _CanIfNumberOfCanRxPduIds.SetValue(value); }
		}

		/// <summary>
		/// Name CanIfNumberOfCanTXPduIds
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute(@"CanIfInitConfiguration")]
		[global::System.ComponentModel.DescriptionAttribute(@"Total number of CanTxPduIds to be handled.

                                Range: 0..max number of defined CanTxPduIds")]
		[global::System.ComponentModel.DefaultValueAttribute(@"0")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanTXPduIds")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameterDef)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER)]
		public long CanIfNumberOfCanTXPduIds
		{
			// Same pattern as the receive count: a fresh instance reads 0, and any later value
			// comes from the last SetValue on this wrapper.
			get { return _CanIfNumberOfCanTXPduIds.GetValue(); }
			// Forwarded as is, with no range handling in this class.
			set { _CanIfNumberOfCanTXPduIds.SetValue(value); }
		}

		/// <summary>
		/// Name CanIfNumberOfDynamicCanTXPduIds
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute(@"CanIfInitConfiguration")]
		[global::System.ComponentModel.DescriptionAttribute(@"Total number of dynamic CanTxPduIds to be handled.

                                Range: 0..max. nember of defined CanTxPduIds")]
		[global::System.ComponentModel.DefaultValueAttribute(@"0")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfDynamicCanTXPduIds")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameterDef)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PARAMETER)]
		public long CanIfNumberOfDynamicCanTXPduIds
		{
			// Reads the dynamic transmit count, 0 until set, through its own wrapper independent
			// of the other two counts.
			get { return _CanIfNumberOfDynamicCanTXPduIds.GetValue(); }
			// Forwarded unchanged, like the other count setters.
			set { _CanIfNumberOfDynamicCanTXPduIds.SetValue(value); }
		}

		/// <summary>
		/// Name CanIfInitControllerRef
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute(@"CanIfInitConfiguration")]
		[global::System.ComponentModel.DescriptionAttribute(@"Reference to the Init Controller Configuration.")]
		[global::System.ComponentModel.DefaultValueAttribute(@"")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitControllerRef")]
		[global::System.ComponentModel.TypeConverterAttribute(typeof(ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayNameAttribute("CanIfInitControllerRef [1...inf]")]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Reference)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
		[global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitControllerConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> CanIfInitControllerRef
		{
			// Read-only property: callers receive the same wrapper object on every call, so
			// changes made through it persist in this instance; the attributes declare at least
			// one entry and no upper bound.
			get { return _CanIfInitControllerRef; }
		}

		/// <summary>
		/// Name CanIfInitHohConfig
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute(@"CanIfInitHohConfig")]
		[global::System.ComponentModel.DescriptionAttribute(@"This container contains the references to the configuration setup of each underlying CA" +
				@"N Driver.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:59007da0-5b3c-4121-a8f7-41b383b230e9")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"CanIfInitHohConfig")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public IContainers<ICanIfInitHohConfig> CanIfInitHohConfig
		{
			// Returns the live list object; a new instance starts with zero entries, which the
			// declared lower multiplicity of 0 allows.
			get { return _CanIfInitHohConfig; }
		}

		/// <summary>
		/// Name CanIfRxPduConfig
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute(@"CanIfRxPduConfig")]
		[global::System.ComponentModel.DescriptionAttribute(@"This container contains the configuration (parameters) of each receive CAN L-PDU.

                                The SHORT-NAME ofCanIfRxPduConfigcontainer itself represents the symolic name of Receive L-PDU.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:c24a0091-e29d-44d3-b152-02c003fdcd9d")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"CanIfRxPduConfig")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public IContainers<ICanIfRxPduConfig> CanIfRxPduConfig
		{
			// Live list of receive PDU containers, empty until callers add entries through the
			// returned object.
			get { return _CanIfRxPduConfig; }
		}

		/// <summary>
		/// Name CanIfTxPduConfig
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute(@"CanIfTxPduConfig")]
		[global::System.ComponentModel.DescriptionAttribute(@"This container contains the configuration (parameters) of each transmit CAN L-PDU.

                                The SHORT-NAME ofCanIfTxPduConfigcontainer represents the symolic name of Transmit L-PDU.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:c87319f9-2248-4633-b0d1-fec4935a59c6")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"CanIfTxPduConfig")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig")]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONTAINER)]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public IContainers<ICanIfTxPduConfig> CanIfTxPduConfig
		{
			// Live list of transmit PDU containers, handed out the same way as the receive list.
			get { return _CanIfTxPduConfig; }
		}


		/// <summary>
		/// Single place that builds every wrapper, with this instance as owner; both constructors
		/// call it, so anything added to the container must be created here too or its property
		/// would be null.
		/// </summary>
		private void _init()
		{
			// Each wrapper is given the same name string as its public property, which keeps it in
			// line with the names in the static property table below.
			_CanIfConfigSet = new Parameter<string>(this, "CanIfConfigSet");
			// Seeds the string with the same value the DefaultValueAttribute on CanIfConfigSet
			// declares, so a new instance and its declared default agree.
			_CanIfConfigSet.SetValue(@"");
			_CanIfNumberOfCanRxPduIds = new Parameter<long>(this, "CanIfNumberOfCanRxPduIds");
			// Explicit seed of 0, matching the declared default of "0" for this count; the two
			// transmit counts below follow the same rule.
			_CanIfNumberOfCanRxPduIds.SetValue(0);
			_CanIfNumberOfCanTXPduIds = new Parameter<long>(this, "CanIfNumberOfCanTXPduIds");
			_CanIfNumberOfCanTXPduIds.SetValue(0);
			_CanIfNumberOfDynamicCanTXPduIds = new Parameter<long>(this, "CanIfNumberOfDynamicCanTXPduIds");
			_CanIfNumberOfDynamicCanTXPduIds.SetValue(0);
			// Reference lists get no seed value, so a new instance starts with no controller
			// references even though one is declared as the minimum.
			_CanIfInitControllerRef = new Parameters<string>(this, "CanIfInitControllerRef", false);
			// The three child lists are built the same way, each owned by this instance and
			// starting empty.
			_CanIfInitHohConfig = new Containers<CanIfInitHohConfig, ICanIfInitHohConfig>(this, false);
			_CanIfRxPduConfig = new Containers<CanIfRxPduConfig, ICanIfRxPduConfig>(this, false);
			_CanIfTxPduConfig = new Containers<CanIfTxPduConfig, ICanIfTxPduConfig>(this, false);
		}

		/// <summary>
		/// Return all informations for all properties.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			// Hands back the static array itself, so every call on every instance yields the same
			// object.
			return _propertyInformation;
		}
		/// <summary>
		/// Built once for the type and shared by all instances; holds eight entries in field order,
		/// the scalars as PARAMETER, the reference list as REFERENCE and the three child lists as
		/// CONTAINER, each with a single definition path.
		/// </summary>
		private static ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("CanIfConfigSet", EnumPropertyType.PARAMETER, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfConfigSet" }),
			new ContainerPropertyInformation("CanIfNumberOfCanRxPduIds", EnumPropertyType.PARAMETER, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanRxPduIds" }),
			new ContainerPropertyInformation("CanIfNumberOfCanTXPduIds", EnumPropertyType.PARAMETER, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanTXPduIds" }),
			new ContainerPropertyInformation("CanIfNumberOfDynamicCanTXPduIds", EnumPropertyType.PARAMETER, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfDynamicCanTXPduIds" }),
			new ContainerPropertyInformation("CanIfInitControllerRef", EnumPropertyType.REFERENCE, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitControllerRef" }),
			new ContainerPropertyInformation("CanIfInitHohConfig", EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig" }),
			new ContainerPropertyInformation("CanIfRxPduConfig", EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig" }),
			new ContainerPropertyInformation("CanIfTxPduConfig", EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig" }),
		};

		/// <summary>
		/// Sets the name of the container instance.
		/// </summary>
		void IModuleContainer.SetName(string name)
		{
			// Explicit interface member, reachable only through an IModuleContainer reference; it
			// routes the call to the ContainerBase version, so renaming behaves the same whichever
			// way it is reached.
			base.SetName(name);
		}

		/// <summary>
		/// Check if the name could be set to the specified value.
		/// </summary>
		bool IModuleContainer.CheckSetName(string name)
		{
			// Returns the base class's answer unchanged, so this container adds no naming rules of
			// its own.
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Gets the definition reference of this container instance.
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			// Read-only here: the definition path comes from ContainerBase, and this interface
			// view offers no way to change it.
			get { return base.DefinitionReference; }
		}

		/// <summary>
		/// Gets or sets a value of description of this container.
		/// </summary>
		string IModuleContainer.Description
		{
			get
			{
				// Both accessors go to the base Description, so a value set through the interface
				// is the same one read through ContainerBase.
				return base.Description;
			}
			set
			{
				// Writes the base property directly; no copy is kept in this class.
				base.Description = value;
			}
		}
	}
}

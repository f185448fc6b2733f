/*
 * Holds the configuration of one Ethernet controller as a node in a tree of containers: a set of
 * typed parameter values plus child containers for egress, ingress and event references. Each
 * public property reads or writes through a private Parameter or Container object, not a plain
 * field, so the values live in those objects. Both constructors run _init, which builds every one
 * of these objects with this instance as owner; the properties work only after that. Metadata for
 * tools comes from the attributes on each property and from a static table returned by
 * GetPropertyInformation. The IModuleContainer members hand each call straight to the base class.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	/// <summary>
	/// GeneratorVersion: 25.2.0.523
	/// </summary>
	// ReSharper disable once InconsistentNaming
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[global::System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
	[global::System.ComponentModel.DescriptionAttribute(@"Configuration of the individual controller")]
	[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
	[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfig")]
	[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
	[global::System.ComponentModel.BrowsableAttribute(false)]
	[global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
	public class EthCtrlConfig : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfig
	{
		#region Members

		/// <summary>
		/// Each Parameter field keeps one configuration value under its name, and its public
		/// property reads and writes only through it. These fields are assigned nowhere but _init,
		/// so they are null until that method has run.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _EthCtrlEnableMii;
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _EthCtrlEnableRxInterrupt;
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean> _EthCtrlEnableTxInterrupt;
		/// <summary>
		/// Held as Int64, although the property's attributes declare a range of only 0 to 255.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64> _EthCtrlIdx;
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumEthCtrlMacLayerType> _EthCtrlMacLayerType;
		/// <summary>
		/// Backs the only parameter here whose LowerMultiplicity is "0", so a configuration may
		/// leave this value out.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String> _EthCtrlPhyAddress;
		/// <summary>
		/// Holders for single child containers. The properties expose only their Item, typed as the
		/// interface, and have no setter, so callers cannot swap the child object through this
		/// class.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Container<EthCtrlConfigEgress> _EthCtrlConfigEgress;
		private global::torneTec.CmnEcuConfigBaseServices.Container<EthCtrlConfigIngress> _EthCtrlConfigIngress;
		/// <summary>
		/// Unlike the two single children, this is a Containers collection typed by both the
		/// concrete class and its interface, and the property hands out this collection object
		/// itself.
		/// </summary>
		private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.EthDemEventParameterRefs, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthDemEventParameterRefs> _EthDemEventParameterRefs;
		#endregion

		#region Constructor / Destructor

		/// <summary>
		/// Parameterless form with no parent or name; it still runs _init so that no backing field
		/// is left null.
		/// </summary>
		public EthCtrlConfig()
		{
			// Without this call every property getter would throw a NullReferenceException,
			// because the backing fields are set nowhere else.
			_init();
		}

        // ReSharper disable once SuggestBaseTypeForParameter
		public EthCtrlConfig(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, global::System.String name) : base(parent, name)
		{
			// Runs after the base constructor has taken parent and name, so the base part is ready
			// before _init passes this to each Parameter and Container.
			_init();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Boolean flag property. Like the other value properties, it keeps no state of its own;
		/// the getter and setter only forward to the backing Parameter.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
		[global::System.ComponentModel.DescriptionAttribute(@"Enables / Disables Media Independent Interface (MII) for transceiver access")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
		public System.Boolean EthCtrlEnableMii
		{
			// What GetValue returns for a value never set is up to Parameter. The
			// DefaultValueAttribute of "" is metadata only, and this getter does not read it.
			get { return _EthCtrlEnableMii.GetValue(); }
			set { _EthCtrlEnableMii.SetValue(value); }
		}

		/// <summary>
		/// Same pattern as EthCtrlEnableMii, backed by its own Parameter, so setting one flag never
		/// changes another.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
		[global::System.ComponentModel.DescriptionAttribute(@"Enables / Disables receive interrupt")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
		public System.Boolean EthCtrlEnableRxInterrupt
		{
			// Reads only this flag's Parameter.
			get { return _EthCtrlEnableRxInterrupt.GetValue(); }
			set { _EthCtrlEnableRxInterrupt.SetValue(value); }
		}

		/// <summary>
		/// The third Boolean flag, set up the same way as the two above.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
		[global::System.ComponentModel.DescriptionAttribute(@"Enables / Disables transmit interrupt")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
		public System.Boolean EthCtrlEnableTxInterrupt
		{
			get { return _EthCtrlEnableTxInterrupt.GetValue(); }
			set { _EthCtrlEnableTxInterrupt.SetValue(value); }
		}

		/// <summary>
		/// Unlike the other parameters here, this one carries Min and Max attributes of 0 and 255
		/// and SymbolicNameValue true. The setter checks no range itself: a value of 300 goes
		/// straight to SetValue, so any limit has to come from Parameter or from tools that read
		/// these attributes.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
		[global::System.ComponentModel.DescriptionAttribute(@"Specifies the instance ID of the configured controller.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx")]
		[global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
		public System.Int64 EthCtrlIdx
		{
			get { return _EthCtrlIdx.GetValue(); }
			// Passes the Int64 on unchanged; no narrowing to the declared 0 to 255 range happens
			// here.
			set { _EthCtrlIdx.SetValue(value); }
		}

		/// <summary>
		/// Enumeration parameter. Its enum type is taken from the interface namespace, so the
		/// interface and this class share the same type.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
		[global::System.ComponentModel.DescriptionAttribute(@"Defines the MAC layer type of the ethernet controller.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
		public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumEthCtrlMacLayerType EthCtrlMacLayerType
		{
			// Returns the enum value held by the Parameter; this class does not check that it is a
			// defined member of the enum.
			get { return _EthCtrlMacLayerType.GetValue(); }
			set { _EthCtrlMacLayerType.SetValue(value); }
		}

		/// <summary>
		/// Stored as a plain String, so nothing in this class checks that the text has the form of
		/// a 48-bit address. Because its LowerMultiplicity is "0", a caller may find no value
		/// configured.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
		[global::System.ComponentModel.DescriptionAttribute(@"Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		[global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress")]
		[global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration)]
		public System.String EthCtrlPhyAddress
		{
			get { return _EthCtrlPhyAddress.GetValue(); }
			// Any string, including an empty one, is passed to SetValue unchanged.
			set { _EthCtrlPhyAddress.SetValue(value); }
		}

		/// <summary>
		/// Child container with multiplicity exactly one. It is marked PropertyType Model rather
		/// than Configuration, and the static table below classifies it the same way.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("EthCtrlConfigEgress")]
		[global::System.ComponentModel.DescriptionAttribute(@"Configuration of one Ethernet controler egress behavior.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigEgress")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Model)]
		public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfigEgress EthCtrlConfigEgress
		{
			// The holder is typed with the concrete EthCtrlConfigEgress, but the property type is
			// the interface, so callers only see IEthCtrlConfigEgress.
			get { return _EthCtrlConfigEgress.Item; }
		}

		/// <summary>
		/// The ingress counterpart of EthCtrlConfigEgress, with the same multiplicity of one and no
		/// setter.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("EthCtrlConfigIngress")]
		[global::System.ComponentModel.DescriptionAttribute(@"Configuration of one Ethernet controler ingress behavior.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfigIngress")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Model)]
		public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthCtrlConfigIngress EthCtrlConfigIngress
		{
			// Returns the holder's Item through the IEthCtrlConfigIngress interface.
			get { return _EthCtrlConfigIngress.Item; }
		}

		/// <summary>
		/// Declared as zero or one set of event references, yet held in a Containers collection.
		/// Callers add or remove entries through the returned IContainers, since this class offers
		/// no setter.
		/// </summary>
		[global::System.ComponentModel.CategoryAttribute("EthDemEventParameterRefs")]
		[global::System.ComponentModel.DescriptionAttribute(@"Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
		[global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
		[global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthDemEventParameterRefs")]
		[global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Model)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthDemEventParameterRefs> EthDemEventParameterRefs
		{
			// Returns the field itself, so changes a caller makes through this reference act on
			// this instance's own collection.
			get { return _EthDemEventParameterRefs; }
		}
		#endregion

		#region Public Methods and Operators

		/// <summary>
		/// Private even though it sits in the public-methods region. It is the single place that
		/// assigns the backing fields, and both constructors call it.
		/// </summary>
		private void _init()
		{
			// The name strings passed here match the property names and the names in the
			// propertyInformation table. Renaming a parameter means changing all three together.
			_EthCtrlEnableMii = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, @"EthCtrlEnableMii");
			_EthCtrlEnableRxInterrupt = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, @"EthCtrlEnableRxInterrupt");
			_EthCtrlEnableTxInterrupt = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Boolean>(this, @"EthCtrlEnableTxInterrupt");
			_EthCtrlIdx = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.Int64>(this, @"EthCtrlIdx");
			_EthCtrlMacLayerType = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumEthCtrlMacLayerType>(this, @"EthCtrlMacLayerType");
			_EthCtrlPhyAddress = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::System.String>(this, @"EthCtrlPhyAddress");
			// Container holders get only the owner and no name, unlike the Parameter objects
			// above.
			_EthCtrlConfigEgress = new global::torneTec.CmnEcuConfigBaseServices.Container<EthCtrlConfigEgress>(this);
			_EthCtrlConfigIngress = new global::torneTec.CmnEcuConfigBaseServices.Container<EthCtrlConfigIngress>(this);
			_EthDemEventParameterRefs = new global::torneTec.CmnEcuConfigBaseServices.Containers<EthDemEventParameterRefs, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IEthDemEventParameterRefs>(this, false);
}
		/// <summary>
		/// Gives the same static array for every instance and every call, so a change to one of its
		/// elements would be seen by every EthCtrlConfig.
		/// </summary>
		public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			// Returns the array itself, with no copy or filter.
			return propertyInformation;
		}

		/// <summary>
		/// Holds one entry per public property, in declaration order: six Configuration entries,
		/// then three Model entries. Each entry has a one-element list holding the same path as
		/// that property's DefinitionRefAttribute. Being static, it is built once for the type, not
		/// once per instance.
		/// </summary>
		private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
		{
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlEnableMii", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration, new global::System.Collections.Generic.List<global::System.String> { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii" } ),
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlEnableRxInterrupt", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration, new global::System.Collections.Generic.List<global::System.String> { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt" } ),
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlEnableTxInterrupt", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration, new global::System.Collections.Generic.List<global::System.String> { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt" } ),
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlIdx", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration, new global::System.Collections.Generic.List<global::System.String> { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx" } ),
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlMacLayerType", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration, new global::System.Collections.Generic.List<global::System.String> { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType" } ),
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlPhyAddress", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration, new global::System.Collections.Generic.List<global::System.String> { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress" } ),
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigEgress", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Model, new global::System.Collections.Generic.List<global::System.String> { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress" } ),
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfigIngress", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Model, new global::System.Collections.Generic.List<global::System.String> { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress" } ),
			new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthDemEventParameterRefs", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Model, new global::System.Collections.Generic.List<global::System.String> { "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs" } ),
		};

		#endregion

		/// <summary>
		/// Explicit IModuleContainer implementation: this member can be reached only through an
		/// IModuleContainer reference and simply forwards to the base class.
		/// </summary>
		void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
		{
			// The name handling is left entirely to the base class; nothing here checks the name
			// first.
			base.SetName(name);
		}

		/// <summary>
		/// Returns whatever the base check decides, with no extra rules for this container.
		/// </summary>
		bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Read-only through the interface; the value comes from the base class.
		/// </summary>
		System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		/// <summary>
		/// Both accessors forward to the base Description, so a write through IModuleContainer can
		/// be read back through the base class and the other way round.
		/// </summary>
		System.String global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			get { return base.Description;  }
			set { base.Description = value; }
		}
	}
}

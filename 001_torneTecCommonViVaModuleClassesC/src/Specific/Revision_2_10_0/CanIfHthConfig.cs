using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary>
	/// Class for CanIfHthConfig
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
	[Category("CanIfHthConfig")]
	[System.ComponentModel.Description(@"This container contains parameters related to each HTH.")]
	[UUIDAttribute(@"DSECUC:e2c4eb01-74f0-4f09-b5d1-3303946f5359")]
	[ShortName(@"CanIfHthConfig")]
	[LowerMultiplicity(@"0")]
	[UpperMultiplicity(@"")]
	[DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Generic)]
	public class CanIfHthConfig: ContainerBase, ICanIfHthConfig, IModuleContainer
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the CanIfHthConfig class
		/// </summary>
		public CanIfHthConfig():base()
		{
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the CanIfHthConfig class
		/// </summary>
		/// <param name="parent">Parent container</param>
		/// <param name="name">Short name of the container</param>
		public CanIfHthConfig(IContainerHome parent, string name):base(parent, name)
		{
			_init();
		}

		private void _init()
		{
			// The three parameters are created in the order their entries appear in the property
			// information table; names must match those entries exactly.
			_CanIfHthType = new Parameter<EnumCanIfHthType>(this, @"CanIfHthType");
			// Seeded with no initial value, unlike the range container's upper identifier, so the
			// reference stays unset until assigned.
			_CanIfCanControllerIdRef = new Parameter<string>(this, @"CanIfCanControllerIdRef");
			// Both references are stored as plain strings, so the setters accept any text; whether
			// it resolves to a target is not checked in this class.
			_CanIfHthIdSymRef = new Parameter<string>(this, @"CanIfHthIdSymRef");
		}
		#endregion

		#region Properties

		#region Parameters

		/// <summary>
		/// Transmission method of the corresponding HTH.
		/// </summary>
		[Category("CanIfHthConfig")]
		[System.ComponentModel.Description("Transmission method of the corresponding HTH.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.Local)]
		public EnumCanIfHthType CanIfHthType
		{
			get
			{
				return _CanIfHthType.GetValue();
			}

			set
			{
				// Stored directly; the enumeration type limits what can be assigned, and no
				// further check runs here.
				_CanIfHthType.SetValue(value);
			}
		}

		/// <summary>
		/// Reference to controller Id to which the HTH belongs to. A controller can contain one or more HTHs.
		/// </summary>
		[Category("CanIfHthConfig")]
		[System.ComponentModel.Description("Reference to controller Id to which the HTH belongs to. A controller can contain one or more HTHs.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfCanControllerIdRef")]
		[ParameterType(EnumParameterType.RefChoice)]
		[PropertyType(EnumPropertyType.Imported)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/CanIf/CanIfControllerConfig", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanIfCanControllerIdRef
		{
			get
			{
				return _CanIfCanControllerIdRef.GetValue();
			}

			set
			{
				// Values are written as given; the destination named by DestinationRef is used as
				// metadata and is not enforced here.
				_CanIfCanControllerIdRef.SetValue(value);
			}
		}

		/// <summary>
		/// The parameter refers to a particular HTH object in the CAN Driver Module configuration.
        ///
        /// The HTH id is unique in a given CAN Driver. The HTH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.
		/// </summary>
		[Category("CanIfHthConfig")]
		[System.ComponentModel.Description("The parameter refers to a particular HTH object in the CAN Driver Module configuration.\r\n\r\n                                                The HTH id is unique in a given CAN Driver. The HTH Ids are defined in the CAN Driver Module and hence it is derived from CAN Driver Configuration.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthIdSymRef")]
		[ParameterType(EnumParameterType.SymbolicNameReference)]
		[PropertyType(EnumPropertyType.Imported)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/Can/CanConfigSet/CanHardwareObject", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanIfHthIdSymRef
		{
			get
			{
				return _CanIfHthIdSymRef.GetValue();
			}

			set
			{
				// A symbolic name reference pointing into the CAN driver's hardware object
				// configuration, so the handle is taken from the driver side rather than numbered
				// here.
				_CanIfHthIdSymRef.SetValue(value);
			}
		}
		#endregion

		#endregion

		#region Fields

		#region Parameters

		private Parameter<EnumCanIfHthType> _CanIfHthType;

		private Parameter<string> _CanIfCanControllerIdRef;

		private Parameter<string> _CanIfHthIdSymRef;
		#endregion

		#endregion

		#region Property information

		/// <summary>
		/// The two references are marked Imported, as in their attributes, while the transmission
		/// method is Local; changing one place without the other leaves the editor and the property
		/// table disagreeing.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation(@"CanIfHthType", EnumPropertyType.Local, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthType" }),
			new ContainerPropertyInformation(@"CanIfCanControllerIdRef", EnumPropertyType.Imported, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfCanControllerIdRef" }),
			new ContainerPropertyInformation(@"CanIfHthIdSymRef", EnumPropertyType.Imported, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig/CanIfHthIdSymRef" }),
		};

		/// <summary>
		/// Gets information about local and remote properties of a container
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion

		#region Explicit interface implementations

		/// <summary>
		/// These explicit members only forward to ContainerBase, so the interface exposes the base
		/// naming and description behaviour unchanged.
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

		#endregion

	}
}

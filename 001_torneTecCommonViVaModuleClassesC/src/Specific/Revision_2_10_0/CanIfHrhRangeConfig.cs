/*
 * Holds one CAN identifier range for a receive hardware object as a configuration container, made
 * of a lower bound, an upper bound and the identifier type the range applies to. Each value lives
 * in a Parameter object that _init creates, and the public properties only read or write through
 * those objects. A static table describes the three parameters as local and ties each one to its
 * definition path, and GetPropertyInformation hands that table out. The explicit IModuleContainer
 * members forward naming and description to ContainerBase.
 */
using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary>
	/// Class for CanIfHrhRangeConfig
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
	[Category("CanIfHrhRangeConfig")]
	[System.ComponentModel.Description(@"Defines the parameters required for configuraing multiple CANID ranges  for a given same HRH.")]
	[UUIDAttribute(@"DSECUC:aba70524-122a-4103-a35d-7a3685d61574")]
	[ShortName(@"CanIfHrhRangeConfig")]
	[LowerMultiplicity(@"0")]
	[UpperMultiplicity(@"")]
	[DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Generic)]
	public class CanIfHrhRangeConfig: ContainerBase, ICanIfHrhRangeConfig, IModuleContainer
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the CanIfHrhRangeConfig class
		/// </summary>
		public CanIfHrhRangeConfig():base()
		{
			// Both constructors end in _init, so every Parameter field is set before any property
			// is used.
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the CanIfHrhRangeConfig class
		/// </summary>
		/// <param name="parent">Parent container</param>
		/// <param name="name">Short name of the container</param>
		public CanIfHrhRangeConfig(IContainerHome parent, string name):base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// Creates the three Parameter holders, each bound to this container and named exactly like
		/// its property; it runs after the base constructor, so this is already a constructed
		/// ContainerBase.
		/// </summary>
		private void _init()
		{
			// Nullable because the lower bound is optional, with a lower multiplicity of zero; no
			// value is set here.
			_CanIfRxPduLowerCanId = new Parameter<long?>(this, @"CanIfRxPduLowerCanId");
			_CanIfRxPduRangeCanIdType = new Parameter<EnumCanIfRxPduRangeCanIdType>(this, @"CanIfRxPduRangeCanIdType");
			_CanIfRxPduUpperCanId = new Parameter<long>(this, @"CanIfRxPduUpperCanId");
			// Only the upper bound gets an explicit start value, 0, which matches its declared
			// default; the type and the lower bound keep whatever the Parameter starts with.
			_CanIfRxPduUpperCanId.SetValue(0L);
		}
		#endregion

		#region Properties

		#region Parameters

		/// <summary>
		/// Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.
		/// </summary>
		[Category("CanIfHrhRangeConfig")]
		[System.ComponentModel.Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.")]
		[DefaultValue(@"0")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"0")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduLowerCanId")]
		[MinValue(@"0")]
		[MaxValue(@"8589934591")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Local)]
		public long? CanIfRxPduLowerCanId
		{
			get
			{
				// Returns long?, so null here means the lower bound has no value.
				return _CanIfRxPduLowerCanId.GetValue();
			}

			set
			{
				_CanIfRxPduLowerCanId.SetValue(value);
			}
		}

		/// <summary>
		/// Specifies whether a configured Range of CAN Ids shall only consider standard CAN Ids or extended CAN Ids.
		/// </summary>
		[Category("CanIfHrhRangeConfig")]
		[System.ComponentModel.Description("Specifies whether a configured Range of CAN Ids shall only consider standard CAN Ids or extended CAN Ids.")]
		[DefaultValue(@"")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduRangeCanIdType")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.Local)]
		public EnumCanIfRxPduRangeCanIdType CanIfRxPduRangeCanIdType
		{
			get
			{
				// No start value is set for this enum in _init, although its attributes mark it as
				// required with a multiplicity of exactly one.
				return _CanIfRxPduRangeCanIdType.GetValue();
			}

			set
			{
				_CanIfRxPduRangeCanIdType.SetValue(value);
			}
		}

		/// <summary>
		/// Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.
		/// </summary>
		[Category("CanIfHrhRangeConfig")]
		[System.ComponentModel.Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids shall pass the software filtering.")]
		[DefaultValue(@"0")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduUpperCanId")]
		[MinValue(@"0")]
		[MaxValue(@"8589934591")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Local)]
		public long CanIfRxPduUpperCanId
		{
			get
			{
				// Non-nullable, so a new container reads 0 here until a caller sets another value.
				return _CanIfRxPduUpperCanId.GetValue();
			}

			set
			{
				_CanIfRxPduUpperCanId.SetValue(value);
			}
		}
		#endregion

		#endregion

		#region Fields

		#region Parameters

		private Parameter<long?> _CanIfRxPduLowerCanId;

		private Parameter<EnumCanIfRxPduRangeCanIdType> _CanIfRxPduRangeCanIdType;

		private Parameter<long> _CanIfRxPduUpperCanId;
		#endregion

		#endregion

		#region Property information

		/// <summary>
		/// Static and shared by every instance; the names equal the property names, all three are
		/// marked Local, and each has a single definition path.
		/// </summary>
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation(@"CanIfRxPduLowerCanId", EnumPropertyType.Local, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduLowerCanId" }),
			new ContainerPropertyInformation(@"CanIfRxPduRangeCanIdType", EnumPropertyType.Local, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduRangeCanIdType" }),
			new ContainerPropertyInformation(@"CanIfRxPduUpperCanId", EnumPropertyType.Local, new string[] { @"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig/CanIfHrhRangeConfig/CanIfRxPduUpperCanId" }),
		};

		/// <summary>
		/// Gets information about local and remote properties of a container
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			// Returns the shared static array itself on every call, not a copy.
			return propertyInformation;
		}
		#endregion

		#region Explicit interface implementations

		/// <summary>
		/// These explicit implementations are reachable only through an IModuleContainer reference,
		/// and each forwards to the ContainerBase member of the same name without extra logic.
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
		/// Passes both get and set straight to ContainerBase.Description.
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

		#endregion

	}
}

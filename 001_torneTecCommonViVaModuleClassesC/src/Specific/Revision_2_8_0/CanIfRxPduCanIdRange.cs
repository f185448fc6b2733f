using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	/// <summary>
	/// Optional container that allows to map a range of CAN Ids to one PduId.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanIfRxPduCanIdRange")]
	[Description("Optional container that allows to map a range of CAN Ids to one PduId.")]
	[UUID("DSECUC:1cd8429b-eead-4a85-a20d-514aae92cc1e")]
	[ShortName("CanIfRxPduCanIdRange")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.MODULECONFIGURATIONELEMENT)]
	public class CanIfRxPduCanIdRange : ContainerBase, ICanIfRxPduCanIdRange
	{
		public CanIfRxPduCanIdRange()
		{
			this._init();
		}

		public CanIfRxPduCanIdRange(IContainerHome parent, string name)
			:base(parent, name)
		{
			this._init();
		}


		#region Parameters

		#region CanIfRxPduCanIdRangeLowerCanId

		private Parameter<long> _CanIfRxPduCanIdRangeLowerCanId;

		/// <summary>
		/// <para>Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.</para>
		/// </summary>
		[Category("CanIfRxPduCanIdRange")]
		[Description("Lower CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId")]
		[MinValue("0")]
		[MaxValue("536870911")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.STANDARD)]
		public long CanIfRxPduCanIdRangeLowerCanId
		{
			get => this._CanIfRxPduCanIdRangeLowerCanId.GetValue();
			set => this._CanIfRxPduCanIdRangeLowerCanId.SetValue(value);
		}

		#endregion


		#region CanIfRxPduCanIdRangeUpperCanId

		private Parameter<long> _CanIfRxPduCanIdRangeUpperCanId;

		/// <summary>
		/// <para>Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.</para>
		/// </summary>
		[Category("CanIfRxPduCanIdRange")]
		[Description("Upper CAN Identifier of a receive CAN L-PDU for identifier range definition, in which all CAN Ids are mapped to one PduId.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId")]
		[MinValue("0")]
		[MaxValue("536870911")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.STANDARD)]
		public long CanIfRxPduCanIdRangeUpperCanId
		{
			get => this._CanIfRxPduCanIdRangeUpperCanId.GetValue();
			set => this._CanIfRxPduCanIdRangeUpperCanId.SetValue(value);
		}

		#endregion

		#endregion


		#region Init-Code

		private void _init()
		{
			this._CanIfRxPduCanIdRangeLowerCanId = new Parameter<long>(this, "CanIfRxPduCanIdRangeLowerCanId");
			this._CanIfRxPduCanIdRangeLowerCanId.SetValue(0L);
			this._CanIfRxPduCanIdRangeUpperCanId = new Parameter<long>(this, "CanIfRxPduCanIdRangeUpperCanId");
			this._CanIfRxPduCanIdRangeUpperCanId.SetValue(0L);
		}

		#endregion

		#region PropertyInformation

		static ContainerPropertyInformation[] propertyInformation =
			{
				new ContainerPropertyInformation("CanIfRxPduCanIdRangeLowerCanId", EnumPropertyType.STANDARD, new string [] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeLowerCanId"}),
				new ContainerPropertyInformation("CanIfRxPduCanIdRangeUpperCanId", EnumPropertyType.STANDARD, new string [] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange/CanIfRxPduCanIdRangeUpperCanId"}),
			};

		#endregion

		#region Get-PropertyInformation helperfunction

		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion

		#region Interface Member methods

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference => base.DefinitionReference;

		string IModuleContainer.Description { get => base.Description; set => base.Description = value; }

		#endregion
	}
}

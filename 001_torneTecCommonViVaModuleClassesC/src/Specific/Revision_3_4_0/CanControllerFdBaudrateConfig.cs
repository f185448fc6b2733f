namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;

	using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
	/// <summary>
	/// This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanControllerFdBaudrateConfig")]
	[Description("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
	[UUIDAttribute("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
	[ShortNameAttribute("CanControllerFdBaudrateConfig")]
	[LowerMultiplicityAttribute("0")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Standard)]
	public class CanControllerFdBaudrateConfig : ContainerBase, ICanControllerFdBaudrateConfig
	{
		private Parameter<Int64> _CanControllerFdBaudRate;
		private Parameter<Int64> _CanControllerPropSeg;
		private Parameter<Int64> _CanControllerSeg1;
		private Parameter<Int64> _CanControllerSeg2;
		private Parameter<Int64> _CanControllerSyncJumpWidth;
		private Parameter<Nullable<Int64>> _CanControllerTrcvDelayCompensationOffset;
		private Parameter<Boolean> _CanControllerTxBitRateSwitch;

		public CanControllerFdBaudrateConfig()
		{
			_init();
		}

		public CanControllerFdBaudrateConfig(IContainerHome parent, String name) : base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// Specifies the data segment baud rate of the controller in kbps.
		/// </summary>
		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies the data segment baud rate of the controller in kbps.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("16000")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Standard)]
		public Int64 CanControllerFdBaudRate
		{
			get
			{
				return this._CanControllerFdBaudRate.GetValue();
			}
			set
			{
				this._CanControllerFdBaudRate.SetValue(value);
			}
		}

		/// <summary>
		/// Specifies propagation delay in time quantas.
		/// </summary>
		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies propagation delay in time quantas.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Standard)]
		public Int64 CanControllerPropSeg
		{
			get
			{
				return this._CanControllerPropSeg.GetValue();
			}
			set
			{
				this._CanControllerPropSeg.SetValue(value);
			}
		}

		/// <summary>
		/// Specifies phase segment 1 in time quantas.
		/// </summary>
		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies phase segment 1 in time quantas.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Standard)]
		public Int64 CanControllerSeg1
		{
			get
			{
				return this._CanControllerSeg1.GetValue();
			}
			set
			{
				this._CanControllerSeg1.SetValue(value);
			}
		}

		/// <summary>
		/// Specifies phase segment 2 in time quantas.
		/// </summary>
		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies phase segment 2 in time quantas.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Standard)]
		public Int64 CanControllerSeg2
		{
			get
			{
				return this._CanControllerSeg2.GetValue();
			}
			set
			{
				this._CanControllerSeg2.SetValue(value);
			}
		}

		/// <summary>
		/// Specifies the synchronization jump width for the controller in time quantas.
		/// </summary>
		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies the synchronization jump width for the controller in time quantas.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Standard)]
		public Int64 CanControllerSyncJumpWidth
		{
			get
			{
				return this._CanControllerSyncJumpWidth.GetValue();
			}
			set
			{
				this._CanControllerSyncJumpWidth.SetValue(value);
			}
		}

		/// <summary>
		/// Specifies the Transceiver Delay Compensation Offset in ns. If not specified Transceiver Delay Compensation is disabled.
		/// </summary>
		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies the Transceiver Delay Compensation Offset in ns. If not specified Transceiver Delay Compensation is disabled.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("400")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Standard)]
		public Nullable<Int64> CanControllerTrcvDelayCompensationOffset
		{
			get
			{
				return this._CanControllerTrcvDelayCompensationOffset.GetValue();
			}
			set
			{
				this._CanControllerTrcvDelayCompensationOffset.SetValue(value);
			}
		}

		/// <summary>
		/// Specifies if the bit rate switching shall be used for transmissions.
		/// </summary>
		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies if the bit rate switching shall be used for transmissions.")]
		[DefaultValue("true")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch")]
		[SymbolicNameValueAttribute(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Standard)]
		public Boolean CanControllerTxBitRateSwitch
		{
			get
			{
				return this._CanControllerTxBitRateSwitch.GetValue();
			}
			set
			{
				this._CanControllerTxBitRateSwitch.SetValue(value);
			}
		}

		private void _init()
		{
			this._CanControllerFdBaudRate = new Parameter<Int64>(this, "CanControllerFdBaudRate");
			this._CanControllerPropSeg = new Parameter<Int64>(this, "CanControllerPropSeg");
			this._CanControllerSeg1 = new Parameter<Int64>(this, "CanControllerSeg1");
			this._CanControllerSeg2 = new Parameter<Int64>(this, "CanControllerSeg2");
			this._CanControllerSyncJumpWidth = new Parameter<Int64>(this, "CanControllerSyncJumpWidth");
			this._CanControllerTrcvDelayCompensationOffset = new Parameter<Nullable<Int64>>(this, "CanControllerTrcvDelayCompensationOffset");
			this._CanControllerTxBitRateSwitch = new Parameter<Boolean>(this, "CanControllerTxBitRateSwitch");
			this._CanControllerTxBitRateSwitch.SetValue(true);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("CanControllerFdBaudRate", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate"
			}),
			new ContainerPropertyInformation("CanControllerPropSeg", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg"
			}),
			new ContainerPropertyInformation("CanControllerSeg1", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1"
			}),
			new ContainerPropertyInformation("CanControllerSeg2", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2"
			}),
			new ContainerPropertyInformation("CanControllerSyncJumpWidth", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth"
			}),
			new ContainerPropertyInformation("CanControllerTrcvDelayCompensationOffset", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset"
			}),
			new ContainerPropertyInformation("CanControllerTxBitRateSwitch", EnumPropertyType.Standard, new string[] {
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch"
			})};

		#region IModuleContainer Members

		void IModuleContainer.SetName(String name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(String name)
		{
			return base.CheckSetName(name);
		}

		String IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		String IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion IModuleContainer Members
	}
}

using torneTec.CmnEcuConfigBaseServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanControllerFdBaudrateConfig")]
	[Description("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
	[UUID("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
	[ShortName("CanControllerFdBaudrateConfig")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.IModuleContainer)]
	public class CanControllerFdBaudrateConfig
                : ContainerBase
                , torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ICanControllerFdBaudrateConfig
	{
		private Parameter<long> _CanControllerFdBaudRate;
		private Parameter<long> _CanControllerPropSeg;
		private Parameter<long> _CanControllerSeg1;
		private Parameter<long> _CanControllerSeg2;
		private Parameter<long> _CanControllerSyncJumpWidth;
		private Parameter<Nullable<long>> _CanControllerTrcvDelayCompensationOffset;
		private Parameter<bool> _CanControllerTxBitRateSwitch;

		public CanControllerFdBaudrateConfig() :
			base()
		{
			_init();
		}

		public CanControllerFdBaudrateConfig(IContainerHome parent, string name) :
			base(parent, name)
		{
			_init();
		}

		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies the data segment baud rate of the controller in kbps.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate")]
		[MinValue("0")]
		[MaxValue("16000")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.VariationPoint)]
		public long CanControllerFdBaudRate
		{
			get
			{
				return _CanControllerFdBaudRate.GetValue();
			}
			set
			{
				_CanControllerFdBaudRate.SetValue(value);
			}
		}

		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies propagation delay in time quantas.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.VariationPoint)]
		public long CanControllerPropSeg
		{
			get
			{
				return _CanControllerPropSeg.GetValue();
			}
			set
			{
				_CanControllerPropSeg.SetValue(value);
			}
		}

		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies phase segment 1 in time quantas.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.VariationPoint)]
		public long CanControllerSeg1
		{
			get
			{
				return _CanControllerSeg1.GetValue();
			}
			set
			{
				_CanControllerSeg1.SetValue(value);
			}
		}

		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies phase segment 2 in time quantas.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.VariationPoint)]
		public long CanControllerSeg2
		{
			get
			{
				return _CanControllerSeg2.GetValue();
			}
			set
			{
				_CanControllerSeg2.SetValue(value);
			}
		}

		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies the synchronization jump width for the controller in time quantas.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.VariationPoint)]
		public long CanControllerSyncJumpWidth
		{
			get
			{
				return _CanControllerSyncJumpWidth.GetValue();
			}
			set
			{
				_CanControllerSyncJumpWidth.SetValue(value);
			}
		}

		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies the Transceiver Delay Compensation Offset in ns. If not specified Transceiver Delay Compensation is disabled.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset")]
		[MinValue("0")]
		[MaxValue("400")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.VariationPoint)]
		public Nullable<long> CanControllerTrcvDelayCompensationOffset
		{
			get
			{
				return _CanControllerTrcvDelayCompensationOffset.GetValue();
			}
			set
			{
				_CanControllerTrcvDelayCompensationOffset.SetValue(value);
			}
		}

		[Category("CanControllerFdBaudrateConfig")]
		[Description("Specifies if the bit rate switching shall be used for transmissions.")]
		[DefaultValue("true")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.VariationPoint)]
		public bool CanControllerTxBitRateSwitch
		{
			get
			{
				return _CanControllerTxBitRateSwitch.GetValue();
			}
			set
			{
				_CanControllerTxBitRateSwitch.SetValue(value);
			}
		}

		private void _init()
		{
			_CanControllerFdBaudRate = new Parameter<long>(this, "CanControllerFdBaudRate");
			_CanControllerPropSeg = new Parameter<long>(this, "CanControllerPropSeg");
			_CanControllerSeg1 = new Parameter<long>(this, "CanControllerSeg1");
			_CanControllerSeg2 = new Parameter<long>(this, "CanControllerSeg2");
			_CanControllerSyncJumpWidth = new Parameter<long>(this, "CanControllerSyncJumpWidth");
			_CanControllerTrcvDelayCompensationOffset = new Parameter<Nullable<long>>(this, "CanControllerTrcvDelayCompensationOffset");
			_CanControllerTxBitRateSwitch = new Parameter<bool>(this, "CanControllerTxBitRateSwitch");

			_CanControllerTxBitRateSwitch.SetValue(true);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation(
				name: "CanControllerFdBaudRate",
				propertyType: EnumPropertyType.VariationPoint,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerFdBaudRate"
				}
			),

			new ContainerPropertyInformation(
				name: "CanControllerPropSeg",
				propertyType: EnumPropertyType.VariationPoint,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerPropSeg"
				}
			),

			new ContainerPropertyInformation(
				name: "CanControllerSeg1",
				propertyType: EnumPropertyType.VariationPoint,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg1"
				}
			),

			new ContainerPropertyInformation(
				name: "CanControllerSeg2",
				propertyType: EnumPropertyType.VariationPoint,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSeg2"
				}
			),

			new ContainerPropertyInformation(
				name: "CanControllerSyncJumpWidth",
				propertyType: EnumPropertyType.VariationPoint,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerSyncJumpWidth"
				}
			),

			new ContainerPropertyInformation(
				name: "CanControllerTrcvDelayCompensationOffset",
				propertyType: EnumPropertyType.VariationPoint,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTrcvDelayCompensationOffset"
				}
			),

			new ContainerPropertyInformation(
				name: "CanControllerTxBitRateSwitch",
				propertyType: EnumPropertyType.VariationPoint,
				definitionReferences: new string[]
				{
					"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig/CanControllerTxBitRateSwitch"
				}
			),
		};
		#region IModuleContainerAdditionalTypeProperties implementation

		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) 
		{
			base.SetName(name);
		}

		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) 
		{
			return base.CheckSetName(name);
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference 
		{
			get { return base.DefinitionReference; }
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description 
		{
			get { return base.Description; }
			set { base.Description=value; }
		}

		#endregion
	}
}

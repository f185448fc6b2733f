using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanIfInitConfiguration")]
	[Description(@"This container contains the init parameters of the CAN Interface.")]
	[UUID("DSECUC:07539ab2-afce-445b-b85a-74e70272bf8c")]
	[ShortName("CanIfInitConfiguration")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Undefined)]
	public class CanIfInitConfiguration : ContainerBase, ICanIfInitConfiguration
	{
		#region Constructors

		public CanIfInitConfiguration()
		{
			_init();
		}

		public CanIfInitConfiguration(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion
		#region private members

		private Parameter<string> _CanIfConfigSet;
		private Parameter<Int64> _CanIfNumberOfCanRxPduIds;
		private Parameter<Int64> _CanIfNumberOfCanTXPduIds;
		private Parameter<Int64> _CanIfNumberOfDynamicCanTXPduIds;
		private Parameters<string> _CanIfInitControllerRef;
		private Containers<CanIfInitHohConfig,ICanIfInitHohConfig> _CanIfInitHohConfig;
		private Containers<CanIfRxPduConfig,ICanIfRxPduConfig> _CanIfRxPduConfig;
		private Containers<CanIfTxPduConfig,ICanIfTxPduConfig> _CanIfTxPduConfig;


		#endregion
		#region public members

		[Category("CanIfInitConfiguration")]
		[Description(@"Selects the CAN Interface specific configuration setup. This type of the external data structure shall contain the post build initialization data for the CAN Interface for all underlying CAN Dirvers.

                                constant to CanIf_ConfigType")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfConfigSet")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.Attribute)]
		public string CanIfConfigSet { get => _CanIfConfigSet.GetValue() ;set => _CanIfConfigSet.SetValue(value); } 


		[Category("CanIfInitConfiguration")]
		[Description(@"Total number of CanRxPduIds to be handled.

                                Range: 0..max number of defined CanRxPduIds")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanRxPduIds")]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Attribute)]
		public Int64 CanIfNumberOfCanRxPduIds { get => _CanIfNumberOfCanRxPduIds.GetValue() ;set => _CanIfNumberOfCanRxPduIds.SetValue(value); } 


		[Category("CanIfInitConfiguration")]
		[Description(@"Total number of CanTxPduIds to be handled.

                                Range: 0..max number of defined CanTxPduIds")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanTXPduIds")]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Attribute)]
		public Int64 CanIfNumberOfCanTXPduIds { get => _CanIfNumberOfCanTXPduIds.GetValue() ;set => _CanIfNumberOfCanTXPduIds.SetValue(value); } 


		[Category("CanIfInitConfiguration")]
		[Description(@"Total number of dynamic CanTxPduIds to be handled.

                                Range: 0..max. nember of defined CanTxPduIds")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfDynamicCanTXPduIds")]
		[MinValue("-9223372036854775808")]
		[MaxValue("9223372036854775807")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Attribute)]
		public Int64 CanIfNumberOfDynamicCanTXPduIds { get => _CanIfNumberOfDynamicCanTXPduIds.GetValue() ;set => _CanIfNumberOfDynamicCanTXPduIds.SetValue(value); } 


		[Category("CanIfInitConfiguration")]
		[Description(@"Reference to the Init Controller Configuration.")]
		[DefaultValue("")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[System.ComponentModel.DisplayName("CanIfInitControllerRef [1...inf]")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitControllerRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.DerivativeReference)]
		[DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitControllerConfig","ECUC-PARAM-CONF-CONTAINER-DEF")]
		public IParameters<string> CanIfInitControllerRef { get => _CanIfInitControllerRef; } 

		[Category("CanIfInitHohConfig")]
		[Description(@"This container contains the references to the configuration setup of each underlying CAN Driver.")]
		[UUID("DSECUC:59007da0-5b3c-4121-a8f7-41b383b230e9")]
		[ShortName("CanIfInitHohConfig")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig")]
		[PropertyType(EnumPropertyType.Descriptor)]
		[Browsable(false)]
		public IContainers<ICanIfInitHohConfig> CanIfInitHohConfig { get => _CanIfInitHohConfig; } 

		[Category("CanIfRxPduConfig")]
		[Description(@"This container contains the configuration (parameters) of each receive CAN L-PDU.

                                The SHORT-NAME ofCanIfRxPduConfigcontainer itself represents the symolic name of Receive L-PDU.")]
		[UUID("DSECUC:c24a0091-e29d-44d3-b152-02c003fdcd9d")]
		[ShortName("CanIfRxPduConfig")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig")]
		[PropertyType(EnumPropertyType.Descriptor)]
		[Browsable(false)]
		public IContainers<ICanIfRxPduConfig> CanIfRxPduConfig { get => _CanIfRxPduConfig; } 

		[Category("CanIfTxPduConfig")]
		[Description(@"This container contains the configuration (parameters) of each transmit CAN L-PDU.

                                The SHORT-NAME ofCanIfTxPduConfigcontainer represents the symolic name of Transmit L-PDU.")]
		[UUID("DSECUC:c87319f9-2248-4633-b0d1-fec4935a59c6")]
		[ShortName("CanIfTxPduConfig")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig")]
		[PropertyType(EnumPropertyType.Descriptor)]
		[Browsable(false)]
		public IContainers<ICanIfTxPduConfig> CanIfTxPduConfig { get => _CanIfTxPduConfig; } 

		#endregion
		#region private methods

		private void _init()
		{
			_CanIfConfigSet = new Parameter<string>(this, "CanIfConfigSet");
			_CanIfConfigSet.SetValue(@"");
			_CanIfNumberOfCanRxPduIds = new Parameter<Int64>(this, "CanIfNumberOfCanRxPduIds");
			_CanIfNumberOfCanRxPduIds.SetValue(0);
			_CanIfNumberOfCanTXPduIds = new Parameter<Int64>(this, "CanIfNumberOfCanTXPduIds");
			_CanIfNumberOfCanTXPduIds.SetValue(0);
			_CanIfNumberOfDynamicCanTXPduIds = new Parameter<Int64>(this, "CanIfNumberOfDynamicCanTXPduIds");
			_CanIfNumberOfDynamicCanTXPduIds.SetValue(0);
			_CanIfInitControllerRef = new Parameters<string>(this, "CanIfInitControllerRef",false);
			_CanIfInitHohConfig = new Containers<CanIfInitHohConfig, ICanIfInitHohConfig>(this,false);
			_CanIfRxPduConfig = new Containers<CanIfRxPduConfig, ICanIfRxPduConfig>(this,false);
			_CanIfTxPduConfig = new Containers<CanIfTxPduConfig, ICanIfTxPduConfig>(this,false);
		}

		#endregion

		#region overrides
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return CanIfInitConfiguration.propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
				new ContainerPropertyInformation("CanIfConfigSet", EnumPropertyType.Attribute,
					new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfConfigSet" }),
				new ContainerPropertyInformation("CanIfNumberOfCanRxPduIds", EnumPropertyType.Attribute,
					new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanRxPduIds" }),
				new ContainerPropertyInformation("CanIfNumberOfCanTXPduIds", EnumPropertyType.Attribute,
					new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanTXPduIds" }),
				new ContainerPropertyInformation("CanIfNumberOfDynamicCanTXPduIds", EnumPropertyType.Attribute,
					new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfDynamicCanTXPduIds" }),
				new ContainerPropertyInformation("CanIfInitControllerRef", EnumPropertyType.DerivativeReference,
					new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitControllerRef" }),
				new ContainerPropertyInformation("CanIfInitHohConfig", EnumPropertyType.Descriptor,
					new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig" }),
				new ContainerPropertyInformation("CanIfRxPduConfig", EnumPropertyType.Descriptor,
					new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig" }),
				new ContainerPropertyInformation("CanIfTxPduConfig", EnumPropertyType.Descriptor,
					new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig" })		};
 
		#endregion

		#region wrapper
		//  explicit implementations of interface IModuleContainer
		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		string IModuleContainer.DefinitionReference => base.DefinitionReference;

		string IModuleContainer.Description { get => base.Description;set => base.Description = value; }
		#endregion
	}
}

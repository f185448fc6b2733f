using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("DioConfig")]
	[Description("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
	[UUID("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
	[ShortName("DioConfig")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Dio/DioConfig")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Standard)]
	public class DioConfig : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioConfig
	{
		#region Constructors
		public DioConfig()
		{
			_init();
		}

		public DioConfig(IContainerHome parent, String name)
			: base(parent, name)
		{
			_init();
		}
		#endregion

		#region Properties
		[Category("DioPort")]
		[Description("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
		[UUID("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
		[ShortName("DioPort")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort")]
		[PropertyType(EnumPropertyType.CONTAINERS)]
		[Browsable(false)]
		public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioPort> DioPort
		{
			get
			{
				return _DioPort;
			}
		}
		private Containers<DioPort, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioPort> _DioPort;
		#endregion

		#region Members
		private void _init()
		{
			this._DioPort = new Containers<DioPort, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioPort>(this as IContainerHome, false);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("DioPort", EnumPropertyType.CONTAINERS, new string[]{
				"/torneTec_Sim/Dio/DioConfig/DioPort",
			}),
		};
		#endregion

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
			get
			{
				return base.DefinitionReference;
			}
		}

		String IModuleContainer.Description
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

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("DioPort")]
	[Description("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
	[UUID("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
	[ShortName("DioPort")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Standard)]
	public class DioPort : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioPort
	{
		#region Constructors
		public DioPort()
		{
			_init();
		}

		public DioPort(IContainerHome parent, String name)
			: base(parent, name)
		{
			_init();
		}
		#endregion

		#region Properties
		[Category("DioPort")]
		[Description("Numeric identifier of the DIO port. Not all MCU ports may be used for DIO, thus there may be gaps in the list of all IDs. This value will be")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.VALUES)]
		public long DioPortId
		{
			get
			{
				return _DioPortId.GetValue();
			}
			set
			{
				_DioPortId.SetValue(value);
			}
		}
		private Parameter<long> _DioPortId;

		[Category("DioChannel")]
		[Description("Configuration of an individual DIO channel.")]
		[UUID("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
		[ShortName("DioChannel")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
		[PropertyType(EnumPropertyType.CONTAINERS)]
		[Browsable(false)]
		public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioChannel> DioChannel
		{
			get
			{
				return _DioChannel;
			}
		}
		private Containers<DioChannel, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioChannel> _DioChannel;

		[Category("DioChannelGroup")]
		[Description("Definition and configuration of DIO channel groups. A channel group represents several adjoining DIO channels represented by a logical group.")]
		[UUID("DSECUC:a59cd52c-6ddb-4c50-83ff-1ed73d01d462")]
		[ShortName("DioChannelGroup")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup")]
		[PropertyType(EnumPropertyType.CONTAINERS)]
		[Browsable(false)]
		public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioChannelGroup> DioChannelGroup
		{
			get
			{
				return _DioChannelGroup;
			}
		}
		private Containers<DioChannelGroup, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioChannelGroup> _DioChannelGroup;
		#endregion

		#region Members
		private void _init()
		{
			this._DioPortId = new Parameter<long>(this as IContainerHome, "DioPortId");
			this._DioChannel = new Containers<DioChannel, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioChannel>(this as IContainerHome, false);
			this._DioChannelGroup = new Containers<DioChannelGroup, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioChannelGroup>(this as IContainerHome, false);
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("DioPortId", EnumPropertyType.VALUES, new string[]{
				"/torneTec_Sim/Dio/DioConfig/DioPort/DioPortId",
			}),
			new ContainerPropertyInformation("DioChannel", EnumPropertyType.CONTAINERS, new string[]{
				"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel",
			}),
			new ContainerPropertyInformation("DioChannelGroup", EnumPropertyType.CONTAINERS, new string[]{
				"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannelGroup",
			}),
		};
		#endregion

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
			get
			{
				return base.DefinitionReference;
			}
		}

		String IModuleContainer.Description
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

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("DioChannel")]
	[Description("Configuration of an individual DIO channel.")]
	[UUID("DSECUC:ac731dd7-242d-453c-833e-778667a26b97")]
	[ShortName("DioChannel")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Standard)]
	public class DioChannel : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDioChannel
	{
		#region Constructors
		public DioChannel()
		{
			_init();
		}

		public DioChannel(IContainerHome parent, String name)
			: base(parent, name)
		{
			_init();
		}
		#endregion

		#region Properties
		[Category("DioChannel")]
		[Description("Channel Id of the DIO channel. This value will be assigned to the symbolic names.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId")]
		[MinValue("0")]
		[MaxValue("4294967295")]
		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.VALUES)]
		public long DioChannelId
		{
			get
			{
				return _DioChannelId.GetValue();
			}
			set
			{
				_DioChannelId.SetValue(value);
			}
		}
		private Parameter<long> _DioChannelId;

		[Category("DioChannel")]
		[Description("Describes the direction of the Dio channel is used as an input or output, e.g. Input, or Output")]
		[DefaultValue("")]
		[Origin("torneTec")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.VALUES)]
		public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumDioDirection DioDirection
		{
			get
			{
				return _DioDirection.GetValue();
			}
			set
			{
				_DioDirection.SetValue(value);
			}
		}
		private Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumDioDirection> _DioDirection;

		[Category("DioChannel")]
		[Description("Specification of the value to which the channel is initialised. Init value can be either STD_HIGH, or STD_LOW ")]
		[DefaultValue("")]
		[Origin("torneTec")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.VALUES)]
		public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumDioInitValue DioInitValue
		{
			get
			{
				return _DioInitValue.GetValue();
			}
			set
			{
				_DioInitValue.SetValue(value);
			}
		}
		private Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumDioInitValue> _DioInitValue;

		[Category("DioChannel")]
		[Description("Reference to the Dap signal for the creation of the in- and outports of the V-ECU  ")]
		[DefaultValue("")]
		[Origin("torneTec")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal")]
		[ParameterType(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.REFERENCE)]
		[DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string DioRefDapSignal
		{
			get
			{
				return _DioRefDapSignal.GetValue();
			}
			set
			{
				_DioRefDapSignal.SetValue(value);
			}
		}
		private Parameter<string> _DioRefDapSignal;
		#endregion

		#region Members
		private void _init()
		{
			this._DioChannelId = new Parameter<long>(this as IContainerHome, "DioChannelId");
			this._DioDirection = new Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumDioDirection>(this as IContainerHome, "DioDirection");
			this._DioInitValue = new Parameter<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumDioInitValue>(this as IContainerHome, "DioInitValue");
			this._DioRefDapSignal = new Parameter<string>(this as IContainerHome, "DioRefDapSignal");
		}

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("DioChannelId", EnumPropertyType.VALUES, new string[]{
				"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioChannelId",
			}),
			new ContainerPropertyInformation("DioDirection", EnumPropertyType.VALUES, new string[]{
				"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioDirection",
			}),
			new ContainerPropertyInformation("DioInitValue", EnumPropertyType.VALUES, new string[]{
				"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioInitValue",
			}),
			new ContainerPropertyInformation("DioRefDapSignal", EnumPropertyType.REFERENCE, new string[]{
				"/torneTec_Sim/Dio/DioConfig/DioPort/DioChannel/DioRefDapSignal",
			}),
		};
		#endregion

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
			get
			{
				return base.DefinitionReference;
			}
		}

		String IModuleContainer.Description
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

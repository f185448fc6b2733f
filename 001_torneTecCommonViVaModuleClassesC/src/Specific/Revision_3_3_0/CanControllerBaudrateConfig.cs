using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanControllerBaudrateConfig")]
	[Description("This container contains bit timing related configuration parameters of the CAN controller(s).")]
	[Browsable(false)]
	[UUIDAttribute("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
	[ShortNameAttribute("CanControllerBaudrateConfig")]
	[ContainerType(EnumContainerType.sequence)]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
	public class CanControllerBaudrateConfig : ContainerBase, ICanControllerBaudrateConfig
	{              
		#region parameter implementation
		
		#region CanControllerBaudRate
		private Parameter<System.Int64> _CanControllerBaudRate;
		#endregion 
		
		#region CanControllerBaudRateConfigID
		private Parameter<System.Int64> _CanControllerBaudRateConfigID;
		#endregion 
		
		#region CanControllerPropSeg
		private Parameter<System.Int64> _CanControllerPropSeg;
		#endregion 
		
		#region CanControllerSeg1
		private Parameter<System.Int64> _CanControllerSeg1;
		#endregion 
		
		#region CanControllerSeg2
		private Parameter<System.Int64> _CanControllerSeg2;
		#endregion 
		
		#region CanControllerSyncJumpWidth
		private Parameter<System.Int64> _CanControllerSyncJumpWidth;
		#endregion 
		#endregion
		#region container implementation
		
		#region CanControllerFdBaudrateConfig
		private Containers<Revision_3_3_0.CanControllerFdBaudrateConfig, ICanControllerFdBaudrateConfig> _CanControllerFdBaudrateConfig;
		#endregion 
		#endregion
		#region Constructors

		public CanControllerBaudrateConfig()
		{
			_init();        
		}
		
		public CanControllerBaudrateConfig(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion
		
		#region Parameter Properties
		
		#region CanControllerBaudRate
		/// <summary>
		/// Specifies the baudrate of the controller in kbps.
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies the baudrate of the controller in kbps.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[ParameterType(EnumParameterType.INTEGER)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate")]
		[MinValue("0")]
		[MaxValue("2000")]
		[SymbolicNameValue(false)]
		[PropertyType(EnumPropertyType.standard)]
		public System.Int64 CanControllerBaudRate
		{
			get
			{
				return _CanControllerBaudRate.GetValue();
			}
			set
			{
				_CanControllerBaudRate.SetValue(value);
			}
		}
		#endregion
		
		#region CanControllerBaudRateConfigID
		/// <summary>
		/// Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[ParameterType(EnumParameterType.INTEGER)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[PropertyType(EnumPropertyType.standard)]
		public System.Int64 CanControllerBaudRateConfigID
		{
			get
			{
				return _CanControllerBaudRateConfigID.GetValue();
			}
			set
			{
				_CanControllerBaudRateConfigID.SetValue(value);
			}
		}
		#endregion
		
		#region CanControllerPropSeg
		/// <summary>
		/// Specifies propagation delay in time quantas.
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies propagation delay in time quantas.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[ParameterType(EnumParameterType.INTEGER)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[PropertyType(EnumPropertyType.standard)]
		public System.Int64 CanControllerPropSeg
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
		#endregion
		
		#region CanControllerSeg1
		/// <summary>
		/// Specifies phase segment 1 in time quantas.
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies phase segment 1 in time quantas.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[ParameterType(EnumParameterType.INTEGER)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[PropertyType(EnumPropertyType.standard)]
		public System.Int64 CanControllerSeg1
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
		#endregion
		
		#region CanControllerSeg2
		/// <summary>
		/// Specifies phase segment 2 in time quantas.
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies phase segment 2 in time quantas.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[ParameterType(EnumParameterType.INTEGER)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[PropertyType(EnumPropertyType.standard)]
		public System.Int64 CanControllerSeg2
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
		#endregion
		
		#region CanControllerSyncJumpWidth
		/// <summary>
		/// Specifies the synchronization jump width for the controller in time quantas.
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies the synchronization jump width for the controller in time quantas.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[ParameterType(EnumParameterType.INTEGER)]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[PropertyType(EnumPropertyType.standard)]
		public System.Int64 CanControllerSyncJumpWidth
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
		#endregion
		#endregion
		#region Container Properties
		#region CanControllerFdBaudrateConfig
		/// <summary>
		/// This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.
		/// </summary>
		[Category("CanControllerFdBaudrateConfig")]
		[Description("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
		[Browsable(false)]
		[UUIDAttribute("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
		[ShortNameAttribute("CanControllerFdBaudrateConfig")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
		[PropertyType(EnumPropertyType.splitable)]
		public IContainers<ICanControllerFdBaudrateConfig> CanControllerFdBaudrateConfig
		{
			get
			{
				return _CanControllerFdBaudrateConfig; 
			}
		}              
		#endregion
		#endregion
		#region private methods & property implementation
		
		/// <summary>
		/// Initializes all properties and containers
		/// </summary>
		private void _init()
		{
			_CanControllerBaudRate = new Parameter<System.Int64>(this, "CanControllerBaudRate");
			_CanControllerBaudRateConfigID = new Parameter<System.Int64>(this, "CanControllerBaudRateConfigID");
			_CanControllerBaudRateConfigID.SetValue(0);
			_CanControllerPropSeg = new Parameter<System.Int64>(this, "CanControllerPropSeg");
			_CanControllerSeg1 = new Parameter<System.Int64>(this, "CanControllerSeg1");
			_CanControllerSeg2 = new Parameter<System.Int64>(this, "CanControllerSeg2");
			_CanControllerSyncJumpWidth = new Parameter<System.Int64>(this, "CanControllerSyncJumpWidth");
			_CanControllerFdBaudrateConfig = new Containers<Revision_3_3_0.CanControllerFdBaudrateConfig, ICanControllerFdBaudrateConfig>(this, false);
		}
		#endregion
		#region Property Attribute Methods
		
		private static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("CanControllerBaudRate", EnumPropertyType.standard, new[]{
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate"}),
			new ContainerPropertyInformation("CanControllerBaudRateConfigID", EnumPropertyType.standard, new[]{
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID"}),
			new ContainerPropertyInformation("CanControllerPropSeg", EnumPropertyType.standard, new[]{
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg"}),
			new ContainerPropertyInformation("CanControllerSeg1", EnumPropertyType.standard, new[]{
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1"}),
			new ContainerPropertyInformation("CanControllerSeg2", EnumPropertyType.standard, new[]{
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2"}),
			new ContainerPropertyInformation("CanControllerSyncJumpWidth", EnumPropertyType.standard, new[]{
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth"}),
			new ContainerPropertyInformation("CanControllerFdBaudrateConfig", EnumPropertyType.splitable, new[]{
				"/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig"}),
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() 
		{ 
			return propertyInformation; 
		}
		#endregion
		#region IModuleContainer Property Implementation
				
		void IModuleContainer.SetName(string name)
		{
		    this.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return this.CheckSetName(name);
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

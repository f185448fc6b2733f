#region Using Directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

#endregion

/// <summary>
/// 
/// ### GENERATED FROM XML. DO NOT CHANGE! ###
/// 
/// </summary>
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	#region Class Summary

	/// <summary>
	/// 
	/// 
	/// <b>Class Summary:</b><br/>
	/// This container contains bit timing related configuration parameters of the CAN controller(s).
	/// 
	/// <b>Multiplicity:</b> 1
	/// 
	/// </summary>

	#endregion

	#region Class Declaration

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("CanControllerBaudrateConfig")]
	[Description("This container contains bit timing related configuration parameters of the CAN controller(s).")]
	[UUID("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
	[ShortName("CanControllerBaudrateConfig")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Standard)]
	public class CanControllerBaudrateConfig : ContainerBase // <Class>
		, ICanControllerBaudrateConfig
	{
		#endregion

		#region Parameters

		private Parameter<long> _CanControllerBaudRate = null;
		private Parameter<long> _CanControllerBaudRateConfigID = null;
		private Parameter<long> _CanControllerPropSeg = null;
		private Parameter<long> _CanControllerSeg1 = null;
		private Parameter<long> _CanControllerSeg2 = null;
		private Parameter<long> _CanControllerSyncJumpWidth = null;

		#endregion

		#region Parameter Summary

		/// <summary>
		///
		///
		/// <b>Class Summary:</b><br/>
		/// Specifies the baudrate of the controller in kbps.
		///
		/// <b>Multiplicity:</b> 1
		///
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies the baudrate of the controller in kbps.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate")]
		[MinValue("0")]
		[MaxValue("2000")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.None)]
		[PropertyType(EnumPropertyType.Structural)]
		public long CanControllerBaudRate { // <Parameter>
			get { return _CanControllerBaudRate.GetValue(); }
			set { _CanControllerBaudRate.SetValue(value); }
		}

		/// <summary>
		///
		///
		/// <b>Class Summary:</b><br/>
		/// Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.
		///
		/// <b>Multiplicity:</b> 1
		///
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Uniquely identifies a specific baud rate configuration. This ID is used by SetBaudrate API.")]
		[DefaultValue("0")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.None)]
		[PropertyType(EnumPropertyType.Structural)]
		public long CanControllerBaudRateConfigID { // <Parameter>
			get { return _CanControllerBaudRateConfigID.GetValue(); }
			set { _CanControllerBaudRateConfigID.SetValue(value); }
		}

		/// <summary>
		///
		///
		/// <b>Class Summary:</b><br/>
		/// Specifies propagation delay in time quantas.
		///
		/// <b>Multiplicity:</b> 1
		///
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies propagation delay in time quantas.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.None)]
		[PropertyType(EnumPropertyType.Structural)]
		public long CanControllerPropSeg { // <Parameter>
			get { return _CanControllerPropSeg.GetValue(); }
			set { _CanControllerPropSeg.SetValue(value); }
		}

		/// <summary>
		///
		///
		/// <b>Class Summary:</b><br/>
		/// Specifies phase segment 1 in time quantas.
		///
		/// <b>Multiplicity:</b> 1
		///
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies phase segment 1 in time quantas.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.None)]
		[PropertyType(EnumPropertyType.Structural)]
		public long CanControllerSeg1 { // <Parameter>
			get { return _CanControllerSeg1.GetValue(); }
			set { _CanControllerSeg1.SetValue(value); }
		}

		/// <summary>
		///
		///
		/// <b>Class Summary:</b><br/>
		/// Specifies phase segment 2 in time quantas.
		///
		/// <b>Multiplicity:</b> 1
		///
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies phase segment 2 in time quantas.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.None)]
		[PropertyType(EnumPropertyType.Structural)]
		public long CanControllerSeg2 { // <Parameter>
			get { return _CanControllerSeg2.GetValue(); }
			set { _CanControllerSeg2.SetValue(value); }
		}

		/// <summary>
		///
		///
		/// <b>Class Summary:</b><br/>
		/// Specifies the synchronization jump width for the controller in time quantas.
		///
		/// <b>Multiplicity:</b> 1
		///
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("Specifies the synchronization jump width for the controller in time quantas.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.None)]
		[PropertyType(EnumPropertyType.Structural)]
		public long CanControllerSyncJumpWidth { // <Parameter>
			get { return _CanControllerSyncJumpWidth.GetValue(); }
			set { _CanControllerSyncJumpWidth.SetValue(value); }
		}

		#endregion

		#region Container Summary

		/// <summary>
		///
		///
		/// <b>Class Summary:</b><br/>
		/// This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.
		///
		/// <b>Multiplicity:</b> 0..1
		///
		/// </summary>
		[Category("CanControllerFdBaudrateConfig")]
		[Description("This optional container contains bit timing related configuration parameters of the CAN controller(s) for payload and CRC of a CAN FD frame. If this container exists the controller supports CAN FD frames.")]
		[UUID("DSECUC:99338217-cc02-4f69-8b9b-af19632d52c8")]
		[ShortName("CanControllerFdBaudrateConfig")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig")]
		[PropertyType(EnumPropertyType.None)]
		[Browsable(false)]
		public IContainers<ICanControllerFdBaudrateConfig> CanControllerFdBaudrateConfig { get { return _CanControllerFdBaudrateConfig; } } // <Container>

		private Containers<CanControllerFdBaudrateConfig, ICanControllerFdBaudrateConfig> _CanControllerFdBaudrateConfig = null;

		#endregion

		#region Constructors

		public CanControllerBaudrateConfig()
		{
			_init();
		}

		public CanControllerBaudrateConfig(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}

		#endregion

		#region Private Init

		private void _init()
		{
			_CanControllerBaudRate = new Parameter<long>(this, "CanControllerBaudRate");
			_CanControllerBaudRateConfigID = new Parameter<long>(this, "CanControllerBaudRateConfigID");
			_CanControllerBaudRateConfigID.SetValue(0);
			_CanControllerPropSeg = new Parameter<long>(this, "CanControllerPropSeg");
			_CanControllerSeg1 = new Parameter<long>(this, "CanControllerSeg1");
			_CanControllerSeg2 = new Parameter<long>(this, "CanControllerSeg2");
			_CanControllerSyncJumpWidth = new Parameter<long>(this, "CanControllerSyncJumpWidth");
			#region Containers

			_CanControllerFdBaudrateConfig = new Containers<CanControllerFdBaudrateConfig, ICanControllerFdBaudrateConfig>(this, false); // <list>

			#endregion
		#endregion
		}

		#region Property Info

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("CanControllerBaudRate", EnumPropertyType.Structural, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRate" }),
			new ContainerPropertyInformation("CanControllerBaudRateConfigID", EnumPropertyType.Structural, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerBaudRateConfigID" }),
			new ContainerPropertyInformation("CanControllerPropSeg", EnumPropertyType.Structural, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerPropSeg" }),
			new ContainerPropertyInformation("CanControllerSeg1", EnumPropertyType.Structural, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg1" }),
			new ContainerPropertyInformation("CanControllerSeg2", EnumPropertyType.Structural, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSeg2" }),
			new ContainerPropertyInformation("CanControllerSyncJumpWidth", EnumPropertyType.Structural, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerSyncJumpWidth" }),
			new ContainerPropertyInformation("CanControllerFdBaudrateConfig", EnumPropertyType.None, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig/CanControllerFdBaudrateConfig" })
		};

		#endregion

		#region Interface Implementation IModuleContainer

		#region Method SetName

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		#endregion

		#region Method CheckSetName

		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		#endregion

		#region Property DefinitionReference

		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		#endregion

		#region Property Description

		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}

		#endregion

		#endregion
	} // </Class>
} // </Package>

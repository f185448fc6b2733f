namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using DSCore = torneTec.CmnEcuConfigBaseServices;
	using IBase = torneTec.CmnEcuConfigBaseServices.IApplyCancel;

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("TmcEthernetController")]
	[Description("Configuration of the individual ethernet controller")]
	[DSCore.UUIDAttribute("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
	[DSCore.ShortNameAttribute("TmcEthernetController")]
	[DSCore.LowerMultiplicityAttribute("0")]
	[DSCore.UpperMultiplicityAttribute("")]
	[DSCore.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
	[Browsable(false)]
	[DSCore.ContainerTypeAttribute(DSCore.EnumContainerType.Normal)]
	public class TmcEthernetController : DSCore.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmcEthernetController, DSCore.IModuleContainer, DSCore.IContainerHome, DSCore.IContainerSource, DSCore.IModulePart, IBase, DSCore.IUserAttributeProvider
	{
		#pragma warning disable 649

		#region Constructors
		public TmcEthernetController()
		{
			_init();
		}

		public TmcEthernetController(DSCore.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region Own Classes



		#endregion

		#region Simple Properties

		[Category("TmcEthernetController")]
		[Description("Specifies the instance ID of the configured controller.")]
		[DefaultValue("0")]
		[DSCore.OriginAttribute("DSPACESIM_ECUC")]
		[DSCore.LowerMultiplicityAttribute("1")]
		[DSCore.UpperMultiplicityAttribute("1")]
		[DSCore.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx")]
		[DSCore.SymbolicNameValueAttribute(false)]
		[DSCore.ParameterTypeAttribute(DSCore.EnumParameterType.Integer)]
		[DSCore.PropertyTypeAttribute(DSCore.EnumPropertyType.Physical)]
		public long TmcEthControllerIdx
		{
			get
			{
				return _TmcEthControllerIdx.GetValue();
			}
			set
			{
				_TmcEthControllerIdx.SetValue(value);
			}
		}

		[Category("TmcEthernetController")]
		[Description("Defines the MAC layer type of the ethernet controller.")]
		[DefaultValue("")]
		[DSCore.OriginAttribute("DSPACESIM_ECUC")]
		[DSCore.LowerMultiplicityAttribute("1")]
		[DSCore.UpperMultiplicityAttribute("1")]
		[DSCore.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType")]
		[DSCore.ParameterTypeAttribute(DSCore.EnumParameterType.Enumeration)]
		[DSCore.PropertyTypeAttribute(DSCore.EnumPropertyType.Physical)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumTmcEthMacLayerType TmcEthMacLayerType
		{
			get
			{
				return _TmcEthMacLayerType.GetValue();
			}
			set
			{
				_TmcEthMacLayerType.SetValue(value);
			}
		}

		[Category("TmcEthernetController")]
		[Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
		[DefaultValue("")]
		[DSCore.OriginAttribute("")]
		[DSCore.LowerMultiplicityAttribute("0")]
		[DSCore.UpperMultiplicityAttribute("1")]
		[DSCore.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress")]
		[DSCore.ParameterTypeAttribute(DSCore.EnumParameterType.String)]
		[DSCore.PropertyTypeAttribute(DSCore.EnumPropertyType.Physical)]
		public string TmcEthPhysicalAddress
		{
			get
			{
				return _TmcEthPhysicalAddress.GetValue();
			}
			set
			{
				_TmcEthPhysicalAddress.SetValue(value);
			}
		}

		#endregion

		#region Initialization

		private void _init()
		{
			_TmcEthControllerIdx = new DSCore.Parameter<long>(this, "TmcEthControllerIdx");
			_TmcEthControllerIdx.SetValue(0L);
			_TmcEthMacLayerType = new DSCore.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumTmcEthMacLayerType>(this, "TmcEthMacLayerType");
			_TmcEthPhysicalAddress = new DSCore.Parameter<string>(this, "TmcEthPhysicalAddress");
		}

		#endregion

		#region PropertyInformation
		private static DSCore.ContainerPropertyInformation[] propertyInformation =
			new DSCore.ContainerPropertyInformation[] {
			new DSCore.ContainerPropertyInformation("TmcEthControllerIdx"
																, DSCore.EnumPropertyType.Physical
																, new string[] {"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx"}
																),
			new DSCore.ContainerPropertyInformation("TmcEthMacLayerType"
																, DSCore.EnumPropertyType.Physical
																, new string[] {"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType"}
																),
			new DSCore.ContainerPropertyInformation("TmcEthPhysicalAddress"
																, DSCore.EnumPropertyType.Physical
																, new string[] {"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress"}
																)
			};

		public override IEnumerable<DSCore.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion

		#region Private Fields

		private DSCore.Parameter<long> _TmcEthControllerIdx;
		private DSCore.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.EnumTmcEthMacLayerType> _TmcEthMacLayerType;
		private DSCore.Parameter<string> _TmcEthPhysicalAddress;
		#endregion

		#region IModuleContainer implementation
		/// <summary>
		///  Changes the name of the container.
		/// </summary>
		/// <param name="name">The new container name.</param>
		void DSCore.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		/// <summary>
		/// Checks whether the given name can be set for the container.
		/// </summary>
		/// <param name="name">The name to be checked.</param>
		/// <returns>
		/// True if the name is accepted; otherwise false.
		/// </returns>
		bool DSCore.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		/// <summary>
		/// Gets the reference to the container definition.
		/// </summary>
		string DSCore.IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}

		/// <summary>
		/// Gets or sets the description of the container.
		/// </summary>
		string DSCore.IModuleContainer.Description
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

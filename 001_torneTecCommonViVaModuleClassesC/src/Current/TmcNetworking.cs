namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using DSCore = torneTec.CmnEcuConfigBaseServices;
	using IBase = torneTec.CmnEcuConfigBaseServices.IApplyCancel;

	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("TmcNetworking")]
	[Description("Specifies the network configuration of the target machine.")]
	[DSCore.UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
	[DSCore.ShortNameAttribute("TmcNetworking")]
	[DSCore.LowerMultiplicityAttribute("0")]
	[DSCore.UpperMultiplicityAttribute("1")]
	[DSCore.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking")]
	[Browsable(false)]
	[DSCore.ContainerTypeAttribute(DSCore.EnumContainerType.Normal)]
	public class TmcNetworking : DSCore.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmcNetworking, DSCore.IModuleContainer, DSCore.IContainerHome, DSCore.IContainerSource, DSCore.IModulePart, IBase, DSCore.IUserAttributeProvider
	{
		#pragma warning disable 649

		#region Constructors
		public TmcNetworking()
		{
			_init();
		}

		public TmcNetworking(DSCore.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region Own Classes



		#endregion

		#region Simple Properties

		#endregion

		#region Container Properties

		[Category("TmcEthernetController")]
		[Description("Configuration of the individual ethernet controller")]
		[DSCore.UUIDAttribute("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
		[DSCore.ShortNameAttribute("TmcEthernetController")]
		[DSCore.LowerMultiplicityAttribute("0")]
		[DSCore.UpperMultiplicityAttribute("")]
		[DSCore.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
		[DSCore.PropertyTypeAttribute(DSCore.EnumPropertyType.Child)]
		[Browsable(false)]
		public DSCore.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmcEthernetController> TmcEthernetController
		{
			get
			{
				return _TmcEthernetController;
			}
		}

		#endregion

		#region Initialization

		private void _init()
		{
			_TmcEthernetController = new DSCore.Containers<TmcEthernetController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmcEthernetController>(this, false);
		}

		#endregion

		#region PropertyInformation
		private static DSCore.ContainerPropertyInformation[] propertyInformation =
			new DSCore.ContainerPropertyInformation[] {
			new DSCore.ContainerPropertyInformation("TmcEthernetController"
																, DSCore.EnumPropertyType.Child
																, new string[] {"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController"}
																)
			};

		public override IEnumerable<DSCore.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#endregion

		#region Private Fields

		private DSCore.Containers<TmcEthernetController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmcEthernetController> _TmcEthernetController;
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

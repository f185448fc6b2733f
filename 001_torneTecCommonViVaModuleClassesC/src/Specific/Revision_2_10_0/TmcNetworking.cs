namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using torneTec.CmnEcuConfigBaseServices;

	/// <remarks>
	/// Specifies the network configuration of the target machine.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.CategoryAttribute("TmcNetworking")]
	[System.ComponentModel.DescriptionAttribute("Specifies the network configuration of the target machine.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcNetworking")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParamConfContainerDef)]
	public class TmcNetworking : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmcNetworking, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
	{
		private torneTec.CmnEcuConfigBaseServices.Containers<TmcEthernetController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmcEthernetController> _TmcEthernetController;
		
		public TmcNetworking()
		{
			_init();
		}
		
		public TmcNetworking(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		
			
		/// <summary>*
		/// Configuration of the individual ethernet controller
		/// <para/>
		/// Reference: /torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController
		/// <para/>
		/// 
		/// Lower multiplicity: 0
		/// <para/>
		/// 
		/// Upper multiplicity: 
		/// </summary>
		/// <returns>the sorted set of containers found; never <code>null</code></returns>
		[System.ComponentModel.CategoryAttribute("TmcEthernetController")]
		[System.ComponentModel.DescriptionAttribute("Configuration of the individual ethernet controller")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcEthernetController")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDefinedChoice)]
		[System.ComponentModel.BrowsableAttribute(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmcEthernetController> TmcEthernetController
		{
			get
			{
				return _TmcEthernetController;
			}
		}
		

		private void _init()
		{
			_TmcEthernetController = new torneTec.CmnEcuConfigBaseServices.Containers<TmcEthernetController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmcEthernetController>(this, false);
		}
		
		/// <summary>
		/// Returns the property informations of this container
		/// </summary>
		/// <returns>The array of property informations of this container</returns>
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation
			= new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
			{
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcEthernetController",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDefinedChoice
					,new System.Collections.Generic.List<string>(){"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController"}),
			};	
			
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
	}
}

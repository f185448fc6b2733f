namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System;

	/// <remarks>
	/// Module description of the torneTec Target Machine Configuration dealing with the specification of the runtime of adaptive platform target machines.
	/// <para/>
	/// Supported configuration variants: VARIANT-PRE-COMPILE
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.CategoryAttribute("Tmc")]
	[System.ComponentModel.DescriptionAttribute("Module description of the torneTec Target Machine Configuration dealing with the specification of the runtime of adaptive platform target machines.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4ad95b76-8b5b-446e-83f8-5e1f18ea6492")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Tmc")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc")]
	[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	public class Tmc : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmc, torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmc_TmcGeneral, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmc_TmcNetworking
	{
		private torneTec.CmnEcuConfigBaseServices.Container<TmcGeneral> _TmcGeneral;
		private torneTec.CmnEcuConfigBaseServices.Containers<TmcNetworking, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmcNetworking> _TmcNetworking;
		
		public Tmc(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager): base(moduleManager)
		{
			NamespaceURI="http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace="http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition="";
			DefinitionReference="/torneTec_VEOS/Tmc";
			parameterDefinitionVersion="2.10.0";
			
			_TmcGeneral = new torneTec.CmnEcuConfigBaseServices.Container<TmcGeneral>(this);
			_TmcNetworking = new torneTec.CmnEcuConfigBaseServices.Containers<TmcNetworking, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmcNetworking>(this, false);
		}
		
		public override System.Type ImplementedInterface
		{
			get
			{
				return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmc);
			}
		}
				
			
		/// <summary>*
		/// Specifies the general hardware settings.
		/// <para/>
		/// Reference: /torneTec_VEOS/Tmc/TmcGeneral
		/// <para/>
		/// 
		/// Lower multiplicity: 1
		/// <para/>
		/// 
		/// Upper multiplicity: 1
		/// </summary>
		/// <returns>the object found; never <code>null</code></returns>
		[System.ComponentModel.CategoryAttribute("TmcGeneral")]
		[System.ComponentModel.DescriptionAttribute("Specifies the general hardware settings.")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcGeneral")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDefinedChoice)]
		[System.ComponentModel.BrowsableAttribute(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmcGeneral TmcGeneral
		{
			get
			{
				return _TmcGeneral.Item;
			}
		}
		
		/// <summary>*
		/// Specifies the network configuration of the target machine.
		/// <para/>
		/// Reference: /torneTec_VEOS/Tmc/TmcNetworking
		/// <para/>
		/// 
		/// Lower multiplicity: 0
		/// <para/>
		/// 
		/// Upper multiplicity: 1
		/// </summary>
		/// <returns>the sorted set of containers found; never <code>null</code></returns>
		[System.ComponentModel.CategoryAttribute("TmcNetworking")]
		[System.ComponentModel.DescriptionAttribute("Specifies the network configuration of the target machine.")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcNetworking")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDefinedChoice)]
		[System.ComponentModel.BrowsableAttribute(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmcNetworking> TmcNetworking
		{
			get
			{
				return _TmcNetworking;
			}
		}
		
		/// <summary>
		/// Returns the property informations of the module
		/// </summary>
		/// <returns>The array of property informations</returns>
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation
			= new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
			{
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcGeneral",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDefinedChoice
					,new System.Collections.Generic.List<string>(){"/torneTec_VEOS/Tmc/TmcGeneral"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcNetworking",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDefinedChoice
					,new System.Collections.Generic.List<string>(){"/torneTec_VEOS/Tmc/TmcNetworking"}),
			};	
	}
}

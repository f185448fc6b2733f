namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using System;

	/// <remarks>
	/// Dealing with the configuration of one SpiDevice driver components.
	/// <para/>
	/// Supported configuration variants: VARIANT-PRE-COMPILE, VARIANT-POST-BUILD
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.CategoryAttribute("SpiDev")]
	[System.ComponentModel.DescriptionAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDev")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev")]
	[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
	[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
	public class SpiDev : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISpiDev, torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISpiDev_SpiDevGeneral
	{
		private torneTec.CmnEcuConfigBaseServices.Container<SpiDevGeneral> _SpiDevGeneral;
		
		public SpiDev(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager): base(moduleManager)
		{
			NamespaceURI="http://autosar.org/schema/r4.0";
			SchemaInstanceNamespace="http://www.w3.org/2001/XMLSchema-instance";
			RefinedModuleDefinition="";
			DefinitionReference="/torneTec_Sim/SpiDev";
			parameterDefinitionVersion="2.10.0";
			
			_SpiDevGeneral = new torneTec.CmnEcuConfigBaseServices.Container<SpiDevGeneral>(this);
		}
		
		public override System.Type ImplementedInterface
		{
			get
			{
				return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISpiDev);
			}
		}
				
			
		/// <summary>*
		/// Handling the SpiDevice driver specific configuration concerning the complete SpiDevice driver
		/// <para/>
		/// Reference: /torneTec_Sim/SpiDev/SpiDevGeneral
		/// <para/>
		/// Lower multiplicity: 1
		/// <para/>
		/// 
		/// Upper multiplicity: 1
		/// </summary>
		/// <returns>the object found; never <code>null</code></returns>
		[System.ComponentModel.CategoryAttribute("SpiDevGeneral")]
		[System.ComponentModel.DescriptionAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDevGeneral")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDefinedChoice)]
		[System.ComponentModel.BrowsableAttribute(false)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISpiDevGeneral SpiDevGeneral
		{
			get
			{
				return _SpiDevGeneral.Item;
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
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevGeneral",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ContainerDefinedChoice
					,new System.Collections.Generic.List<string>(){"/torneTec_Sim/SpiDev/SpiDevGeneral"}),
			};	
	}
}

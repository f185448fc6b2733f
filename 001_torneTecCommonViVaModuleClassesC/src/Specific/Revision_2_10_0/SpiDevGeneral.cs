namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using torneTec.CmnEcuConfigBaseServices;

	/// <remarks>
	/// Dealing with the SpiDevice driver specific configuration concerning the complete SpiDevice driver
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.CategoryAttribute("SpiDevGeneral")]
	[System.ComponentModel.DescriptionAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiDevGeneral")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParamConfContainerDef)]
	public class SpiDevGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISpiDevGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiDevModuleName;
		
		public SpiDevGeneral()
		{
			_init();
		}
		
		public SpiDevGeneral(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		
			
		/// <summary>*
		/// This parameter is the symbolic name to identify the Spi Device.
		/// <para/>
		/// Reference: /torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName
		/// <para/>
		/// Origin: AUTOSAR_ECUC
		/// <para/>
		/// Lower multiplicity: 1
		/// <para/>
		/// 
		/// Upper multiplicity: 1
		/// <para/>
		/// - from type:  torneTec.CmnEcuConfigBaseServices.EnumParameterType.StringParamDef
		/// </summary>
		[System.ComponentModel.CategoryAttribute("SpiDevGeneral")]
		[System.ComponentModel.DescriptionAttribute("This parameter is the symbolic name to identify the Spi Device.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.StringParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variation)]
		public string SpiDevModuleName
		{
			get
			{
				return _SpiDevModuleName.GetValue();
			}
			set
			{
				_SpiDevModuleName.SetValue(value);
			}
		}
		

		private void _init()
		{
			_SpiDevModuleName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiDevModuleName");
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
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevModuleName",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variation
					,new System.Collections.Generic.List<string>(){"/torneTec_Sim/SpiDev/SpiDevGeneral/SpiDevModuleName"}),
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

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	using torneTec.CmnEcuConfigBaseServices;

	/// <remarks>
	/// Specifies the general hardware settings.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.CategoryAttribute("TmcGeneral")]
	[System.ComponentModel.DescriptionAttribute("Specifies the general hardware settings.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcGeneral")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParamConfContainerDef)]
	public class TmcGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ITmcGeneral, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _TmcCoreCount;
		private torneTec.CmnEcuConfigBaseServices.Parameter<long> _TmcMemorySize;
		private torneTec.CmnEcuConfigBaseServices.Parameter<double> _TmcTickDuration;
		
		public TmcGeneral()
		{
			_init();
		}
		
		public TmcGeneral(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		
			
		/// <summary>*
		/// Specifies the number of CPU cores available.
		/// <para/>
		/// Reference: /torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount
		/// <para/>
		/// Origin: DSPACESIM_ECUC
		/// <para/>
		/// Lower multiplicity: 1
		/// <para/>
		/// 
		/// Upper multiplicity: 1
		/// <para/>
		/// - from type:  torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParamDef
		/// </summary>
		[System.ComponentModel.CategoryAttribute("TmcGeneral")]
		[System.ComponentModel.DescriptionAttribute("Specifies the number of CPU cores available.")]
		[System.ComponentModel.DefaultValueAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variation)]
		public long TmcCoreCount
		{
			get
			{
				return _TmcCoreCount.GetValue();
			}
			set
			{
				_TmcCoreCount.SetValue(value);
			}
		}
		
		/// <summary>*
		/// Specifies the size of the memory available.
		/// <para/>
		/// Reference: /torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize
		/// <para/>
		/// Origin: DSPACESIM_ECUC
		/// <para/>
		/// Lower multiplicity: 1
		/// <para/>
		/// 
		/// Upper multiplicity: 1
		/// <para/>
		/// - from type:  torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParamDef
		/// </summary>
		[System.ComponentModel.CategoryAttribute("TmcGeneral")]
		[System.ComponentModel.DescriptionAttribute("Specifies the size of the memory available. Unit: MB")]
		[System.ComponentModel.DefaultValueAttribute("1024")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("64")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variation)]
		public long TmcMemorySize
		{
			get
			{
				return _TmcMemorySize.GetValue();
			}
			set
			{
				_TmcMemorySize.SetValue(value);
			}
		}
		
		/// <summary>*
		/// Specifies the tick duration for the target machine, i.e. a periodic step size for the model.
		/// <para/>
		/// Reference: /torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration
		/// <para/>
		/// Origin: DSPACESIM_ECUC
		/// <para/>
		/// Lower multiplicity: 1
		/// <para/>
		/// 
		/// Upper multiplicity: 1
		/// <para/>
		/// - from type:  torneTec.CmnEcuConfigBaseServices.EnumParameterType.FloatParamDef
		/// </summary>
		[System.ComponentModel.CategoryAttribute("TmcGeneral")]
		[System.ComponentModel.DescriptionAttribute("Specifies the tick duration for the target machine, i.e. a periodic step size for the model.")]
		[System.ComponentModel.DefaultValueAttribute("0.01")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0.000001")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.FloatParamDef)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variation)]
		public double TmcTickDuration
		{
			get
			{
				return _TmcTickDuration.GetValue();
			}
			set
			{
				_TmcTickDuration.SetValue(value);
			}
		}
		

		private void _init()
		{
			_TmcCoreCount = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "TmcCoreCount");
			_TmcCoreCount.SetValue(1L);
			_TmcMemorySize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "TmcMemorySize");
			_TmcMemorySize.SetValue(1024L);
			_TmcTickDuration = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "TmcTickDuration");
			_TmcTickDuration.SetValue(0.01);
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
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcCoreCount",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variation
					,new System.Collections.Generic.List<string>(){"/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcMemorySize",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variation
					,new System.Collections.Generic.List<string>(){"/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize"}),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcTickDuration",torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Variation
					,new System.Collections.Generic.List<string>(){"/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration"}),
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

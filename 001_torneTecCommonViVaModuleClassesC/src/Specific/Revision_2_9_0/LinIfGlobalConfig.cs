using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	[CategoryAttribute("LinIfGlobalConfig")]
	[DescriptionAttribute("This container contains the global configuration parameter of the LinIf. \r\n                        It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d1126363-ac73-4952-9560-cf9f86b8db00")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfGlobalConfig")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
	[BrowsableAttribute(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParamConfContainerDef)]
	public class LinIfGlobalConfig : ContainerBase, ILinIfGlobalConfig
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter<double>	_LinIfTimeBase;
		private torneTec.CmnEcuConfigBaseServices.Parameter<string>	_LinIfMainFunctionTaskRef;
		private torneTec.CmnEcuConfigBaseServices.Containers<LinIfChannel, ILinIfChannel>	_LinIfChannel;
		
		public LinIfGlobalConfig()
		{
			this._init();
		}
		
		public LinIfGlobalConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			this._init();
		}
		
		[CategoryAttribute("LinIfGlobalConfig")]
		[DescriptionAttribute("The delay between processing two frames is a multiple of the LIN Interface time-base in seconds.")]
		[DefaultValue("0")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfTimeBase")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.btFloat)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public double LinIfTimeBase
		{
			get
				{ return this._LinIfTimeBase.GetValue(); }
			set
				{ this._LinIfTimeBase.SetValue(value); }
		}
		
		[CategoryAttribute("LinIfGlobalConfig")]
		[DescriptionAttribute("Reference to the task triggering the LinIf_Mainfunction().")]
		[DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfMainFunctionTaskRef")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.btReference)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsTask","ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string LinIfMainFunctionTaskRef
		{
			get
				{ return this._LinIfMainFunctionTaskRef.GetValue(); }
			set
				{ this._LinIfMainFunctionTaskRef.SetValue(value); }
		}
		
		[CategoryAttribute("LinIfChannel")]
		[DescriptionAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:81a15d50-35f3-4d40-b93a-df2149d786ce")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfChannel")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel")]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
		[BrowsableAttribute(false)]
		public IContainers<ILinIfChannel> LinIfChannel
		{
			get
				{ return this._LinIfChannel; }
		}
		
		private void _init()
		{
			this._LinIfTimeBase = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this,"LinIfTimeBase");
			this._LinIfTimeBase.SetValue(0);
			this._LinIfMainFunctionTaskRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this,"LinIfMainFunctionTaskRef");
			this._LinIfChannel = new torneTec.CmnEcuConfigBaseServices.Containers<LinIfChannel, ILinIfChannel>(this, false);
		}
		
		 public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		 {
		 	return propertyInformation;
		 }

		 private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		 { 
			new ContainerPropertyInformation( "LinIfTimeBase", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfTimeBase" }),
			new ContainerPropertyInformation( "LinIfMainFunctionTaskRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfMainFunctionTaskRef" }),
			new ContainerPropertyInformation( "LinIfChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel" }),
		 };

		/// <summary>
		/// used by IModuleContainer
		/// </summary>
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		/// <summary>
		/// used by IModuleContainer
		/// </summary>
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		/// <summary>
		/// used by IModuleContainer
		/// </summary>
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}
		/// <summary>
		/// used by IModuleContainer
		/// </summary>
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		
	}
}

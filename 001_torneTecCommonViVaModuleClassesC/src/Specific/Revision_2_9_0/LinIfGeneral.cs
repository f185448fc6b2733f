using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	[CategoryAttribute("LinIfGeneral")]
	[DescriptionAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e8daf1b5-5e76-4713-952f-7acf97533482")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("LinIfGeneral")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral")]
	[BrowsableAttribute(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParamConfContainerDef)]
	public class LinIfGeneral : ContainerBase, ILinIfGeneral
	{
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool>	_LinIfDevErrorDetect;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool>	_LinIfMultipleDriversSupported;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool>	_LinIfNcOptionalRequestSupported;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool>	_LinIfTpSupported;
		private torneTec.CmnEcuConfigBaseServices.Parameter<bool>	_LinIfVersionInfoApi;
		
		public LinIfGeneral()
		{
			this._init();
		}
		
		public LinIfGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			this._init();
		}
		
		[CategoryAttribute("LinIfGeneral")]
		[DescriptionAttribute("Switches the Development Error Detection and Notification ON or OFF.")]
		[DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.btBoolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public bool LinIfDevErrorDetect
		{
			get
				{ return this._LinIfDevErrorDetect.GetValue(); }
			set
				{ this._LinIfDevErrorDetect.SetValue(value); }
		}
		
		[CategoryAttribute("LinIfGeneral")]
		[DescriptionAttribute("States if multiple drivers are included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if multiple drivers are not used.")]
		[DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.btBoolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public bool LinIfMultipleDriversSupported
		{
			get
				{ return this._LinIfMultipleDriversSupported.GetValue(); }
			set
				{ this._LinIfMultipleDriversSupported.SetValue(value); }
		}
		
		[CategoryAttribute("LinIfGeneral")]
		[DescriptionAttribute("States if the node configuration commands Assign NAD and Conditional Change NAD are supported.")]
		[DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.btBoolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public bool LinIfNcOptionalRequestSupported
		{
			get
				{ return this._LinIfNcOptionalRequestSupported.GetValue(); }
			set
				{ this._LinIfNcOptionalRequestSupported.SetValue(value); }
		}
		
		[CategoryAttribute("LinIfGeneral")]
		[DescriptionAttribute("States if the TP is included in the LIN Interface or not. The reason for this parameter is to reduce the size of LIN Interface if the TP is not used.")]
		[DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.btBoolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public bool LinIfTpSupported
		{
			get
				{ return this._LinIfTpSupported.GetValue(); }
			set
				{ this._LinIfTpSupported.SetValue(value); }
		}
		
		[CategoryAttribute("LinIfGeneral")]
		[DescriptionAttribute("Switches the LinIf_GetVersionInfo function ON or OFF.")]
		[DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.btBoolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
		public bool LinIfVersionInfoApi
		{
			get
				{ return this._LinIfVersionInfoApi.GetValue(); }
			set
				{ this._LinIfVersionInfoApi.SetValue(value); }
		}
		
		private void _init()
		{
			this._LinIfDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"LinIfDevErrorDetect");
			this._LinIfDevErrorDetect.SetValue(false);
			this._LinIfMultipleDriversSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"LinIfMultipleDriversSupported");
			this._LinIfMultipleDriversSupported.SetValue(false);
			this._LinIfNcOptionalRequestSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"LinIfNcOptionalRequestSupported");
			this._LinIfNcOptionalRequestSupported.SetValue(false);
			this._LinIfTpSupported = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"LinIfTpSupported");
			this._LinIfTpSupported.SetValue(false);
			this._LinIfVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this,"LinIfVersionInfoApi");
			this._LinIfVersionInfoApi.SetValue(false);
		}
		
		 public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		 {
		 	return propertyInformation;
		 }

		 private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		 { 
			new ContainerPropertyInformation( "LinIfDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfDevErrorDetect" }),
			new ContainerPropertyInformation( "LinIfMultipleDriversSupported", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfMultipleDriversSupported" }),
			new ContainerPropertyInformation( "LinIfNcOptionalRequestSupported", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfNcOptionalRequestSupported" }),
			new ContainerPropertyInformation( "LinIfTpSupported", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfTpSupported" }),
			new ContainerPropertyInformation( "LinIfVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/LinIf/LinIfGeneral/LinIfVersionInfoApi" }),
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

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("EepGeneral")]
	[System.ComponentModel.Description("Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepGeneral")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
	[System.ComponentModel.Browsable(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Module)]
	public class EepGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IEepGeneral
	{

		public EepGeneral()
		{
			_init();
		}

		public EepGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// Switches the development error detection and notification on or off.
		/// </summary>
		[System.ComponentModel.Category("EepGeneral")]
		[System.ComponentModel.Description("Switches the development error detection and notification on or off.")]
		[System.ComponentModel.DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
		public System.Boolean EepDevErrorDetect
		{
			get { return _EepDevErrorDetect.GetValue();}
			set { _EepDevErrorDetect.SetValue(value);}
		}
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _EepDevErrorDetect;

		/// <summary>
		/// Index of the driver, used by EA.
		/// </summary>
		[System.ComponentModel.Category("EepGeneral")]
		[System.ComponentModel.Description("Index of the driver, used by EA.")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepDriverIndex")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("254")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
		public System.Int64 EepDriverIndex
		{
			get { return _EepDriverIndex.GetValue();}
			set { _EepDriverIndex.SetValue(value);}
		}
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64> _EepDriverIndex;

		/// <summary>
		/// Switches to activate or deactivate interrupt controlled job processing.
		/// </summary>
		[System.ComponentModel.Category("EepGeneral")]
		[System.ComponentModel.Description("Switches to activate or deactivate interrupt controlled job processing.")]
		[System.ComponentModel.DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
		public System.Boolean EepUseInterrupts
		{
			get { return _EepUseInterrupts.GetValue();}
			set { _EepUseInterrupts.SetValue(value);}
		}
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _EepUseInterrupts;

		/// <summary>
		/// Pre-processor switch to enable / disable the API to read out the modules version information.
		/// </summary>
		[System.ComponentModel.Category("EepGeneral")]
		[System.ComponentModel.Description("Pre-processor switch to enable / disable the API to read out the modules version information.")]
		[System.ComponentModel.DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
		public System.Boolean EepVersionInfoApi
		{
			get { return _EepVersionInfoApi.GetValue();}
			set { _EepVersionInfoApi.SetValue(value);}
		}
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _EepVersionInfoApi;

		/// <summary>
		/// Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).
		/// </summary>
		[System.ComponentModel.Category("EepGeneral")]
		[System.ComponentModel.Description("Switches to activate or deactivate write cycle reduction (EEPROM value is read and compared before being overwritten).")]
		[System.ComponentModel.DefaultValue("false")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default)]
		public System.Boolean EepWriteCycleReduction
		{
			get { return _EepWriteCycleReduction.GetValue();}
			set { _EepWriteCycleReduction.SetValue(value);}
		}
		private torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean> _EepWriteCycleReduction;

		private void _init()
		{
			_EepDevErrorDetect = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "EepDevErrorDetect");
			_EepDevErrorDetect.SetValue(false);
			_EepDriverIndex = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Int64>(this, "EepDriverIndex");
			_EepUseInterrupts = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "EepUseInterrupts");
			_EepUseInterrupts.SetValue(false);
			_EepVersionInfoApi = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "EepVersionInfoApi");
			_EepVersionInfoApi.SetValue(false);
			_EepWriteCycleReduction = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Boolean>(this, "EepWriteCycleReduction");
			_EepWriteCycleReduction.SetValue(false);
		}

		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{ return propertyInformation; }

		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] { "/torneTec_Sim/Eep/EepGeneral/EepDevErrorDetect" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepDriverIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] { "/torneTec_Sim/Eep/EepGeneral/EepDriverIndex" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepUseInterrupts", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] { "/torneTec_Sim/Eep/EepGeneral/EepUseInterrupts" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] { "/torneTec_Sim/Eep/EepGeneral/EepVersionInfoApi" }),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepWriteCycleReduction", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Default, new string[] { "/torneTec_Sim/Eep/EepGeneral/EepWriteCycleReduction" })
		};

		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name)
		{ base.SetName(name); }

		System.Boolean torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name)
		{ return base.CheckSetName(name); }

		System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{ get { return base.DefinitionReference; } }

		System.String torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{ get { return base.Description; } set { base.Description = value; } }
	}
}

using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
	/// <summary>
	/// Container PwmConfigurationOfOptApiServices.
	/// </summary>
	[UUIDAttribute("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
	[ShortName("PwmConfigurationOfOptApiServices")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.IsSingle)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	[Category("PwmConfigurationOfOptApiServices")]
	[Description("")]
	public class PwmConfigurationOfOptApiServices: ContainerBase, IPwmConfigurationOfOptApiServices
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PwmConfigurationOfOptApiServices">torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.PwmConfigurationOfOptApiServices</see> class.
		/// </summary>
		public PwmConfigurationOfOptApiServices()
		{
			_init();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PwmConfigurationOfOptApiServices">torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.PwmConfigurationOfOptApiServices</see> class.
		/// </summary>
		/// <param name="parent">Parent object</param>
		/// <param name="name">Name of the parameter.</param>
		public PwmConfigurationOfOptApiServices(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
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
		#pragma warning disable CS0109 // Don't create warnings when compiler else adds 'new'
		string IModuleContainer.Description
		{
		#pragma warning restore CS0109
			get
			{
				return base.Description;
			}
		
			set
			{
				base.Description=value;
			}		
		}		
	
		private Parameter<bool> _PwmDeInitApi;
		private Parameter<bool> _PwmGetOutputState;
		private Parameter<bool> _PwmSetDutyCycle;
		private Parameter<bool> _PwmSetOutputToIdle;
		private Parameter<bool> _PwmSetPeriodAndDuty;
		private Parameter<bool> _PwmVersionInfoApi;
		private void _init()
		{
			_PwmDeInitApi = new Parameter<bool>(this, "PwmDeInitApi");
			_PwmGetOutputState = new Parameter<bool>(this, "PwmGetOutputState");
			_PwmSetDutyCycle = new Parameter<bool>(this, "PwmSetDutyCycle");
			_PwmSetOutputToIdle = new Parameter<bool>(this, "PwmSetOutputToIdle");
			_PwmSetPeriodAndDuty = new Parameter<bool>(this, "PwmSetPeriodAndDuty");
			_PwmVersionInfoApi = new Parameter<bool>(this, "PwmVersionInfoApi");
			_PwmVersionInfoApi.SetValue(false);
		}
	
		#region Properties
		/// <summary>
		/// Gets/sets the property PwmDeInitApi. 
		/// Description: Adds / removes the service Pwm_DeInit() from the code.
		/// </summary>
		[Category("PwmConfigurationOfOptApiServices")]
		[Description("Adds / removes the service Pwm_DeInit() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.IsEnumeration)]
		[PropertyType(EnumPropertyType.Article)]
		public bool PwmDeInitApi
		{
			get
			{
				return _PwmDeInitApi.GetValue();
			}
			set
			{
				_PwmDeInitApi.SetValue(value);
			}
		}
		/// <summary>
		/// Gets/sets the property PwmGetOutputState. 
		/// </summary>
		[Category("PwmConfigurationOfOptApiServices")]
		[Description("")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.IsEnumeration)]
		[PropertyType(EnumPropertyType.Article)]
		public bool PwmGetOutputState
		{
			get
			{
				return _PwmGetOutputState.GetValue();
			}
			set
			{
				_PwmGetOutputState.SetValue(value);
			}
		}
		/// <summary>
		/// Gets/sets the property PwmSetDutyCycle. 
		/// </summary>
		[Category("PwmConfigurationOfOptApiServices")]
		[Description("")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.IsEnumeration)]
		[PropertyType(EnumPropertyType.Article)]
		public bool PwmSetDutyCycle
		{
			get
			{
				return _PwmSetDutyCycle.GetValue();
			}
			set
			{
				_PwmSetDutyCycle.SetValue(value);
			}
		}
		/// <summary>
		/// Gets/sets the property PwmSetOutputToIdle. 
		/// </summary>
		[Category("PwmConfigurationOfOptApiServices")]
		[Description("")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.IsEnumeration)]
		[PropertyType(EnumPropertyType.Article)]
		public bool PwmSetOutputToIdle
		{
			get
			{
				return _PwmSetOutputToIdle.GetValue();
			}
			set
			{
				_PwmSetOutputToIdle.SetValue(value);
			}
		}
		/// <summary>
		/// Gets/sets the property PwmSetPeriodAndDuty. 
		/// </summary>
		[Category("PwmConfigurationOfOptApiServices")]
		[Description("")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.IsEnumeration)]
		[PropertyType(EnumPropertyType.Article)]
		public bool PwmSetPeriodAndDuty
		{
			get
			{
				return _PwmSetPeriodAndDuty.GetValue();
			}
			set
			{
				_PwmSetPeriodAndDuty.SetValue(value);
			}
		}
		/// <summary>
		/// Gets/sets the property PwmVersionInfoApi. 
		/// Description: Switch to indicate that the Pwm_ GetVersionInfo is supported
		/// </summary>
		[Category("PwmConfigurationOfOptApiServices")]
		[Description("Switch to indicate that the Pwm_ GetVersionInfo is supported")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.IsEnumeration)]
		[PropertyType(EnumPropertyType.Article)]
		public bool PwmVersionInfoApi
		{
			get
			{
				return _PwmVersionInfoApi.GetValue();
			}
			set
			{
				_PwmVersionInfoApi.SetValue(value);
			}
		}
	
		#endregion
	
		#region Get Property Information
		
		/// <summary>
		/// Get the attached property information about this property
		/// </summary>
		/// <returns>List of <see cref="ContainerPropertyInformation">ContainerPropertyInformation</see>.</returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		
		private static ContainerPropertyInformation[] propertyInformation = {
		new ContainerPropertyInformation("PwmDeInitApi", EnumPropertyType.Article, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi"}),
		new ContainerPropertyInformation("PwmGetOutputState", EnumPropertyType.Article, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState"}),
		new ContainerPropertyInformation("PwmSetDutyCycle", EnumPropertyType.Article, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle"}),
		new ContainerPropertyInformation("PwmSetOutputToIdle", EnumPropertyType.Article, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle"}),
		new ContainerPropertyInformation("PwmSetPeriodAndDuty", EnumPropertyType.Article, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty"}),
		new ContainerPropertyInformation("PwmVersionInfoApi", EnumPropertyType.Article, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi"})};
	
		#endregion
	}
}

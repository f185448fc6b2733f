using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("PwmConfigurationOfOptApiServices")]
	[Description("")]
	[UUID("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
	[ShortName("PwmConfigurationOfOptApiServices")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.CONTAINERTYPE_ECUC_PARAM_CONF_CONTAINER_DEF)]
	public class PwmConfigurationOfOptApiServices : ContainerBase, IPwmConfigurationOfOptApiServices
	{
		public PwmConfigurationOfOptApiServices()
		{
			_init();
		}
		
		public PwmConfigurationOfOptApiServices(IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}
		
		#region Properties
		
		[Category("PwmConfigurationOfOptApiServices")]
		[Description("Adds / removes the service Pwm_DeInit() from the code.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.PARAMETER_TYPE_BOOLEAN)]
		[PropertyType(EnumPropertyType.Property)]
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
		
		[Category("PwmConfigurationOfOptApiServices")]
		[Description("")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.PARAMETER_TYPE_BOOLEAN)]
		[PropertyType(EnumPropertyType.Property)]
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
		
		[Category("PwmConfigurationOfOptApiServices")]
		[Description("")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.PARAMETER_TYPE_BOOLEAN)]
		[PropertyType(EnumPropertyType.Property)]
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
		
		[Category("PwmConfigurationOfOptApiServices")]
		[Description("")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.PARAMETER_TYPE_BOOLEAN)]
		[PropertyType(EnumPropertyType.Property)]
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
		
		[Category("PwmConfigurationOfOptApiServices")]
		[Description("")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.PARAMETER_TYPE_BOOLEAN)]
		[PropertyType(EnumPropertyType.Property)]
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
		
		[Category("PwmConfigurationOfOptApiServices")]
		[Description("Switch to indicate that the Pwm_ GetVersionInfo is supported")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.PARAMETER_TYPE_BOOLEAN)]
		[PropertyType(EnumPropertyType.Property)]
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
		
		/// <summary>
		/// Returns static meta information for each property 
		/// from the class instance.
		/// </summary>
		/// <returns></returns>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
				
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
				new ContainerPropertyInformation("PwmDeInitApi", EnumPropertyType.Property,
					new List<string>
					{ "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi"}),
				new ContainerPropertyInformation("PwmGetOutputState", EnumPropertyType.Property,
					new List<string>
					{ "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState"}),
				new ContainerPropertyInformation("PwmSetDutyCycle", EnumPropertyType.Property,
					new List<string>
					{ "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle"}),
				new ContainerPropertyInformation("PwmSetOutputToIdle", EnumPropertyType.Property,
					new List<string>
					{ "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle"}),
				new ContainerPropertyInformation("PwmSetPeriodAndDuty", EnumPropertyType.Property,
					new List<string>
					{ "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty"}),
				new ContainerPropertyInformation("PwmVersionInfoApi", EnumPropertyType.Property,
					new List<string>
					{ "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi"})
		};

		// Explicitly implemented IModuleContainer methods for internal use.
			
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
		#region Private fields
		
		private Parameter<bool> _PwmDeInitApi;
		private Parameter<bool> _PwmGetOutputState;
		private Parameter<bool> _PwmSetDutyCycle;
		private Parameter<bool> _PwmSetOutputToIdle;
		private Parameter<bool> _PwmSetPeriodAndDuty;
		private Parameter<bool> _PwmVersionInfoApi;
		#endregion
		
	}
}

using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
	[Browsable(false)]
	[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
	[ContainerTypeAttribute(EnumContainerType.TopLevel)]
	[ShortNameAttribute("PwmConfigurationOfOptApiServices")]
	[UUIDAttribute("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[CategoryAttribute("PwmConfigurationOfOptApiServices")]
	[DescriptionAttribute("")]
	public class PwmConfigurationOfOptApiServices : ContainerBase, IPwmConfigurationOfOptApiServices
	{
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation ("PwmDeInitApi", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi" }),
			new ContainerPropertyInformation ("PwmGetOutputState", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState" }),
			new ContainerPropertyInformation ("PwmSetDutyCycle", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle" }),
			new ContainerPropertyInformation ("PwmSetOutputToIdle", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle" }),
			new ContainerPropertyInformation ("PwmSetPeriodAndDuty", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty" }),
			new ContainerPropertyInformation ("PwmVersionInfoApi", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi" })
		};
		
		
		#region Constructors
		public PwmConfigurationOfOptApiServices ()
		{
			this._init();
		}
		
		public PwmConfigurationOfOptApiServices (IContainerHome parent, string name) : 
				base(parent, name)
		{
			this._init();
		}
		#endregion
		
		#region ProperyData
		private Parameter<bool> _PwmDeInitApi = null;

		/// <summary>
		/// Query / Set the value of PwmDeInitApi.
		/// </summary>
		[OriginAttribute("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[CategoryAttribute("PwmConfigurationOfOptApiServices")]
		[DescriptionAttribute("Adds / removes the service Pwm_DeInit() from the code.")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi")]
		[SymbolicNameValueAttribute(false)]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[ParameterTypeAttribute(EnumParameterType.Bool)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool PwmDeInitApi
		{
			get
			{
				return this._PwmDeInitApi.GetValue();
			}
			set
			{
				this._PwmDeInitApi.SetValue(value);
			}
		}
		
		private Parameter<bool> _PwmGetOutputState = null;

		/// <summary>
		/// Query / Set the value of PwmGetOutputState.
		/// </summary>
		[OriginAttribute("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[CategoryAttribute("PwmConfigurationOfOptApiServices")]
		[DescriptionAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState")]
		[SymbolicNameValueAttribute(false)]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[ParameterTypeAttribute(EnumParameterType.Bool)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool PwmGetOutputState
		{
			get
			{
				return this._PwmGetOutputState.GetValue();
			}
			set
			{
				this._PwmGetOutputState.SetValue(value);
			}
		}
		
		private Parameter<bool> _PwmSetDutyCycle = null;

		/// <summary>
		/// Query / Set the value of PwmSetDutyCycle.
		/// </summary>
		[OriginAttribute("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[CategoryAttribute("PwmConfigurationOfOptApiServices")]
		[DescriptionAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle")]
		[SymbolicNameValueAttribute(false)]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[ParameterTypeAttribute(EnumParameterType.Bool)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool PwmSetDutyCycle
		{
			get
			{
				return this._PwmSetDutyCycle.GetValue();
			}
			set
			{
				this._PwmSetDutyCycle.SetValue(value);
			}
		}
		
		private Parameter<bool> _PwmSetOutputToIdle = null;

		/// <summary>
		/// Query / Set the value of PwmSetOutputToIdle.
		/// </summary>
		[OriginAttribute("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[CategoryAttribute("PwmConfigurationOfOptApiServices")]
		[DescriptionAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle")]
		[SymbolicNameValueAttribute(false)]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[ParameterTypeAttribute(EnumParameterType.Bool)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool PwmSetOutputToIdle
		{
			get
			{
				return this._PwmSetOutputToIdle.GetValue();
			}
			set
			{
				this._PwmSetOutputToIdle.SetValue(value);
			}
		}
		
		private Parameter<bool> _PwmSetPeriodAndDuty = null;

		/// <summary>
		/// Query / Set the value of PwmSetPeriodAndDuty.
		/// </summary>
		[OriginAttribute("AUTOSAR_ECUC")]
		[DefaultValue("")]
		[CategoryAttribute("PwmConfigurationOfOptApiServices")]
		[DescriptionAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty")]
		[SymbolicNameValueAttribute(false)]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[ParameterTypeAttribute(EnumParameterType.Bool)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool PwmSetPeriodAndDuty
		{
			get
			{
				return this._PwmSetPeriodAndDuty.GetValue();
			}
			set
			{
				this._PwmSetPeriodAndDuty.SetValue(value);
			}
		}
		
		private Parameter<bool> _PwmVersionInfoApi = null;

		/// <summary>
		/// Query / Set the value of PwmVersionInfoApi.
		/// </summary>
		[OriginAttribute("AUTOSAR_ECUC")]
		[DefaultValue("false")]
		[CategoryAttribute("PwmConfigurationOfOptApiServices")]
		[DescriptionAttribute("Switch to indicate that the Pwm_ GetVersionInfo is supported")]
		[DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi")]
		[SymbolicNameValueAttribute(false)]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[ParameterTypeAttribute(EnumParameterType.Bool)]
		[PropertyType(EnumPropertyType.Parameter)]
		public bool PwmVersionInfoApi
		{
			get
			{
				return this._PwmVersionInfoApi.GetValue();
			}
			set
			{
				this._PwmVersionInfoApi.SetValue(value);
			}
		}
		#endregion
		
		#region InitializationCode
		private void _init()
		{
			this._PwmDeInitApi = new Parameter<bool>(this, "PwmDeInitApi");
			this._PwmGetOutputState = new Parameter<bool>(this, "PwmGetOutputState");
			this._PwmSetDutyCycle = new Parameter<bool>(this, "PwmSetDutyCycle");
			this._PwmSetOutputToIdle = new Parameter<bool>(this, "PwmSetOutputToIdle");
			this._PwmSetPeriodAndDuty = new Parameter<bool>(this, "PwmSetPeriodAndDuty");
			this._PwmVersionInfoApi = new Parameter<bool>(this, "PwmVersionInfoApi");
			this._PwmVersionInfoApi.SetValue(false);
		}
		#endregion
		
		
		#region  Container Methods
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion
			
		#region IModuleContainer member implementation
		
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
		#endregion
	}
}

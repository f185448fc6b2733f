using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [CategoryAttribute("PwmConfigurationOfOptApiServices")]
   [DescriptionAttribute("")]
   [UUIDAttribute("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
   [ShortNameAttribute("PwmConfigurationOfOptApiServices")]
   [LowerMultiplicityAttribute("1")]
   [UpperMultiplicityAttribute("1")]
   [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
   [BrowsableAttribute(false)]
   [ContainerTypeAttribute(EnumContainerType.BswContainer)]
   public class PwmConfigurationOfOptApiServices : 
         ContainerBase, 
         IPwmConfigurationOfOptApiServices, 
         IModuleContainer
   {
      private Parameter<bool> _PwmDeInitApi;
      private Parameter<bool> _PwmGetOutputState;
      private Parameter<bool> _PwmSetDutyCycle;
      private Parameter<bool> _PwmSetOutputToIdle;
      private Parameter<bool> _PwmSetPeriodAndDuty;
      private Parameter<bool> _PwmVersionInfoApi;
      public PwmConfigurationOfOptApiServices()
      {
         _init();
      }
      public PwmConfigurationOfOptApiServices(IContainerHome parent, string name) : base(parent, name)
      {
         _init();
      }
      [CategoryAttribute("PwmConfigurationOfOptApiServices")]
      [DescriptionAttribute("Adds / removes the service Pwm_DeInit() from the code.")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.AR_BOOLEAN)]
      [PropertyTypeAttribute(EnumPropertyType.LOCAL)]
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
      [CategoryAttribute("PwmConfigurationOfOptApiServices")]
      [DescriptionAttribute("")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.AR_BOOLEAN)]
      [PropertyTypeAttribute(EnumPropertyType.LOCAL)]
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
      [CategoryAttribute("PwmConfigurationOfOptApiServices")]
      [DescriptionAttribute("")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.AR_BOOLEAN)]
      [PropertyTypeAttribute(EnumPropertyType.LOCAL)]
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
      [CategoryAttribute("PwmConfigurationOfOptApiServices")]
      [DescriptionAttribute("")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.AR_BOOLEAN)]
      [PropertyTypeAttribute(EnumPropertyType.LOCAL)]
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
      [CategoryAttribute("PwmConfigurationOfOptApiServices")]
      [DescriptionAttribute("")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.AR_BOOLEAN)]
      [PropertyTypeAttribute(EnumPropertyType.LOCAL)]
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
      [CategoryAttribute("PwmConfigurationOfOptApiServices")]
      [DescriptionAttribute("Switch to indicate that the Pwm_ GetVersionInfo is supported")]
      [DefaultValueAttribute("false")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.AR_BOOLEAN)]
      [PropertyTypeAttribute(EnumPropertyType.LOCAL)]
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
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }
      private static ContainerPropertyInformation[] propertyInformation =
      {
         new ContainerPropertyInformation("PwmDeInitApi", EnumPropertyType.LOCAL, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi"}),
         new ContainerPropertyInformation("PwmGetOutputState", EnumPropertyType.LOCAL, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState"}),
         new ContainerPropertyInformation("PwmSetDutyCycle", EnumPropertyType.LOCAL, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle"}),
         new ContainerPropertyInformation("PwmSetOutputToIdle", EnumPropertyType.LOCAL, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle"}),
         new ContainerPropertyInformation("PwmSetPeriodAndDuty", EnumPropertyType.LOCAL, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty"}),
         new ContainerPropertyInformation("PwmVersionInfoApi", EnumPropertyType.LOCAL, new string[] {"/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi"}),
      };
      void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) { base.SetName(name); }
      bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
      string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
      string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
   }
}

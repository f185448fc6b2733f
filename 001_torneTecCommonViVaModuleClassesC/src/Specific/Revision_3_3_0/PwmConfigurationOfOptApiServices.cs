using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices")]
  [UUID("DSECUC:8603277b-a415-4251-a10e-1e70ac224a24")]
  [UpperMultiplicity("1")]
  [LowerMultiplicity("1")]
  [ShortName("PwmConfigurationOfOptApiServices")]
  [Category("PwmConfigurationOfOptApiServices")]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.NORMAL)]
  [Description("")]
  public class PwmConfigurationOfOptApiServices : ContainerBase, IPwmConfigurationOfOptApiServices, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
  {
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[6]
    {
      new ContainerPropertyInformation("PwmDeInitApi", EnumPropertyType.PARAMETER, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi"
      }),
      new ContainerPropertyInformation("PwmGetOutputState", EnumPropertyType.PARAMETER, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState"
      }),
      new ContainerPropertyInformation("PwmSetDutyCycle", EnumPropertyType.PARAMETER, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle"
      }),
      new ContainerPropertyInformation("PwmSetOutputToIdle", EnumPropertyType.PARAMETER, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle"
      }),
      new ContainerPropertyInformation("PwmSetPeriodAndDuty", EnumPropertyType.PARAMETER, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty"
      }),
      new ContainerPropertyInformation("PwmVersionInfoApi", EnumPropertyType.PARAMETER, (IEnumerable<string>) new string[1]
      {
        "/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi"
      })
    };
    private Parameter<bool> _PwmDeInitApi;
    private Parameter<bool> _PwmGetOutputState;
    private Parameter<bool> _PwmSetDutyCycle;
    private Parameter<bool> _PwmSetOutputToIdle;
    private Parameter<bool> _PwmSetPeriodAndDuty;
    private Parameter<bool> _PwmVersionInfoApi;

    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmDeInitApi")]
    [UpperMultiplicity("1")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.NORMAL)]
    [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
    [Description("Adds / removes the service Pwm_DeInit() from the code.")]
    [Category("PwmConfigurationOfOptApiServices")]
    [LowerMultiplicity("1")]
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

    [LowerMultiplicity("1")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.NORMAL)]
    [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
    [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmGetOutputState")]
    [Description("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [Category("PwmConfigurationOfOptApiServices")]
    [DefaultValue("")]
    [UpperMultiplicity("1")]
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

    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [ParameterTypeAttribute(EnumParameterType.NORMAL)]
    [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
    [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetDutyCycle")]
    [Description("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [DefaultValue("")]
    [Category("PwmConfigurationOfOptApiServices")]
    [SymbolicNameValueAttribute(false)]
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

    [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetOutputToIdle")]
    [UpperMultiplicity("1")]
    [ParameterTypeAttribute(EnumParameterType.NORMAL)]
    [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
    [LowerMultiplicity("1")]
    [SymbolicNameValueAttribute(false)]
    [OriginAttribute("AUTOSAR_ECUC")]
    [Category("PwmConfigurationOfOptApiServices")]
    [DefaultValue("")]
    [Description("")]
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

    [OriginAttribute("AUTOSAR_ECUC")]
    [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmSetPeriodAndDuty")]
    [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
    [ParameterTypeAttribute(EnumParameterType.NORMAL)]
    [SymbolicNameValueAttribute(false)]
    [LowerMultiplicity("1")]
    [Category("PwmConfigurationOfOptApiServices")]
    [Description("")]
    [DefaultValue("")]
    [UpperMultiplicity("1")]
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

    [Category("PwmConfigurationOfOptApiServices")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [UpperMultiplicity("1")]
    [LowerMultiplicity("1")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.NORMAL)]
    [PropertyTypeAttribute(EnumPropertyType.PARAMETER)]
    [Description("Switch to indicate that the Pwm_ GetVersionInfo is supported")]
    [DefaultValue("false")]
    [DefinitionRef("/torneTec_Sim/Pwm/PwmConfigurationOfOptApiServices/PwmVersionInfoApi")]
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

    public PwmConfigurationOfOptApiServices()
    {
      this._init();
    }

    public PwmConfigurationOfOptApiServices(IContainerHome parent, string name)
      : base(parent, name)
    {
      this._init();
    }

    private void _init()
    {
      this._PwmDeInitApi = new Parameter<bool>((IContainerHome) this, "PwmDeInitApi");
      this._PwmGetOutputState = new Parameter<bool>((IContainerHome) this, "PwmGetOutputState");
      this._PwmSetDutyCycle = new Parameter<bool>((IContainerHome) this, "PwmSetDutyCycle");
      this._PwmSetOutputToIdle = new Parameter<bool>((IContainerHome) this, "PwmSetOutputToIdle");
      this._PwmSetPeriodAndDuty = new Parameter<bool>((IContainerHome) this, "PwmSetPeriodAndDuty");
      this._PwmVersionInfoApi = new Parameter<bool>((IContainerHome) this, "PwmVersionInfoApi");
      this._PwmVersionInfoApi.SetValue(false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return (IEnumerable<ContainerPropertyInformation>) PwmConfigurationOfOptApiServices.propertyInformation;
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

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Not necessary.")]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("GptWakeupConfiguration")]
  [Description("Function pointer to callback function (for wakeup notification).")]
  [UUIDAttribute("DSECUC:8a3f8e8e-6c02-46d3-9214-4df56cc8c192")]
  [ShortNameAttribute("GptWakeupConfiguration")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration")]
  [Browsable(false)]
  [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParameterContainer)]
  public class GptWakeupConfiguration : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IGptWakeupConfiguration
  {
    public GptWakeupConfiguration()
    {
      _init();
    }

    public GptWakeupConfiguration(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    // Begin of: GptWakeupSourcePolling
    private Parameter<bool> _GptWakeupSourcePolling;
    [Category("GptWakeupConfiguration")]
    [Description("This parameter describes if the wakeup source needs polling.")]
    [DefaultValue("")]
    [OriginAttribute("TORNETEC_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable)]
    public bool GptWakeupSourcePolling
    {
      get {
        return _GptWakeupSourcePolling.GetValue();
      }
      set {
        _GptWakeupSourcePolling.SetValue(value);
      }
    }
    // End of: GptWakeupSourcePolling
    // Begin of: GptWakeupSourceRef
    private Parameter<string> _GptWakeupSourceRef;
    [Category("GptWakeupConfiguration")]
    [Description("In case the wakeup-capability is true this value is transmitted to the Ecu State Manager.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef")]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ReferenceDef)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configured)]
    [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string GptWakeupSourceRef
    {
      get {
        return _GptWakeupSourceRef.GetValue();
      }
      set {
        _GptWakeupSourceRef.SetValue(value);
      }
    }
    // End of: GptWakeupSourceRef

    private void _init()
    {
      // Begin of: GptWakeupSourcePolling
      this._GptWakeupSourcePolling = new Parameter<bool>(this, "GptWakeupSourcePolling");
      // End of: GptWakeupSourcePolling
      // Begin of: GptWakeupSourceRef
      this._GptWakeupSourceRef = new Parameter<string>(this, "GptWakeupSourceRef");
      // End of: GptWakeupSourceRef
    }

    public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("GptWakeupSourcePolling", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configurable, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourcePolling" })
      , new ContainerPropertyInformation("GptWakeupSourceRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configured, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet/GptChannelConfiguration/GptWakeupConfiguration/GptWakeupSourceRef" })
    };

    //
    // === IModuleContainer start
    //

    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      this.SetName(name);
    }

    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return CheckSetName(name);
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get {
        return DefinitionReference;
      }
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get {
        return Description;
      }
      set {
        Description = value;
      }
    }
    //
    // === IModuleContainer end
    //
  }
}

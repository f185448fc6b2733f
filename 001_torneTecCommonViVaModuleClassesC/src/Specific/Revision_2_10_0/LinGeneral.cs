using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  /// <summary>
  /// This class represents the container LinGeneral.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("LinGeneral")]
  [Description("This container contains the parameters related to each LIN Driver Unit.")]
  [UUID("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
  [ShortName("LinGeneral")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Lin/LinGeneral")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Container)]
  public class LinGeneral : ContainerBase, ILinGeneral
  {
    private Parameter<EnumLinARVersion> _LinARVersion;
    private Parameter<bool> _LinDevErrorDetect;
    private Parameter<long> _LinIndex;
    private Parameter<long> _LinTimeoutDuration;
    private Parameter<bool> _LinVersionInfoApi;

    public LinGeneral()
    {
      _init();
    }
    public LinGeneral(IContainerHome parent, string name)
      :
      base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// Gets or sets the LinARVersion parameter.
    /// </summary>
    [Category("LinGeneral")]
    [Description("Defines the Autosar Version of the Lin Driver Module")]
    [DefaultValue("AR4_3_0")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinARVersion")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Enum)]
    [PropertyType(EnumPropertyType.Enum)]
    public EnumLinARVersion LinARVersion
    {
      get
      {
        return _LinARVersion.GetValue();
      }
      set
      {
        _LinARVersion.SetValue(value);
      }
    }

    /// <summary>
    /// Gets or sets the LinDevErrorDetect parameter.
    /// </summary>
    [Category("LinGeneral")]
    [Description("Switches the development error detection and notification on or off.")]
    [DefaultValue("false")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Boolean)]
    [PropertyType(EnumPropertyType.Enum)]
    public bool LinDevErrorDetect
    {
      get
      {
        return _LinDevErrorDetect.GetValue();
      }
      set
      {
        _LinDevErrorDetect.SetValue(value);
      }
    }

    /// <summary>
    /// Gets or sets the LinIndex parameter.
    /// </summary>
    [Category("LinGeneral")]
    [Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinIndex")]
    [MinValue("0")]
    [MaxValue("255")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Enum)]
    public long LinIndex
    {
      get
      {
        return _LinIndex.GetValue();
      }
      set
      {
        _LinIndex.SetValue(value);
      }
    }

    /// <summary>
    /// Gets or sets the LinTimeoutDuration parameter.
    /// </summary>
    [Category("LinGeneral")]
    [Description("Specifies the maximum number of loops for blocking function until a timeout is raised in short term wait loops")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration")]
    [MinValue("0")]
    [MaxValue("65535")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Enum)]
    public long LinTimeoutDuration
    {
      get
      {
        return _LinTimeoutDuration.GetValue();
      }
      set
      {
        _LinTimeoutDuration.SetValue(value);
      }
    }

    /// <summary>
    /// Gets or sets the LinVersionInfoApi parameter.
    /// </summary>
    [Category("LinGeneral")]
    [Description("Switches the Lin_GetVersionInfo function ON or OFF.")]
    [DefaultValue("false")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Boolean)]
    [PropertyType(EnumPropertyType.Enum)]
    public bool LinVersionInfoApi
    {
      get
      {
        return _LinVersionInfoApi.GetValue();
      }
      set
      {
        _LinVersionInfoApi.SetValue(value);
      }
    }

    private void _init()
    {
      _LinARVersion = new Parameter<EnumLinARVersion>(this, "LinARVersion");
      _LinARVersion.SetValue((EnumLinARVersion)(0));
      _LinDevErrorDetect = new Parameter<bool>(this, "LinDevErrorDetect");
      _LinDevErrorDetect.SetValue(false);
      _LinIndex = new Parameter<long>(this, "LinIndex");
      _LinTimeoutDuration = new Parameter<long>(this, "LinTimeoutDuration");
      _LinVersionInfoApi = new Parameter<bool>(this, "LinVersionInfoApi");
      _LinVersionInfoApi.SetValue(false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;

    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("LinARVersion", EnumPropertyType.Enum, new[] { "/torneTec_Sim/Lin/LinGeneral/LinARVersion" }),
      new ContainerPropertyInformation("LinDevErrorDetect", EnumPropertyType.Enum, new[] { "/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect" }),
      new ContainerPropertyInformation("LinIndex", EnumPropertyType.Enum, new[] { "/torneTec_Sim/Lin/LinGeneral/LinIndex" }),
      new ContainerPropertyInformation("LinTimeoutDuration", EnumPropertyType.Enum, new[] { "/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration" }),
      new ContainerPropertyInformation("LinVersionInfoApi", EnumPropertyType.Enum, new[] { "/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi" }),
    };

    #region IModuleContainer Support
    void IModuleContainer.SetName(string name)
    {
      SetName(name);
    }
    bool IModuleContainer.CheckSetName(string name)
    {
      return CheckSetName(name);
    }
    string IModuleContainer.DefinitionReference => DefinitionReference;
    string IModuleContainer.Description
    {
      get
      {
        return Description;
      }
      set
      {
        Description = value;
      }
    }
    #endregion
  }
}

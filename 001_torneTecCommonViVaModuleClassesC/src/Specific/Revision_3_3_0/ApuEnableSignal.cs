using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  ///<summary>
  /// <h3>ApuEnableSignal</h3>
  /// <b>Category:</b> ApuEnableSignal<br/><br/>
  /// <b>Description:</b> An ApuEnable signal links to a schedule table. This boolean
  /// enables a schedule table based on an external VPU port (boolean) <br/>
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("ApuEnableSignal")]
  [Description("An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) ")]
  [UUIDAttribute("DSECUC:49e31021-e779-4188-a756-3fccc145672e")]
  [ShortNameAttribute("ApuEnableSignal")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Normal)]
  public class ApuEnableSignal : ContainerBase, IApuEnableSignal
  {
    private Parameter<long> _ApuEnableSignalId;
    private Parameter<string> _ApuEnableSignalDapSignalRef;
    /// <summary>
    /// Creates an instance of an ApuEnableSignal
    /// </summary>
    public ApuEnableSignal()
    {
      _init();
    }
    /// <summary>
    /// Creates an instance of an ApuEnableSignal with its containerHome and name specified.
    /// </summary>
    /// <param name="parent">Specifies the parent of the container.</param>
    /// <param name="name">Specifies the name of the container.</param>
    public ApuEnableSignal(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    ///<summary>
    /// <h3>ApuEnableSignalId</h3>
    /// <b>Category:</b> ApuEnableSignal<br/><br/>
    /// <b>Description:</b> Identifier for the rotational event schedule table. <br/><br/>
    /// <b>Multiplicity:</b> 1..1<br/><br/>
    /// <b>Type:</b> INTEGER<br/><br/>
    /// <b>Min-Value:</b>  0<br/><br/>
    /// <b>Max-Value:</b>  65535<br/><br/>
    /// <b>Origin:</b> DSPACESIM_ECUC
    /// </summary>
    [Category("ApuEnableSignal")]
    [Description("Identifier for the rotational event schedule table. ")]
    [DefaultValue("0")]
    [OriginAttribute("DSPACESIM_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("65535")]
    [SymbolicNameValueAttribute(true)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public Int64 ApuEnableSignalId
    {
      get
      {
        return _ApuEnableSignalId.GetValue();
      }
      set
      {
        _ApuEnableSignalId.SetValue(value);
      }
    }
    ///<summary>
    /// <h3>ApuEnableSignalDapSignalRef</h3>
    /// <b>Category:</b> ApuEnableSignal<br/><br/>
    /// <b>Description:</b> Reference to the DAP signal<br/><br/>
    /// <b>Multiplicity:</b> 1..1<br/><br/>
    /// <b>Type:</b> STRING<br/><br/>
    /// <b>Origin:</b> AUTOSAR_ECUC
    /// </summary>
    [Category("ApuEnableSignal")]
    [Description("Reference to the DAP signal")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef")]
    [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
    [PropertyTypeAttribute(EnumPropertyType.Reference)]
    [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public String ApuEnableSignalDapSignalRef
    {
      get
      {
        return _ApuEnableSignalDapSignalRef.GetValue();
      }
      set
      {
        _ApuEnableSignalDapSignalRef.SetValue(value);
      }
    }
    private void _init()
    {
      _ApuEnableSignalId = new Parameter<Int64>(this, "ApuEnableSignalId");
      _ApuEnableSignalId.SetValue((Int64)0);
      _ApuEnableSignalDapSignalRef = new Parameter<String>(this, "ApuEnableSignalDapSignalRef");
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = {
                                                                          new ContainerPropertyInformation(
                                                                            "ApuEnableSignalId", EnumPropertyType.Parameter, new[]
                                                                            {
                                                                              "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId"
                                                                            }),
                                                                          new ContainerPropertyInformation(
                                                                            "ApuEnableSignalDapSignalRef", EnumPropertyType.Reference, new[]
                                                                            {
                                                                              "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef"
                                                                            })
                                                                        };
    // Explicit interface implementation
    void IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }
    // Explicit interface implementation
    Boolean IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }
    // Explicit interface implementation
    String IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }
    // Explicit interface implementation
    String IModuleContainer.Description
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

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  ///<summary>
  /// <h3>ApuGeneral</h3>
  /// <b>Category:</b> ApuGeneral<br/><br/>
  /// <b>Description:</b> General Angular processing unit module configuration
  /// parameters.<br/>
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("ApuGeneral")]
  [Description("General Angular processing unit module configuration parameters.")]
  [UUIDAttribute("DSECUC:240676d5-065e-4377-9387-27805dc3972f")]
  [ShortNameAttribute("ApuGeneral")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Normal)]
  public class ApuGeneral : ContainerBase, IApuGeneral
  {
    private Parameter<Boolean> _ApuDevErrorDetect;
    /// <summary>
    /// Creates an instance of an ApuGeneral
    /// </summary>
    public ApuGeneral()
    {
      _init();
    }
    /// <summary>
    /// Creates an instance of an ApuGeneral with its containerHome and name specified.
    /// </summary>
    /// <param name="parent">Specifies the parent of the container.</param>
    /// <param name="name">Specifies the name of the container.</param>
    public ApuGeneral(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    ///<summary>
    /// <h3>ApuDevErrorDetect</h3>
    /// <b>Category:</b> ApuGeneral<br/><br/>
    /// <b>Description:</b> Switches the Default Error Tracer (Det) detection and
    /// notification ON or OFF.<br/><br/>
    /// <b>Multiplicity:</b> 1..1<br/><br/>
    /// <b>Type:</b> BOOLEAN<br/><br/>
    /// <b>Origin:</b> AUTOSAR_ECUC
    /// </summary>
    [Category("ApuGeneral")]
    [Description("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public Boolean ApuDevErrorDetect
    {
      get
      {
        return _ApuDevErrorDetect.GetValue();
      }
      set
      {
        _ApuDevErrorDetect.SetValue(value);
      }
    }
    private void _init()
    {
      _ApuDevErrorDetect = new Parameter<Boolean>(this, "ApuDevErrorDetect");
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = {
                                                                          new ContainerPropertyInformation(
                                                                            "ApuDevErrorDetect", EnumPropertyType.Parameter, new[]
                                                                            {
                                                                              "/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect"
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

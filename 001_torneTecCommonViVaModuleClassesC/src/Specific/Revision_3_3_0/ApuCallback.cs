using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  ///<summary>
  /// <h3>ApuCallback</h3>
  /// <b>Category:</b> ApuCallback<br/><br/>
  /// <b>Description:</b> This container specifies the parameters to call a callback
  /// function on event. ( EmptyString = no callback) 
  /// <br/>
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("ApuCallback")]
  [Description("This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) ")]
  [UUIDAttribute("DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987")]
  [ShortNameAttribute("ApuCallback")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Normal)]
  public class ApuCallback : ContainerBase, IApuCallback
  {
    private Parameter<string> _ApuCallbackFcnName;
    /// <summary>
    /// Creates an instance of an ApuCallback
    /// </summary>
    public ApuCallback()
    {
      _init();
    }
    /// <summary>
    /// Creates an instance of an ApuCallback with its containerHome and name specified.
    /// </summary>
    /// <param name="parent">Specifies the parent of the container.</param>
    /// <param name="name">Specifies the name of the container.</param>
    public ApuCallback(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    ///<summary>
    /// <h3>ApuCallbackFcnName</h3>
    /// <b>Category:</b> ApuCallback<br/><br/>
    /// <b>Description:</b> Name of the function that is called when the Apu triggers an
    /// event.<br/><br/>
    /// <b>Multiplicity:</b> 1..1<br/><br/>
    /// <b>Type:</b> STRING<br/><br/>
    /// <b>Origin:</b> AUTOSAR_ECUC
    /// </summary>
    [Category("ApuCallback")]
    [Description("Name of the function that is called when the Apu triggers an event.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.STRING)]
    [PropertyTypeAttribute(EnumPropertyType.Parameter)]
    public String ApuCallbackFcnName
    {
      get
      {
        return _ApuCallbackFcnName.GetValue();
      }
      set
      {
        _ApuCallbackFcnName.SetValue(value);
      }
    }
    private void _init()
    {
      _ApuCallbackFcnName = new Parameter<String>(this, "ApuCallbackFcnName");
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = {
                                                                          new ContainerPropertyInformation(
                                                                            "ApuCallbackFcnName", EnumPropertyType.Parameter, new[]
                                                                            {
                                                                              "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName"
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

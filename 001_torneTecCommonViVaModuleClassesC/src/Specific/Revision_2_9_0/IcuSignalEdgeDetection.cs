#pragma warning disable CS1591 // disables showing warnings for missing XML documentation
#pragma warning disable CS0108 // disables showing warnings for missing new keyword
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  [ContainerType(EnumContainerType.NORMAL)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
  [UUID("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
  [Category("IcuSignalEdgeDetection")]
  [Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
  [ShortName("IcuSignalEdgeDetection")]
  [UpperMultiplicity("1")]
  [LowerMultiplicity("0")]
  [Browsable(false)]
  public class IcuSignalEdgeDetection : ContainerBase, IIcuSignalEdgeDetection
  {
    [DefaultValue("")]
    [Category("IcuSignalEdgeDetection")]
    [Description("Notification function for signal notification.")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.TYPE_FUNCTION_NAME)]
    [PropertyType(EnumPropertyType.CONFIG_DEVIATION)]
    [UpperMultiplicity("1")]
    [LowerMultiplicity("0")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification")]
    [Origin("AUTOSAR_ECUC")]
    public string IcuSignalNotification
    {
      get => _IcuSignalNotification.GetValue();
      set => _IcuSignalNotification.SetValue(value);
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _IcuSignalNotification;

    public IcuSignalEdgeDetection()
    {
      _init();
    }

    public IcuSignalEdgeDetection(IContainerHome parent, string name) :
      base(parent, name)
    {
      _init();
    }

    private void _init()
    {
      _IcuSignalNotification = new Parameter<string>(this, "IcuSignalNotification");
    }

    public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #region PropertyInformation
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[1] {
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuSignalNotification",
                                            torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONFIG_DEVIATION,
                                            new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection/IcuSignalNotification" } )
    };
    #endregion

    #region IModuleContainer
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

using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  /// <summary>
  /// This class represents the container LinDemEventParameterRefs.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("LinDemEventParameterRefs")]
  [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
  [UUID("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
  [ShortName("LinDemEventParameterRefs")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Container)]
  public class LinDemEventParameterRefs : ContainerBase, ILinDemEventParameterRefs
  {
    private Parameter<string> _LIN_E_TIMEOUT;

    public LinDemEventParameterRefs()
    {
      _init();
    }
    public LinDemEventParameterRefs(IContainerHome parent, string name)
      :
      base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// Gets or sets the LIN_E_TIMEOUT parameter.
    /// </summary>
    [Category("LinDemEventParameterRefs")]
    [Description("Reference to the DemEventParameter which shall be issued when the error Timeout caused by hardware error has occurred. If the reference is not configured the error shall be reported as DET error.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinDemEventParameterRefs/LIN_E_TIMEOUT")]
    [ParameterType(EnumParameterType.ReferenceInternal)]
    [PropertyType(EnumPropertyType.Reference)]
    [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string LIN_E_TIMEOUT
    {
      get
      {
        return _LIN_E_TIMEOUT.GetValue();
      }
      set
      {
        _LIN_E_TIMEOUT.SetValue(value);
      }
    }

    private void _init()
    {
      _LIN_E_TIMEOUT = new Parameter<string>(this, "LIN_E_TIMEOUT");
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => propertyInformation;

    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("LIN_E_TIMEOUT", EnumPropertyType.Reference, new[] { "/torneTec_Sim/Lin/LinDemEventParameterRefs/LIN_E_TIMEOUT" }),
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

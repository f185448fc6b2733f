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
  [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
  [UUID("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
  [Category("IcuSignalMeasurement")]
  [Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
  [ShortName("IcuSignalMeasurement")]
  [UpperMultiplicity("1")]
  [LowerMultiplicity("0")]
  [Browsable(false)]
  public class IcuSignalMeasurement : ContainerBase, IIcuSignalMeasurement
  {
    [DefaultValue("")]
    [Category("IcuSignalMeasurement")]
    [Description("Configures the property that could be measured in case the mode is IcuSignalMeasurement.")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.TYPE_ENUMERATION_STRING_ARRAY)]
    [PropertyType(EnumPropertyType.CONFIG_DEVIATION)]
    [UpperMultiplicity("1")]
    [LowerMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty")]
    [Origin("AUTOSAR_ECUC")]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumIcuSignalMeasurementProperty IcuSignalMeasurementProperty
    {
      get => _IcuSignalMeasurementProperty.GetValue();
      set => _IcuSignalMeasurementProperty.SetValue(value);
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumIcuSignalMeasurementProperty> _IcuSignalMeasurementProperty;

    public IcuSignalMeasurement()
    {
      _init();
    }

    public IcuSignalMeasurement(IContainerHome parent, string name) :
      base(parent, name)
    {
      _init();
    }

    private void _init()
    {
      _IcuSignalMeasurementProperty = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumIcuSignalMeasurementProperty>(this, "IcuSignalMeasurementProperty");
    }

    public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #region PropertyInformation
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[1] {
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuSignalMeasurementProperty",
                                            torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONFIG_DEVIATION,
                                            new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement/IcuSignalMeasurementProperty" } )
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

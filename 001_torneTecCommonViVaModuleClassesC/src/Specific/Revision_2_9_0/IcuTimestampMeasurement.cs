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
  [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
  [UUID("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
  [Category("IcuTimestampMeasurement")]
  [Description("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
  [ShortName("IcuTimestampMeasurement")]
  [UpperMultiplicity("1")]
  [LowerMultiplicity("0")]
  [Browsable(false)]
  public class IcuTimestampMeasurement : ContainerBase, IIcuTimestampMeasurement
  {
    [DefaultValue("")]
    [Category("IcuTimestampMeasurement")]
    [Description("Configures the handling of the buffer in case the mode is Timestamp")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.TYPE_ENUMERATION_STRING_ARRAY)]
    [PropertyType(EnumPropertyType.CONFIG_DEVIATION)]
    [UpperMultiplicity("1")]
    [LowerMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty")]
    [Origin("AUTOSAR_ECUC")]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumIcuTimestampMeasurementProperty IcuTimestampMeasurementProperty
    {
      get => _IcuTimestampMeasurementProperty.GetValue();
      set => _IcuTimestampMeasurementProperty.SetValue(value);
    }
    [DefaultValue("")]
    [Category("IcuTimestampMeasurement")]
    [Description("Notification function if the number of requested timestamps")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.TYPE_FUNCTION_NAME)]
    [PropertyType(EnumPropertyType.CONFIG_DEVIATION)]
    [UpperMultiplicity("1")]
    [LowerMultiplicity("0")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification")]
    [Origin("AUTOSAR_ECUC")]
    public string IcuTimestampNotification
    {
      get => _IcuTimestampNotification.GetValue();
      set => _IcuTimestampNotification.SetValue(value);
    }

    private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumIcuTimestampMeasurementProperty> _IcuTimestampMeasurementProperty;
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _IcuTimestampNotification;

    public IcuTimestampMeasurement()
    {
      _init();
    }

    public IcuTimestampMeasurement(IContainerHome parent, string name) :
      base(parent, name)
    {
      _init();
    }

    private void _init()
    {
      _IcuTimestampMeasurementProperty = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumIcuTimestampMeasurementProperty>(this, "IcuTimestampMeasurementProperty");
      _IcuTimestampNotification = new Parameter<string>(this, "IcuTimestampNotification");
    }

    public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #region PropertyInformation
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[2] {
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuTimestampMeasurementProperty",
                                            torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONFIG_DEVIATION,
                                            new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampMeasurementProperty" } ),
new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("IcuTimestampNotification",
                                            torneTec.CmnEcuConfigBaseServices.EnumPropertyType.CONFIG_DEVIATION,
                                            new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement/IcuTimestampNotification" } )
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

using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category("SpiPublishedInformation")]
  [System.ComponentModel.Description("Container holding all SPI specific published information parameters")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:acda483f-637d-4f9e-ad9d-b46d1a5a2a16")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiPublishedInformation")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiPublishedInformation")]
  [System.ComponentModel.Browsable(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.instance)]
  public class SpiPublishedInformation: torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiPublishedInformation
  {
    public SpiPublishedInformation()
    {
      _init();
    }
    public SpiPublishedInformation(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
    :
        base(parent, name)
    {
      _init();
    }
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiMaxHwUnit;
    [System.ComponentModel.Category("SpiPublishedInformation")]
    [System.ComponentModel.Description("Number of different SPI hardware microcontroller peripherals (units/busses) available and handled by this SPI Handler/Driver module.")]
    [System.ComponentModel.DefaultValue("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit")]
    [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("18446744073709551615")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.integer)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global)]
    public long SpiMaxHwUnit
    {
      get
      {
        return _SpiMaxHwUnit.GetValue();
      }
      set
      {
        _SpiMaxHwUnit.SetValue(value);
      }
    }

    private void _init()
    {
      _SpiMaxHwUnit = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiMaxHwUnit");
    }

    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
      new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiMaxHwUnit", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.global, new string[] {
        "/torneTec_Sim/Spi/SpiPublishedInformation/SpiMaxHwUnit"}),
      };
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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

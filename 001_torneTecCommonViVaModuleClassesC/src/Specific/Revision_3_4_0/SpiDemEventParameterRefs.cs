using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

#pragma warning disable
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  [Category("SpiDemEventParameterRefs")]
  [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
  [UUID("DSECUC:9f0397e0-3cb6-470a-87df-31923cf19f0d")]
  [ShortName("SpiDemEventParameterRefs")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Spi/SpiDemEventParameterRefs")]
  [Browsable(false)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [ContainerType(EnumContainerType.Element)]
  public class SpiDemEventParameterRefs : ContainerBase, ISpiDemEventParameterRefs
  {

    public SpiDemEventParameterRefs()
    {
      this._init();
    }

    public SpiDemEventParameterRefs(IContainerHome parent, string name) : base(parent,name)
    {
      this._init();
    }

    private Parameter<String> _SPI_E_HARDWARE_ERROR;

    [Category("SpiDemEventParameterRefs")]
    [Description("Reference to configured DEM event to report Hardware failure. If the reference is not configured the error shall not be reported.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR")]
    [ParameterType(EnumParameterType.Symbolic)]
    [PropertyType(EnumPropertyType.Reference)]
    [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public String SPI_E_HARDWARE_ERROR
    {
      get 
      { 
        return this._SPI_E_HARDWARE_ERROR.GetValue(); 
      }
      set 
      { 
        this._SPI_E_HARDWARE_ERROR.SetValue(value); 
      }
    }

    private void _init()
    {
      this._SPI_E_HARDWARE_ERROR = new Parameter<String>(this, "SPI_E_HARDWARE_ERROR");
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("SPI_E_HARDWARE_ERROR", EnumPropertyType.Reference, new string[]
      {
        "/torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR"
      })
    };

    #region explicit interface members of torneTec.CmnEcuConfigBaseServices.IModuleContainer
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

using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  /// <summary>
  /// This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.
  /// </summary>
  [Category("FlsExternalDriver"), Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUID("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42"), ShortName("FlsExternalDriver")]
  [LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver"), Browsable(false), ContainerType(EnumContainerType.MultipleInstance)]
  public class FlsExternalDriver : ContainerBase, IFlsExternalDriver
  {
    private torneTec.CmnEcuConfigBaseServices.Parameters<string> _FlsSpiReference;
    
    public FlsExternalDriver()
    {
      _init();
    }
    
    public FlsExternalDriver(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// Reference to SPI sequence (required for external Flash drivers).
    /// </summary>
    [Category("FlsExternalDriver"), Description("Reference to SPI sequence (required for external Flash drivers).")]
    [DefaultValue("")]
    [LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference"), Origin("AUTOSAR_ECUC"), TypeConverter(typeof(ExpandableObjectConverter)), DisplayName("FlsSpiReference [1...inf]")]
    [ParameterTypeAttribute(EnumParameterType.StringReference)]
    [PropertyTypeAttribute(EnumPropertyType.ContainerReference)]
    [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public IParameters<string> FlsSpiReference
    {
      get
      {
        return _FlsSpiReference;
      }
    }

    private void _init()
    {
      _FlsSpiReference = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "FlsSpiReference", false);
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("FlsSpiReference", EnumPropertyType.ContainerReference,
        new string[]
        {
          "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference"
        })
    };
    
    #region IModuleContainer Member

    void CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    string CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }

    string CmnEcuConfigBaseServices.IModuleContainer.Description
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

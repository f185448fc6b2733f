using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  /// <summary>
  /// Configuration description of a flashable sector
  /// </summary>
  [Category("FlsSector"), Description("Configuration description of a flashable sector")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9"), ShortName("FlsSector")]
  [LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector"), Browsable(false), ContainerType(EnumContainerType.MultipleInstance)]
  public class FlsSector : ContainerBase, IFlsSector
  {
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsNumberOfSectors;
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsPageSize;
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsSectorSize;
    private torneTec.CmnEcuConfigBaseServices.Parameter<long> _FlsSectorStartaddress;
    
    public FlsSector()
    {
      _init();
    }
    
    public FlsSector(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// Number of continuous sectors with identical values for FlsSectorSize and
    /// </summary>
    [Category("FlsSector"), Description("Number of continuous sectors with identical values for FlsSectorSize and")]
    [DefaultValue("")]
    [LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors"), Origin("AUTOSAR_ECUC")]
    [MinValue("0"), MaxValue("65535"), SymbolicNameValue(false)]
    [ParameterTypeAttribute(EnumParameterType.Integer)]
    [PropertyTypeAttribute(EnumPropertyType.Value)]
    public long FlsNumberOfSectors
    {
      get
      {
        return _FlsNumberOfSectors.GetValue();
      }

      set
      {
        _FlsNumberOfSectors.SetValue(value);
      }
    }

    /// <summary>
    /// Size of one page of this sector.
    /// </summary>
    [Category("FlsSector"), Description("Size of one page of this sector.")]
    [DefaultValue("")]
    [LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize"), Origin("AUTOSAR_ECUC")]
    [MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false)]
    [ParameterTypeAttribute(EnumParameterType.Integer)]
    [PropertyTypeAttribute(EnumPropertyType.Value)]
    public long FlsPageSize
    {
      get
      {
        return _FlsPageSize.GetValue();
      }

      set
      {
        _FlsPageSize.SetValue(value);
      }
    }

    /// <summary>
    /// Size of this sector.
    /// </summary>
    [Category("FlsSector"), Description("Size of this sector.")]
    [DefaultValue("")]
    [LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize"), Origin("AUTOSAR_ECUC")]
    [MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false)]
    [ParameterTypeAttribute(EnumParameterType.Integer)]
    [PropertyTypeAttribute(EnumPropertyType.Value)]
    public long FlsSectorSize
    {
      get
      {
        return _FlsSectorSize.GetValue();
      }

      set
      {
        _FlsSectorSize.SetValue(value);
      }
    }

    /// <summary>
    /// Start address of this sector.
    /// </summary>
    [Category("FlsSector"), Description("Start address of this sector.")]
    [DefaultValue("")]
    [LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress"), Origin("AUTOSAR_ECUC")]
    [MinValue("0"), MaxValue("4294967295"), SymbolicNameValue(false)]
    [ParameterTypeAttribute(EnumParameterType.Integer)]
    [PropertyTypeAttribute(EnumPropertyType.Value)]
    public long FlsSectorStartaddress
    {
      get
      {
        return _FlsSectorStartaddress.GetValue();
      }

      set
      {
        _FlsSectorStartaddress.SetValue(value);
      }
    }

    private void _init()
    {
      _FlsNumberOfSectors = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsNumberOfSectors");
      _FlsPageSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsPageSize");
      _FlsSectorSize = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsSectorSize");
      _FlsSectorStartaddress = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "FlsSectorStartaddress");
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("FlsNumberOfSectors", EnumPropertyType.Value,
        new string[]
        {
          "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors"
        }),
      new ContainerPropertyInformation("FlsPageSize", EnumPropertyType.Value,
        new string[]
        {
          "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize"
        }),
      new ContainerPropertyInformation("FlsSectorSize", EnumPropertyType.Value,
        new string[]
        {
          "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize"
        }),
      new ContainerPropertyInformation("FlsSectorStartaddress", EnumPropertyType.Value,
        new string[]
        {
          "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress"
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

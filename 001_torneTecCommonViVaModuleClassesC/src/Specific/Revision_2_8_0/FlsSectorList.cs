using System.ComponentModel;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
  /// <summary>
  /// List of flashable sectors and pages.
  /// </summary>
  [Category("FlsSectorList"), Description("List of flashable sectors and pages.")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUID("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c"), ShortName("FlsSectorList")]
  [LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList"), Browsable(false), ContainerType(EnumContainerType.MultipleInstance)]
  public class FlsSectorList : ContainerBase, IFlsSectorList
  {
    private torneTec.CmnEcuConfigBaseServices.Containers<FlsSector, IFlsSector> _FlsSector;
    
    public FlsSectorList()
    {
      _init();
    }
    
    public FlsSectorList(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    [Category("FlsSector"), Description("Configuration description of a flashable sector")]
    [UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9"), ShortName("FlsSector")]
    [LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
    [PropertyTypeAttribute(EnumPropertyType.ContainerContainment)]
    [Browsable(false)]
    public IContainers<IFlsSector> FlsSector
    {
      get
      {
        return _FlsSector;
      }
    }

    private void _init()
    {
      _FlsSector = new torneTec.CmnEcuConfigBaseServices.Containers<FlsSector, IFlsSector>(this, false);
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("FlsSector", EnumPropertyType.ContainerContainment,
        new string[]
        {
          "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector"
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

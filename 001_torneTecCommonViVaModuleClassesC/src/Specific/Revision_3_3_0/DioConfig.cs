#pragma warning disable 847, 1591

using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("DioConfig")]
  [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioConfig")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Dio/DioConfig")]
  [BrowsableAttribute(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(default(torneTec.CmnEcuConfigBaseServices.EnumContainerType))]
  public class DioConfig :
    torneTec.CmnEcuConfigBaseServices.ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IDioConfig
  {
    #region Fields

    torneTec.CmnEcuConfigBaseServices.Containers<DioPort, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IDioPort> _DioPort;

    #endregion

    #region Constructors

    /// <summary>
    /// Parameterless constructor. This must not be used by the user.
    /// </summary>
    public DioConfig()
    {
      _init();
    }

    /// <summary>
    /// Constructor used by the parent container/module to create child containers.
    /// </summary>
    /// <param name="parent">The container/module that creates this child container.</param>
    /// <param name="name">The name of the child container.</param>
    public DioConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }

    #endregion

    /// <summary>
    /// Configuration of individual DIO ports, consisting of channels and possible channel groups.
    /// </summary>
    [CategoryAttribute("DioPort")]
    [DescriptionAttribute("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DioPort")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort")]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainer)]
    [BrowsableAttribute(false)]
    public torneTec.CmnEcuConfigBaseServices.IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IDioPort> DioPort
    {
      get { return _DioPort; }
    }

    /// <summary>
    /// For internal use only!
    /// Initialises all containers.
    /// </summary>
    private void _init()
    {
      _DioPort = new torneTec.CmnEcuConfigBaseServices.Containers<DioPort, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IDioPort>(this, false);
    }

    /// <summary>
    /// For internal use only.
    /// </summary>
    /// <returns>
    /// For internal use only.
    /// </returns>
    public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
      {
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DioPort", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainer, new string[] {"/torneTec_Sim/Dio/DioConfig/DioPort"})
      };
      
    #region IModuleContainer Member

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
      get { return base.DefinitionReference; }
    }

    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get { return base.Description; }
      set { base.Description = value; }
    }

    #endregion
  }
}

#pragma warning restore 847, 1591

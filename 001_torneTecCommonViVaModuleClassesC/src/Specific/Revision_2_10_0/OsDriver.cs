namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

  using System.Collections.Generic;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.CategoryAttribute("OsDriver")]
  [System.ComponentModel.DescriptionAttribute("This Container contains the information who will drive the counter.")]
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:8d265487-b949-45ab-a78f-603a5abb104a")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("OsDriver")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver")]
  [System.ComponentModel.BrowsableAttribute(false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Param)]
  public class OsDriver : torneTec.CmnEcuConfigBaseServices.ContainerBase, IOsDriver
  {
    private torneTec.CmnEcuConfigBaseServices.Parameter<string> _OsGptChannelRef;

    /// <summary>
    /// Creates a new object of type OsDriver.
    /// </summary>
    public OsDriver()
    {
      _init();
    }

    /// <summary>
    /// Creates a new object of type OsDriver with given container home and name.
    /// </summary>
    /// <param name="parent">Home container.</param>
    /// <param name="name">Short name of the container.</param>
    public OsDriver(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base (parent, name)
    {
      _init();
    }

    /// <summary>Reference to the GPT channel.</summary>
    [global::System.ComponentModel.CategoryAttribute("OsDriver")]
    [global::System.ComponentModel.DescriptionAttribute("Reference to the GPT channel.")]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef")]
    [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ForeignReference)]
    [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Referring)]
    [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Gpt/GptChannelConfigSet/GptChannelConfiguration", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string OsGptChannelRef
    {
      get
      {
        return _OsGptChannelRef.GetValue();
      }
      set
      {
        _OsGptChannelRef.SetValue(value);
      }
    }

    /// <summary>
    /// Initialize next level containers
    /// </summary>
    private void _init()
    {
      _OsGptChannelRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "OsGptChannelRef");
    }
    private static ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation(
        "OsGptChannelRef",
        EnumPropertyType.Referring,
        new string[] { "/torneTec_Sim/Os/OsCounter/OsDriver/OsGptChannelRef" } ),
      };
    /// <summary>
    /// Get property information
    /// </summary>
    /// <returns>Property information.</returns>
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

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
  }
}

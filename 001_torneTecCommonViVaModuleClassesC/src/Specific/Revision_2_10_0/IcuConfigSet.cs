using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using Itf = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  /// <summary>
  /// Note: If a property of interface type is not null, it is either a property of containers or
  /// the following usage: IModuleExtensions.GetTypedModulContainers&lt;&gt;.
  /// If a property of interface type is null, it is of atomic type. This distinguishing is made because
  /// atomic types are needed for property value retrieval (see propertyInformation).
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("IcuConfigSet")]
  [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
  [UUID("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
  [ShortName("IcuConfigSet")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet")]
  [Browsable(false)]
  [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ECUCPARAMCONFCONTAINERDEF)]
  public class IcuConfigSet : ContainerBase, Itf.IIcuConfigSet, IModuleContainer
  {
    public IcuConfigSet() :base()
    {
      _init();
    }

    public IcuConfigSet(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    private Parameter<long> _IcuMaxChannel;

    /// <summary>
    /// This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.
    /// </summary>
    [Category("IcuConfigSet")]
    [Description("This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel")]
    [MinValue("0")]
    [MaxValue("65535")]
    [SymbolicNameValue(false)]
    [ParameterType(torneTec.CmnEcuConfigBaseServices.EnumParameterType.INTEGER)]
    [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCPARAMETER)]
    public long IcuMaxChannel
    {
      get
      {
        return _IcuMaxChannel.GetValue();
      }
      set
      {
        _IcuMaxChannel.SetValue(value);
      }
    }

    private Containers<IcuChannel, Itf.IIcuChannel> _IcuChannel;

    /// <summary>
    /// Configuration of an individual ICU channel.
    /// </summary>
    [Category("IcuChannel")]
    [Description("Configuration of an individual ICU channel.")]
    [UUID("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
    [ShortName("IcuChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
    [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ECUCCONTAINER)]
    [Browsable(false)]
    public IContainers<Itf.IIcuChannel> IcuChannel
    {
      get
      {
        return _IcuChannel;
      }
    }

    private void _init()
    {
      _IcuMaxChannel = new Parameter<long>(this, "IcuMaxChannel");
      _IcuChannel = new Containers<IcuChannel, Itf.IIcuChannel>(this, false);
    }

    private static ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation("IcuMaxChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType
                                                                  .ECUCPARAMETER, new[] {
                                                                    "/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel" }),
      new ContainerPropertyInformation("IcuChannel", torneTec.CmnEcuConfigBaseServices.EnumPropertyType
                                                                  .ECUCCONTAINER, new[] {
                                                                    "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel" })    };

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    void IModuleContainer.SetName(string name)
    {
        SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
        return CheckSetName(name);
    }
    string IModuleContainer.DefinitionReference
    {
      get
      {
        return this.DefinitionReference;
      }
    }
    string IModuleContainer.Description
    {
      get
      {
        return this.Description;
      }
      set
      {
        this.Description = value;
      }
    }

  }
}

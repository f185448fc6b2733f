/* DO NOT EDIT: THIS IS AN AUTO-GENERATED FILE */

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;

//
// Include basic definitions
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  /// <summary>
  /// This container contains the references to the configuration setup of each underlying CAN Driver.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("CanIfInitHohCfg")]
  [Description("This container contains the references to the configuration setup of each underlying CAN Driver.")]
  [UUIDAttribute("DSECUC:cb4aca43-fa39-45b8-a44b-8042f0e0e4ff")]
  [ShortNameAttribute("CanIfInitHohCfg")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Single)]
  public class CanIfInitHohCfg : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ICanIfInitHohCfg, IModuleContainer
  {
    private Containers<CanIfHrhCfg, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ICanIfHrhCfg> _CanIfHrhCfg;
    private Containers<CanIfHthCfg, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ICanIfHthCfg> _CanIfHthCfg;

    /// <summary>
    /// Creates an instance for a containers without a master
    /// </summary>
    public CanIfInitHohCfg()
        : base()
    {
      _init();
    }

    /// <summary>
    /// Creates an instance for a container listed at configuration root
    /// </summary>
    /// <param name="parent">The reference to the configuration </param>
    /// <param name="name">name of the container</param>
    public CanIfInitHohCfg(IContainerHome parent, string name)
        : base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// This container contains configuration parameters for each hardware receive object (HRH).
    /// </summary>
    [Category("CanIfHrhCfg")]
    [Description("This container contains configuration parameters for each hardware receive object (HRH).")]
    [UUIDAttribute("DSECUC:6f3a3d48-7ff2-4edb-9981-09c9559bc3dd")]
    [ShortNameAttribute("CanIfHrhCfg")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg")]
    [PropertyTypeAttribute(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ICanIfHrhCfg> CanIfHrhCfg
    {
      get
      {
        return _CanIfHrhCfg;
      }
    }

    /// <summary>
    /// This container contains parameters related to each HTH.
    /// </summary>
    [Category("CanIfHthCfg")]
    [Description("This container contains parameters related to each HTH.")]
    [UUIDAttribute("DSECUC:a2eb2cba-a05d-4aeb-85ed-99737b793c72")]
    [ShortNameAttribute("CanIfHthCfg")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg")]
    [PropertyTypeAttribute(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ICanIfHthCfg> CanIfHthCfg
    {
      get
      {
        return _CanIfHthCfg;
      }
    }

    private void _init()
    {
      _CanIfHrhCfg = new Containers<CanIfHrhCfg, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ICanIfHrhCfg>(this, false);
      _CanIfHthCfg = new Containers<CanIfHthCfg, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ICanIfHthCfg>(this, false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
      {
        new ContainerPropertyInformation("CanIfHrhCfg", EnumPropertyType.Container, new string[]{"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg"}),
        new ContainerPropertyInformation("CanIfHthCfg", EnumPropertyType.Container, new string[]{"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHthCfg"})
      };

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

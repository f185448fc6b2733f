using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
  /** -----------------------------------------------------------------------------
  Container class McuPublishedInformation.
  -------------------------------------------------------------------------------*/
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("McuPublishedInformation")]
  [Description("Container holding all MCU specific published information parameters")]
  [UUID("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
  [ShortName("McuPublishedInformation")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Default)]
  public class McuPublishedInformation : ContainerBase, IMcuPublishedInformation
  {
    private Containers<McuResetReasonConf, IMcuResetReasonConf> _McuResetReasonConf;

    /// Constructor.
    public McuPublishedInformation()
    {
      _init();
    }
    
    /// Constructor.
    public McuPublishedInformation(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }
    
    /// This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.
    [Category("McuResetReasonConf")]
    [Description("This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.")]
    [UUID("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
    [ShortName("McuResetReasonConf")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
    [PropertyType(EnumPropertyType.ContainerDefinitionRef)]
    [Browsable(false)]
    public IContainers<IMcuResetReasonConf> McuResetReasonConf
    {
      get
      {
        return _McuResetReasonConf;
      }
    }

    private void _init()
    {
      _McuResetReasonConf = new Containers<McuResetReasonConf, IMcuResetReasonConf>(this, false);
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation =
    {
      new ContainerPropertyInformation("McuResetReasonConf", EnumPropertyType.ContainerDefinitionRef, new string[] { "/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf" })
    };

    #region explicit IModuleContainer implementation
    void IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
      return (base.CheckSetName(name));
    }

    string IModuleContainer.DefinitionReference
    {
      get
      {
        return (base.DefinitionReference);
      }
    }

    string IModuleContainer.Description
    {
      get
      {
        return (base.Description);
      }

      set
      {
        base.Description = value;
      }
    }
    #endregion
  }
}

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Resources;
using System.Xml.Serialization;

using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  /// <summary>
  /// <p>This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.</p>
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("McuResetReasonConf")]
  [Description(@"This container contains the configuration for the different type of reset reason that can be retrieved from Mcu_GetResetReason Api.")]
  [UUID("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
  [ShortName("McuResetReasonConf")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.None)]
  public class McuResetReasonConf : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.IMcuResetReasonConf
  {
    #region private members
    private Parameter<long> _McuResetReason;
    #endregion

    #region constructor
    public McuResetReasonConf()
    {
      _init();
    }
    public McuResetReasonConf(IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    #endregion

    #region properties
    /// <summary>
    /// <p>The parameter represents the different type of reset that a Micro supports. This parameter is referenced by the parameter EcuMResetReason in the ECU State manager module.</p>
    /// </summary>
    [Category("McuResetReasonConf")]
    [Description(@"The parameter represents the different type of reset that a Micro supports. This parameter is referenced by the parameter EcuMResetReason in the ECU State manager module.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason")]
    [MinValue("0")]
    [MaxValue("255")]
    [SymbolicNameValue(true)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.Parameter)]
    public long McuResetReason
    {
      get
      {
        return _McuResetReason.GetValue();
      }

      set
      {
        _McuResetReason.SetValue(value);
      }
    }
    #endregion

    #region private methods
    private void _init()
    {
      _McuResetReason = new Parameter<long>(this, "McuResetReason");
    }

    #endregion

    #region public methods
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("McuResetReason",EnumPropertyType.Parameter, new string[] { @"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason" }),  
    };
    #endregion

    #region interface IModuleContainer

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
      get { return base.DefinitionReference; }
    }

    string IModuleContainer.Description
    {
      get { return base.Description; }
      set { base.Description = value; }
    }

    #endregion

  }


}

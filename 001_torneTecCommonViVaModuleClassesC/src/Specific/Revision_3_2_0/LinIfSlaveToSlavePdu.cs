using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  /// <summary>
  /// Configuration class implementation for module LinIf and schema version 3.2.0, container: LinIfSlaveToSlavePdu.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("LinIfSlaveToSlavePdu")]
  [Description("Represents a slave-to-slave PDU/frame. Master does only send the header but doesn't receive the response.")]
  [UUIDAttribute("DSECUC:c045e15d-9e85-45bc-8410-d18f14d0816c")]
  [ShortNameAttribute("LinIfSlaveToSlavePdu")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfFrame/LinIfPduDirection/LinIfSlaveToSlavePdu")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Normal)]
  public class LinIfSlaveToSlavePdu: ContainerBase, ILinIfSlaveToSlavePdu
  {
    #region private member variables
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
    };

    #endregion
		
    #region constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="LinIfSlaveToSlavePdu"/> class.
    /// </summary>
    public LinIfSlaveToSlavePdu()
    {
      _init();
    }
		
    /// <summary>
    /// Initializes a new instance of the <see cref="LinIfSlaveToSlavePdu"/> class.
    /// </summary>
		/// <param name="parent">Initializes the container parent home.</param>
		/// <param name="name">Initializes the container itself with the name (ShortName property).</param>
    public LinIfSlaveToSlavePdu(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }
    #endregion
		
    private void _init()
    {
    }
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #region Explicit Interface Implementations for IModuleContainer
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

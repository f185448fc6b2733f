using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  /// <summary>
  /// Set this container to mark the return type as a primitive type.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Browsable(false)]
  [Category("RptSiPrimitiveDataType")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [Description("Set this container to mark the return type as a primitive type.")]
  [ShortName("RptSiPrimitiveDataType")]
  [UUID("")]
  [ContainerType(EnumContainerType.StandardContainer)]
  [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
  public class RptSiPrimitiveDataType1 : ContainerBase, IRptSiPrimitiveDataType1
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RptSiPrimitiveDataType1"/> class.
    /// </summary>
    public RptSiPrimitiveDataType1()
    {
      this._init();
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="RptSiPrimitiveDataType1"/> class.
    /// </summary>
    public RptSiPrimitiveDataType1(IContainerHome parent, string /*IdentifierName*/name): 
        base(parent, name)
    {
      this._init();
    }
    private void _init()
    {
    }
    
    #region IModuleContainer Member
    void IModuleContainer.SetName(string /*IdentifierName*/name)
    {
      base.SetName(name);
    }
    bool IModuleContainer.CheckSetName(string /*IdentifierName*/name)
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
    #endregion
    #region IModuleContainer Overrides
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return RptSiPrimitiveDataType1.propertyInformation;
    }
    #endregion
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[0];
  }
}

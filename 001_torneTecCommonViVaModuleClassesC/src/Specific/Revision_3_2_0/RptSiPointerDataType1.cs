using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  /// <summary>
  /// Set this container to mark the return type as a pointer.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Browsable(false)]
  [Category("RptSiPointerDataType")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [Description("Set this container to mark the return type as a pointer.")]
  [ShortName("RptSiPointerDataType")]
  [UUID("")]
  [ContainerType(EnumContainerType.StandardContainer)]
  [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
  public class RptSiPointerDataType1 : ContainerBase, IRptSiPointerDataType1
  {
    private Parameter<long> _RptSiPointerIndirection;
    /// <summary>
    /// Initializes a new instance of the <see cref="RptSiPointerDataType1"/> class.
    /// </summary>
    public RptSiPointerDataType1()
    {
      this._init();
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="RptSiPointerDataType1"/> class.
    /// </summary>
    public RptSiPointerDataType1(IContainerHome parent, string /*IdentifierName*/name): 
        base(parent, name)
    {
      this._init();
    }
    
    [Category("RptSiPointerDataType1")]
    [LowerMultiplicityAttribute("1")]
    [DefaultValueAttribute("1")]
    [OriginAttribute("DSPACESIM_ECUC")]
    [UpperMultiplicityAttribute("1")]
    [Description("Sets the level of pointer indirection.")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
    [ParameterTypeAttribute(EnumParameterType.IntegerParam)]
    [MinValueAttribute("1")]
    [SymbolicNameValueAttribute(false)]
    [PropertyTypeAttribute(EnumPropertyType.MandatoryProperty)]
    public long RptSiPointerIndirection
    {
      get
      {
        return this._RptSiPointerIndirection.GetValue();
      }
      set
      {
        this._RptSiPointerIndirection.SetValue(value);
      }
    }
    private void _init()
    {
      this._RptSiPointerIndirection = new Parameter<long>(this, "RptSiPointerIndirection");
      long value = 1;
      this._RptSiPointerIndirection.SetValue(value);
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
      return RptSiPointerDataType1.propertyInformation;
    }
    #endregion
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("RptSiPointerIndirection", EnumPropertyType.MandatoryProperty, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"})};
  }
}

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  /// <summary>
  /// Sets a further description of the argument type.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Browsable(false)]
  [Category("RptSiFunctionArgumentTypeExtension")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [Description("Sets a further description of the argument type.")]
  [ContainerType(EnumContainerType.ChoiceContainer)]
  [ChoiceEnumerationNameAttribute("ChoiceRptSiFunctionArgumentTypeExtension")]
  [ShortName("RptSiFunctionArgumentTypeExtension")]
  [UUID("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
  [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
  public class RptSiFunctionArgumentTypeExtension : ContainerBase, IRptSiFunctionArgumentTypeExtension
  {
    private EnumRptSiFunctionArgumentTypeExtension _EnumRptSiFunctionArgumentTypeExtension;
    private Containers<RptSiPrimitiveDataType1, IRptSiPrimitiveDataType1> _RptSiPrimitiveDataType;
    private Containers<RptSiPointerDataType1, IRptSiPointerDataType1> _RptSiPointerDataType;
    private Containers<RptSiArrayDataType, IRptSiArrayDataType> _RptSiArrayDataType;
    /// <summary>
    /// Initializes a new instance of the <see cref="RptSiFunctionArgumentTypeExtension"/> class.
    /// </summary>
    public RptSiFunctionArgumentTypeExtension()
    {
      this._init();
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="RptSiFunctionArgumentTypeExtension"/> class.
    /// </summary>
    public RptSiFunctionArgumentTypeExtension(IContainerHome parent, string /*IdentifierName*/name): 
        base(parent, name)
    {
      this._init();
    }
    
    [PropertyTypeAttribute(EnumPropertyType.ChoiceMasterProperty)]
    public EnumRptSiFunctionArgumentTypeExtension ChoiceRptSiFunctionArgumentTypeExtension
    {
      get
      {
        return this._EnumRptSiFunctionArgumentTypeExtension;
      }
      set
      {
        this._EnumRptSiFunctionArgumentTypeExtension = value;
      }
    }
    [Browsable(false)]
    public EnumRptSiFunctionArgumentTypeExtension? NullableChoiceRptSiFunctionArgumentTypeExtension
    {
      get
      {
        return base.GetChoices<EnumRptSiFunctionArgumentTypeExtension>();
      }
      set
      {
        if(value.HasValue)
        {
          this._EnumRptSiFunctionArgumentTypeExtension = value.Value;
          base.CreateChoicesContainer(value.Value.ToString());
        }
        else
        {
          base.DeleteChoicesContainer();
        }
      }
    }
    
    [Category("RptSiPrimitiveDataType")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [Description("Set this container to mark the return type as a primitive type.")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
    [PropertyTypeAttribute(EnumPropertyType.ChoiceProperty)]
    [ShortName("RptSiPrimitiveDataType")]
    [UUID("")]
    [Browsable(false)]
    public IContainers<IRptSiPrimitiveDataType1> RptSiPrimitiveDataType
    {
      get
      {
        return this._RptSiPrimitiveDataType;
      }
    }
    
    [Category("RptSiPointerDataType")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [Description("Set this container to mark the return type as a pointer.")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
    [PropertyTypeAttribute(EnumPropertyType.ChoiceProperty)]
    [ShortName("RptSiPointerDataType")]
    [UUID("")]
    [Browsable(false)]
    public IContainers<IRptSiPointerDataType1> RptSiPointerDataType
    {
      get
      {
        return this._RptSiPointerDataType;
      }
    }
    
    [Category("RptSiArrayDataType")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [Description("Set this container to mark the return type as an array.")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
    [PropertyTypeAttribute(EnumPropertyType.ChoiceProperty)]
    [ShortName("RptSiArrayDataType")]
    [UUID("")]
    [Browsable(false)]
    public IContainers<IRptSiArrayDataType> RptSiArrayDataType
    {
      get
      {
        return this._RptSiArrayDataType;
      }
    }
    private void _init()
    {
      this._RptSiPrimitiveDataType = new Containers<RptSiPrimitiveDataType1, IRptSiPrimitiveDataType1>(this, false);
      this._RptSiPointerDataType = new Containers<RptSiPointerDataType1, IRptSiPointerDataType1>(this, false);
      this._RptSiArrayDataType = new Containers<RptSiArrayDataType, IRptSiArrayDataType>(this, false);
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
      return RptSiFunctionArgumentTypeExtension.propertyInformation;
    }
    #endregion
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("RptSiPrimitiveDataType", EnumPropertyType.ChoiceProperty, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType"}), 
            new ContainerPropertyInformation("RptSiPointerDataType", EnumPropertyType.ChoiceProperty, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType"}), 
            new ContainerPropertyInformation("RptSiArrayDataType", EnumPropertyType.ChoiceProperty, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType"})};
  }
}

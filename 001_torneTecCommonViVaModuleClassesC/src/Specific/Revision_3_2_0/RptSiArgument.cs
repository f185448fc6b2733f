using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  /// <summary>
  /// Defines an argument of the function.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Browsable(false)]
  [Category("RptSiArgument")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [Description("Defines an argument of the function.")]
  [ShortName("RptSiArgument")]
  [UUID("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
  [ContainerType(EnumContainerType.StandardContainer)]
  [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
  public class RptSiArgument : ContainerBase, IRptSiArgument
  {
    private Parameter<EnumRptSiFunctionArgumentType> _RptSiFunctionArgumentType;
    private Container<RptSiFunctionArgumentTypeExtension> _RptSiFunctionArgumentTypeExtension;
    /// <summary>
    /// Initializes a new instance of the <see cref="RptSiArgument"/> class.
    /// </summary>
    public RptSiArgument()
    {
      this._init();
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="RptSiArgument"/> class.
    /// </summary>
    public RptSiArgument(IContainerHome parent, string /*IdentifierName*/name): 
        base(parent, name)
    {
      this._init();
    }
    
    [Category("RptSiArgument")]
    [LowerMultiplicityAttribute("1")]
    [DefaultValueAttribute("Void")]
    [OriginAttribute("DSPACESIM_ECUC")]
    [UpperMultiplicityAttribute("1")]
    [Description("")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.EnumerationParam)]
    [PropertyTypeAttribute(EnumPropertyType.MandatoryProperty)]
    public EnumRptSiFunctionArgumentType RptSiFunctionArgumentType
    {
      get
      {
        return this._RptSiFunctionArgumentType.GetValue();
      }
      set
      {
        this._RptSiFunctionArgumentType.SetValue(value);
      }
    }
    
    [Category("RptSiFunctionArgumentTypeExtension")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [Description("Sets a further description of the argument type.")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension")]
    [PropertyTypeAttribute(EnumPropertyType.ChoiceProperty)]
    [ShortName("RptSiFunctionArgumentTypeExtension")]
    [UUID("DSECUC:927cf74a-c677-4faa-87eb-04b3c5c98d5c")]
    [Browsable(false)]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
    public IRptSiFunctionArgumentTypeExtension RptSiFunctionArgumentTypeExtension
    {
      get
      {
        return this._RptSiFunctionArgumentTypeExtension.Item;
      }
    }
    private void _init()
    {
      this._RptSiFunctionArgumentType = new Parameter<EnumRptSiFunctionArgumentType>(this, "RptSiFunctionArgumentType");
      EnumRptSiFunctionArgumentType value = EnumRptSiFunctionArgumentType.Void;
      this._RptSiFunctionArgumentType.SetValue(value);
      this._RptSiFunctionArgumentTypeExtension = new Container<RptSiFunctionArgumentTypeExtension>(this);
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
      return RptSiArgument.propertyInformation;
    }
    #endregion
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]{
            new ContainerPropertyInformation("RptSiFunctionArgumentType", EnumPropertyType.MandatoryProperty, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentType"}), 
            new ContainerPropertyInformation("RptSiFunctionArgumentTypeExtension", EnumPropertyType.ChoiceProperty, new string[] {"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension", "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPrimitiveDataType", "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType", "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType"})};
  }
}

using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;

  /// <summary>
  /// Defintion of functions which can be called from the Bypassing Service.
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Browsable(false)]
  [Category("RptSIFunctionPrototype")]
  [Description("Definition of functions which can be called from the Bypassing Service.")]
  [ContainerType(EnumContainerType.ContainerChoices)]
  [UUID("DSECUC:4fe6c126-95df-450f-bef3-29516cfede54")]
  [ShortName("RptSIFunctionPrototype")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype")]
  public class RptSIFunctionPrototype : ContainerBase, IRptSIFunctionPrototype, IModuleContainer
  {
    /// <summary>
    /// Field for the <see cref="RptSiFunctionName"/> property.
    /// </summary>
    private Parameter<System.String> _RptSiFunctionName;

    /// <summary>
    /// Field for the <see cref="RptSiFunctionResult"/> property.
    /// </summary>
    private Container<RptSiFunctionResult> _RptSiFunctionResult;

    /// <summary>
    /// Field for the <see cref="RptSiArgument"/> property.
    /// </summary>
    private Containers<RptSiArgument, IRptSiArgument> _RptSiArgument;

    /// <summary>
    /// Initializes a new instance of the <see cref="RptSIFunctionPrototype" /> class.
    /// </summary>
    public RptSIFunctionPrototype()
    {
      _init();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RptSIFunctionPrototype" /> class.
    /// </summary>
    public RptSIFunctionPrototype(IContainerHome parent, string name) : 
        base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// Name of the function to call.
    /// </summary>
    /// <origin>DSPACESIM_ECUC</origin>
    [Category("RptSIFunctionPrototype")]
    [Description("Name of the function to call.")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName")]
    [SymbolicNameValue(true)]
    [ParameterType(EnumParameterType.FunctionNameParamDef)]
    [PropertyType(EnumPropertyType.VariationValue)]
    [DefaultValue("")]
    public System.String RptSiFunctionName
    {
      get
      {
        return _RptSiFunctionName.GetValue();
      }
      set
      {
        _RptSiFunctionName.SetValue(value);
      }
    }

    /// <summary>
    /// Defines the result of the function.
    /// </summary>
    [Browsable(false)]
    [Category("RptSiFunctionResult")]
    [Description("Defines the result of the function.")]
    [UUID("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
    [ShortName("RptSiFunctionResult")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
    [PropertyType(EnumPropertyType.Element)]
    public IRptSiFunctionResult RptSiFunctionResult
    {
      get
      {
        return _RptSiFunctionResult.Item;
      }
    }

    /// <summary>
    /// Defines an argument of the function.
    /// </summary>
    [Browsable(false)]
    [Category("RptSiArgument")]
    [Description("Defines an argument of the function.")]
    [UUID("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
    [ShortName("RptSiArgument")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
    [PropertyType(EnumPropertyType.Element)]
    public IContainers<IRptSiArgument> RptSiArgument
    {
      get
      {
        return _RptSiArgument;
      }
    }

    private void _init()
    {
      _RptSiFunctionName = new Parameter<System.String>(this, "RptSiFunctionName");
      _RptSiFunctionResult = new Container<RptSiFunctionResult>(this);
      _RptSiArgument = new Containers<RptSiArgument, IRptSiArgument>(this, false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    #region Private Members

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(
            "RptSiFunctionName", 
            EnumPropertyType.VariationValue, 
            new string[]{
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName"}), 
            new ContainerPropertyInformation(
            "RptSiFunctionResult", 
            EnumPropertyType.Element, 
            new string[]{
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult"}), 
            new ContainerPropertyInformation(
            "RptSiArgument", 
            EnumPropertyType.Element, 
            new string[]{
                    "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument"})};
    #endregion

    #region IModuleContainer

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

    #endregion IModuleContainer

  }

}

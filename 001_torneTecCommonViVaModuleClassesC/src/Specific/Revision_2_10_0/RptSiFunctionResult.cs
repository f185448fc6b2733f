namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Collections.Generic;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
  using torneTec.CmnEcuConfigBaseServices;

  /// <summary>
  /// <para>Folder definition: RptSiFunctionResult</para>
  /// <para>Defines the result of the function.</para>
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("RptSiFunctionResult")]
  [Description("Defines the result of the function.")]
  [UUID("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
  [ShortName("RptSiFunctionResult")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Fix)]
  public class RptSiFunctionResult
    : ContainerBase,
      IRptSiFunctionResult
  {
    /// <summary>
    /// RptSiFunctionResult constructor
    /// </summary>
    public RptSiFunctionResult()
    {
      _init();
    }

    /// <summary>
    /// RptSiFunctionResult constructor
    /// </summary>
    /// <param name="parent">parent container</param>
    /// <param name="name">name of container</param>
    public RptSiFunctionResult(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// <para>Parameter RptSiFunctionReturnType</para>
    /// </summary>
    [Category("RptSiFunctionResult")]
    [Description("")]
    [DefaultValue("Void")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Enum)]
    [PropertyType(EnumPropertyType.Element)]
    public EnumRptSiFunctionReturnType RptSiFunctionReturnType
    {
      get
      {
        return _RptSiFunctionReturnType.GetValue();
      }
      set
      {
        _RptSiFunctionReturnType.SetValue(value);
      }
    }

    /// <summary>
    /// <para>Container RptSiFunctionResultTypeExtension</para>
    /// <para>Sets a further description of the return type.</para>
    /// </summary>
    [Category("RptSiFunctionResultTypeExtension")]
    [Description("Sets a further description of the return type.")]
    [UUID("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
    [ShortName("RptSiFunctionResultTypeExtension")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
    [PropertyType(EnumPropertyType.ChoiceReference)]
    [Browsable(false)]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
    public IRptSiFunctionResultTypeExtension RptSiFunctionResultTypeExtension
    {
      get
      {
        return _RptSiFunctionResultTypeExtension.Item;
      }
    }



    /// <summary>
    /// initialize all fields
    /// </summary>
    private void _init()
    {
      _RptSiFunctionReturnType =
        new Parameter<EnumRptSiFunctionReturnType>(this, "RptSiFunctionReturnType");
      _RptSiFunctionReturnType.SetValue(EnumRptSiFunctionReturnType.Void);
      _RptSiFunctionResultTypeExtension =
        new Container<RptSiFunctionResultTypeExtension>(this);
    }

    /// <summary>
    /// Parameter RptSiFunctionReturnType
    /// </summary>
    private Parameter<EnumRptSiFunctionReturnType> _RptSiFunctionReturnType;

    /// <summary>
    /// Container RptSiFunctionResultTypeExtension
    /// </summary>
    private Container<RptSiFunctionResultTypeExtension> _RptSiFunctionResultTypeExtension;

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("RptSiFunctionReturnType", EnumPropertyType.Element, new string[]  {  "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType"} ),
      new ContainerPropertyInformation("RptSiFunctionResultTypeExtension", EnumPropertyType.ChoiceReference, new string[]  {  "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension",  "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType",  "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType"} )};

    void IModuleContainer.SetName(string name) {
      base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name) {
      return base.CheckSetName(name);
    }

    string IModuleContainer.DefinitionReference
    {
      get {
        return base.DefinitionReference;
      }
    }

    string IModuleContainer.Description
    {
      get {
        return base.Description;
      }
      set {
        base.Description = value;
      }
    }
  }
}

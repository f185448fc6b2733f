namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Collections.Generic;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
  using torneTec.CmnEcuConfigBaseServices;

  /// <summary>
  /// <para>Folder definition: RptSIFunctionPrototype</para>
  /// <para>Definition of functions which can be called from the Bypassing Service.</para>
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("RptSIFunctionPrototype")]
  [Description("Definition of functions which can be called from the Bypassing Service.")]
  [UUID("DSECUC:4fe6c126-95df-450f-bef3-29516cfede54")]
  [ShortName("RptSIFunctionPrototype")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Fix)]
  public class RptSIFunctionPrototype
    : ContainerBase,
      IRptSIFunctionPrototype
  {
    /// <summary>
    /// RptSIFunctionPrototype constructor
    /// </summary>
    public RptSIFunctionPrototype()
    {
      _init();
    }

    /// <summary>
    /// RptSIFunctionPrototype constructor
    /// </summary>
    /// <param name="parent">parent container</param>
    /// <param name="name">name of container</param>
    public RptSIFunctionPrototype(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// <para>Parameter RptSiFunctionName</para>
    /// <para>Name of the function to call.</para>
    /// </summary>
    [Category("RptSIFunctionPrototype")]
    [Description("Name of the function to call.")]
    [DefaultValue("")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName")]
    [SymbolicNameValue(true)]
    [ParameterType(EnumParameterType.String)]
    [PropertyType(EnumPropertyType.Element)]
    public string RptSiFunctionName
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
    /// <para>Container RptSiFunctionResult</para>
    /// <para>Defines the result of the function.</para>
    /// </summary>
    [Category("RptSiFunctionResult")]
    [Description("Defines the result of the function.")]
    [UUID("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
    [ShortName("RptSiFunctionResult")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
    [PropertyType(EnumPropertyType.Reference)]
    [Browsable(false)]
    public IRptSiFunctionResult RptSiFunctionResult
    {
      get
      {
        return _RptSiFunctionResult.Item;
      }
    }

    /// <summary>
    /// <para>Containers RptSiArgument</para>
    /// <para>Defines an argument of the function.</para>
    /// </summary>
    [Category("RptSiArgument")]
    [Description("Defines an argument of the function.")]
    [UUID("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
    [ShortName("RptSiArgument")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
    [PropertyType(EnumPropertyType.Reference)]
    [Browsable(false)]
    public IContainers<IRptSiArgument> RptSiArgument
    {
      get
      {
        return _RptSiArgument;
      }
    }



    /// <summary>
    /// initialize all fields
    /// </summary>
    private void _init()
    {
      _RptSiFunctionName =
        new Parameter<string>(this, "RptSiFunctionName");
      _RptSiFunctionResult =
        new Container<RptSiFunctionResult>(this);
      _RptSiArgument =
        new Containers<RptSiArgument, IRptSiArgument>(this, false);
    }

    /// <summary>
    /// Parameter RptSiFunctionName
    /// </summary>
    private Parameter<string> _RptSiFunctionName;

    /// <summary>
    /// Container RptSiFunctionResult
    /// </summary>
    private Container<RptSiFunctionResult> _RptSiFunctionResult;

    /// <summary>
    /// Containers RptSiArgument
    /// </summary>
    private Containers<RptSiArgument, IRptSiArgument> _RptSiArgument;

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("RptSiFunctionName", EnumPropertyType.Element, new string[]  {  "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName"} ),
      new ContainerPropertyInformation("RptSiFunctionResult", EnumPropertyType.Reference, new string[]  {  "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult"} ),
      new ContainerPropertyInformation("RptSiArgument", EnumPropertyType.Reference, new string[]  {  "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument"} )};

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

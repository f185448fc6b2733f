namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Collections.Generic;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
  using torneTec.CmnEcuConfigBaseServices;

  /// <summary>
  /// <para>Folder definition: RptSiFunctionResultTypeExtension</para>
  /// <para>Sets a further description of the return type.</para>
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("RptSiFunctionResultTypeExtension")]
  [Description("Sets a further description of the return type.")]
  [UUID("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
  [ShortName("RptSiFunctionResultTypeExtension")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Choice)]
  [ChoiceEnumerationName("ChoiceRptSiFunctionResultTypeExtension")]
  public class RptSiFunctionResultTypeExtension
    : ContainerBase,
      IRptSiFunctionResultTypeExtension
  {
    /// <summary>
    /// RptSiFunctionResultTypeExtension constructor
    /// </summary>
    public RptSiFunctionResultTypeExtension()
    {
      _init();
    }

    /// <summary>
    /// RptSiFunctionResultTypeExtension constructor
    /// </summary>
    /// <param name="parent">parent container</param>
    /// <param name="name">name of container</param>
    public RptSiFunctionResultTypeExtension(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// Selected choice of the return type extension
    /// </summary>
    [PropertyType(EnumPropertyType.Choice)]
    public EnumRptSiFunctionResultTypeExtension ChoiceRptSiFunctionResultTypeExtension
    {
      get
      {
        return _EnumRptSiFunctionResultTypeExtension;
      }
      set
      {
        _EnumRptSiFunctionResultTypeExtension = value;
      }
    }


    /// <summary>
    /// Nullable access to ChoiceRptSiFunctionResultTypeExtension
    /// Set null to remove choice container
    /// </summary>
    [Browsable(false)]
    public EnumRptSiFunctionResultTypeExtension? NullableChoiceRptSiFunctionResultTypeExtension
    {
      get
      {
        return GetChoices<EnumRptSiFunctionResultTypeExtension>();
      }
      set
      {
        if (value != null)
        {
          _EnumRptSiFunctionResultTypeExtension = value.Value;
          CreateChoicesContainer(value.Value.ToString());
        }
        else
        {
          DeleteChoicesContainer();
        }
      }
    }

    /// <summary>
    /// <para>Containers RptSiPrimitiveDataType</para>
    /// <para>Set this container to mark the return type as a primitive type.</para>
    /// </summary>
    [Category("RptSiPrimitiveDataType")]
    [Description("Set this container to mark the return type as a primitive type.")]
    [UUID("")]
    [ShortName("RptSiPrimitiveDataType")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
    [PropertyType(EnumPropertyType.ChoiceReference)]
    [Browsable(false)]
    public IContainers<IRptSiPrimitiveDataType> RptSiPrimitiveDataType
    {
      get
      {
        return _RptSiPrimitiveDataType;
      }
    }

    /// <summary>
    /// <para>Containers RptSiPointerDataType</para>
    /// <para>Set this container to mark the return type as a pointer.</para>
    /// </summary>
    [Category("RptSiPointerDataType")]
    [Description("Set this container to mark the return type as a pointer.")]
    [UUID("")]
    [ShortName("RptSiPointerDataType")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
    [PropertyType(EnumPropertyType.ChoiceReference)]
    [Browsable(false)]
    public IContainers<IRptSiPointerDataType> RptSiPointerDataType
    {
      get
      {
        return _RptSiPointerDataType;
      }
    }



    /// <summary>
    /// initialize all fields
    /// </summary>
    private void _init()
    {
      _RptSiPrimitiveDataType =
        new Containers<RptSiPrimitiveDataType, IRptSiPrimitiveDataType>(this, false);
      _RptSiPointerDataType =
        new Containers<RptSiPointerDataType, IRptSiPointerDataType>(this, false);
    }

    /// <summary>
    /// Containers RptSiPrimitiveDataType
    /// </summary>
    private Containers<RptSiPrimitiveDataType, IRptSiPrimitiveDataType> _RptSiPrimitiveDataType;

    /// <summary>
    /// Containers RptSiPointerDataType
    /// </summary>
    private Containers<RptSiPointerDataType, IRptSiPointerDataType> _RptSiPointerDataType;

    /// <summary>
    /// choice container variable
    /// </summary>
    private EnumRptSiFunctionResultTypeExtension _EnumRptSiFunctionResultTypeExtension;

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("RptSiPrimitiveDataType", EnumPropertyType.ChoiceReference, new string[]  {  "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType"} ),
      new ContainerPropertyInformation("RptSiPointerDataType", EnumPropertyType.ChoiceReference, new string[]  {  "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType"} )};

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

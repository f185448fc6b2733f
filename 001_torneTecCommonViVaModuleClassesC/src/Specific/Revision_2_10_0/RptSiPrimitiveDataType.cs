namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Collections.Generic;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
  using torneTec.CmnEcuConfigBaseServices;

  /// <summary>
  /// <para>Folder definition: RptSiPrimitiveDataType</para>
  /// <para>Set this container to mark the return type as a primitive type.</para>
  /// </summary>
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("RptSiPrimitiveDataType")]
  [Description("Set this container to mark the return type as a primitive type.")]
  [UUID("")]
  [ShortName("RptSiPrimitiveDataType")]
  [LowerMultiplicity("0")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Fix)]
  public class RptSiPrimitiveDataType
    : ContainerBase,
      IRptSiPrimitiveDataType
  {
    /// <summary>
    /// RptSiPrimitiveDataType constructor
    /// </summary>
    public RptSiPrimitiveDataType()
    {
      _init();
    }

    /// <summary>
    /// RptSiPrimitiveDataType constructor
    /// </summary>
    /// <param name="parent">parent container</param>
    /// <param name="name">name of container</param>
    public RptSiPrimitiveDataType(IContainerHome parent, string name)
      : base(parent, name)
    {
      _init();
    }







    /// <summary>
    /// initialize all fields
    /// </summary>
    private void _init()
    {
    }




    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
    };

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

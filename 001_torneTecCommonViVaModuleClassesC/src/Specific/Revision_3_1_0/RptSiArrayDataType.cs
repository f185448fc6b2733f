namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.Linq;
  using System.ComponentModel;
  using System.Xml.Serialization;

  using torneTec.Common.ViVaModuleClasses.Classes; 
  using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;

  #region Container classes
  /// <summary>
  /// An object implementing the container RptSiArrayDataType.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("RptSiArrayDataType")]
  [Description("Set this container to mark the return type as an array.")]
  [UUIDAttribute("")]
  [ShortNameAttribute("RptSiArrayDataType")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.ContainerAggregationRef)]
  public class RptSiArrayDataType : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRptSiArrayDataType
  {
    #region Member Variables
    private torneTec.CmnEcuConfigBaseServices.Parameters<long> _RptSiArraySize;
    #endregion
    
    #region Constructor
    public RptSiArrayDataType() { _init(); }
    public RptSiArrayDataType(IContainerHome parent, string name) : base(parent, name) { _init(); }
    #endregion

    #region Parameter Properties

    /// <summary>
    /// Sets the size of the arrays.
    /// </summary>
    [Category("RptSiArrayDataType")]
    [Description("Sets the size of the arrays.")]
    [DefaultValue("")]
    [OriginAttribute("DSPACESIM_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize")]
    [MinValueAttribute("1")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("RptSiArraySize [1...inf]")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.IntegerValueParameter)]
    [PropertyTypeAttribute(EnumPropertyType.Single)]
    public IParameters<long> RptSiArraySize { get { return _RptSiArraySize; } }
    #endregion

    #region Container Properties

    #endregion

    #region Service Methods
    private void _init()
    {
    
      _RptSiArraySize = new Parameters<long>(this, "RptSiArraySize", false);
      
    }

    /// <summary>
    /// Gets information about this container's properties.
    /// </summary>
    /// <returns>The properties' information.</returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
    return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
    {
      new ContainerPropertyInformation("RptSiArraySize", EnumPropertyType.Single, new[] { "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize" }),
    };
    #endregion

        #region Explicit interface implementation (IModuleContainer)
        void IModuleContainer.SetName( string name ) { base.SetName(name); }
        bool IModuleContainer.CheckSetName( string name ) { return base.CheckSetName(name); }
        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
    }

  #endregion
}

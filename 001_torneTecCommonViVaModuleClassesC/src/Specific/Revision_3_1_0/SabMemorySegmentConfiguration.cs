namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using System.Collections;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Xml.Serialization;

  using torneTec.Common.ViVaModuleClasses.Classes; 
  using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;

  #region Container classes
  /// <summary>
  /// An object implementing the container SabMemorySegmentConfiguration.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("SabMemorySegmentConfiguration")]
  [Description("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
  [UUIDAttribute("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
  [ShortNameAttribute("SabMemorySegmentConfiguration")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
  [Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.ContainerAggregationRef)]
  public class SabMemorySegmentConfiguration : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabMemorySegmentConfiguration
  {
    #region Member Variables
    private torneTec.CmnEcuConfigBaseServices.Containers<SabMemorySegment, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabMemorySegment> _SabMemorySegment;
    #endregion

    #region Constructor
    public SabMemorySegmentConfiguration() { _init(); }
    public SabMemorySegmentConfiguration(IContainerHome parent, string name) : base(parent, name) { _init(); }
    #endregion
    
    #region Parameter Properties
    #endregion
    
    #region Container Properties
    
    /// <summary>
    /// The configuration of a memory segment. Some services might restrict the number of memory segments.
    /// </summary>
    [Category("SabMemorySegment")]
    [Description("The configuration of a memory segment. Some services might restrict the number of memory segments.")]
    [UUIDAttribute("DSECUC:698f99c5-d133-4bee-8427-bba9e6f98522")]
    [ShortNameAttribute("SabMemorySegment")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment")]
    [PropertyType(EnumPropertyType.MultipleInstanceContainer)]
    [Browsable(false)]
    public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabMemorySegment> SabMemorySegment { get { return _SabMemorySegment; } }
    #endregion

    #region Service Methods
    private void _init()
    {
    
      _SabMemorySegment = new Containers<SabMemorySegment, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabMemorySegment>(this, false);
      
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
      new ContainerPropertyInformation("SabMemorySegment",EnumPropertyType.MultipleInstanceContainer,new []{"/torneTec_Sim/Sab/SabMemorySegmentConfiguration/SabMemorySegment"}),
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

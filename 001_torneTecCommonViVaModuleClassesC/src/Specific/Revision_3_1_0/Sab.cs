namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Xml.Serialization;

  using torneTec.Common.ViVaModuleClasses.Classes; 
  using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;

  #region class Sab;

  /// <summary>
  /// An object implementing the module configuration model for the Sab module.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("Sab")]
  [Description("Module Description of the 'SimulatorAbstraction' module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).")]
  [UUIDAttribute("DSECUC:d77cc9d3-a12c-47b5-9c61-6f40c63175fc")]
  [ShortNameAttribute("Sab")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Sab")]
  [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
  public class Sab : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISab
  {
    #region Constructor
    
    public Sab(ModuleManager moduleManager)  :  base(moduleManager)
    {
      NamespaceURI = "http://autosar.org/schema/r4.0";
      SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      RefinedModuleDefinition = "";
      DefinitionReference = "/torneTec_Sim/Sab";

      parameterDefinitionVersion = "3.1.0";
      
      _SabDataTypeConfiguration = new Containers<SabDataTypeConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabDataTypeConfiguration>(this, false);
      _SabMemorySegmentConfiguration = new Containers<SabMemorySegmentConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabMemorySegmentConfiguration>(this, false);
      _SabStateManagement = new Container<SabStateManagement>(this);
      _SabContainerContents = new Containers<SabContainerContents, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabContainerContents>(this, false);      
    }
    #endregion
    
    #region Service Methods
    public override Type ImplementedInterface { get { return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISab); } }

    /// <summary>
    /// Gets information about this module's properties.
    /// </summary>
    /// <returns>The properties' information.</returns>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
    return  propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("SabDataTypeConfiguration",EnumPropertyType.MultipleInstanceContainer,new [] { "/torneTec_Sim/Sab/SabDataTypeConfiguration" }),
      new ContainerPropertyInformation("SabMemorySegmentConfiguration",EnumPropertyType.MultipleInstanceContainer,new [] { "/torneTec_Sim/Sab/SabMemorySegmentConfiguration" }),
      new ContainerPropertyInformation("SabStateManagement",EnumPropertyType.MultipleInstanceContainer,new [] { "/torneTec_Sim/Sab/SabStateManagement" }),
      new ContainerPropertyInformation("SabContainerContents",EnumPropertyType.MultipleInstanceContainer,new [] { "/torneTec_Sim/Sab/SabContainerContents" }),
    };

    #endregion

    #region IMPLEMENT Interface:Sab
    #region ISab_SabDataTypeConfiguration
    private torneTec.CmnEcuConfigBaseServices.Containers<SabDataTypeConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabDataTypeConfiguration> _SabDataTypeConfiguration;

    /// <summary>
    /// This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.
    /// </summary>
    [Category("SabDataTypeConfiguration")]
    [Description("This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
    [UUIDAttribute("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
    [ShortNameAttribute("SabDataTypeConfiguration")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
    [PropertyType(EnumPropertyType.MultipleInstanceContainer)]
    [Browsable(false)]
    public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabDataTypeConfiguration> SabDataTypeConfiguration { get { return _SabDataTypeConfiguration; } }
    #endregion
    
    #region ISab_SabMemorySegmentConfiguration
    private torneTec.CmnEcuConfigBaseServices.Containers<SabMemorySegmentConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabMemorySegmentConfiguration> _SabMemorySegmentConfiguration;

    /// <summary>
    /// This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.
    /// </summary>
    [Category("SabMemorySegmentConfiguration")]
    [Description("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
    [UUIDAttribute("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
    [ShortNameAttribute("SabMemorySegmentConfiguration")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
    [PropertyType(EnumPropertyType.MultipleInstanceContainer)]
    [Browsable(false)]
    public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabMemorySegmentConfiguration> SabMemorySegmentConfiguration { get { return _SabMemorySegmentConfiguration; } }
    #endregion
    
    #region ISab_SabStateManagement
    private torneTec.CmnEcuConfigBaseServices.Container<SabStateManagement> _SabStateManagement;

    /// <summary>
    /// Describes the interaction between the ECU state machine and the simulator backplane.
    /// </summary>
    [Category("SabStateManagement")]
    [Description("Describes the interaction between the ECU state machine and the simulator backplane.")]
    [UUIDAttribute("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
    [ShortNameAttribute("SabStateManagement")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement")]
    [PropertyType(EnumPropertyType.MultipleInstanceContainer)]
    [Browsable(false)]
    public Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabStateManagement SabStateManagement { get { return _SabStateManagement.Item; } }
    #endregion
    
    #region ISab_SabContainerContents
    private torneTec.CmnEcuConfigBaseServices.Containers<SabContainerContents, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabContainerContents> _SabContainerContents;

    /// <summary>
    /// [Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.
    /// </summary>
    [Category("SabContainerContents")]
    [Description("[Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
    [UUIDAttribute("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
    [ShortNameAttribute("SabContainerContents")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents")]
    [PropertyType(EnumPropertyType.MultipleInstanceContainer)]
    [Browsable(false)]
    public IContainers<Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISabContainerContents> SabContainerContents { get { return _SabContainerContents; } }
    #endregion
    
    #endregion
    
  }
  #endregion
}

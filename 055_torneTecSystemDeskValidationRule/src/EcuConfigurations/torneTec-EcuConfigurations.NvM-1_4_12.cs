namespace torneTec.SystemDesk.ValidationRules.EcuConfigurations
{
  using System;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  
  
  /// <summary>
  /// Container for common configuration options.

  /// </summary>
  [DefinitionRefAttribute("/torneTec/NvM")]
  [RefinedDefinitionRefAttribute("/AUTOSAR/NvM")]
  public interface INvM : IModule
  {
    
    // --------- Containers ------------
    /// <summary>
    /// Container for common configuration options.

    /// </summary>
    [Description(@"Container for common configuration options.")]
    INvmCommon NvmCommon { get; }
    
    /// <summary>
    /// Container for a management structure to configure the composition of a given NVRAM Block Management Type. Its multiplicity describes thenumber of configured NVRAM blocks, one block is required to be configured. The NVRAM block descriptors are condensed in the NVRAM block descriptor table.
    /// </summary>
    [Description(@"Container for a management structure to configure the composition of a given NVRAM Block Management Type. Its multiplicity describes thenumber of configured NVRAM blocks, one block is required to be configured. The NVRAM block descriptors are condensed in the NVRAM block descriptor table.")]
    IContainers<INvmBlockDescriptor> NvmBlockDescriptor { get; }
  }
  #region EnumNvmApiConfigClass

  /// <summary>
  /// Preprocessor switch to enable some API calls which are related to NVM API configuration classes.

  /// </summary>
  [Description(@"Preprocessor switch to enable some API calls which are related to NVM API configuration classes.")]
  public enum EnumNvmApiConfigClass
  {
    
    /// <summary>
    /// Numeric values are stored in the configuration; order must be kept stable.
    /// </summary>
    NVM_API_CONFIG_CLASS_1 = 0,
    
    NVM_API_CONFIG_CLASS_2 = 1,
    
    NVM_API_CONFIG_CLASS_3 = 2,
  }

  #endregion EnumNvmApiConfigClass
  
  #region EnumNvmBlockCRCType

  /// <summary>
  /// Defines CRC data width for the NVRAM block. Default: NVM_CRC16, i.e. CRC16 will be used  if NVM_BLOCK_USE_CRC==TRUE

  /// </summary>
  [Description(@"Defines CRC data width for the NVRAM block. Default: NVM_CRC16, i.e. CRC16 will be used  if NVM_BLOCK_USE_CRC==TRUE")]
  public enum EnumNvmBlockCRCType
  {
    
    /// <summary>
    /// CRC16 is the default width when a block uses a CRC.
    /// </summary>
    NVM_CRC16 = 0,
    
    NVM_CRC32 = 1,
  }

  #endregion EnumNvmBlockCRCType
  
  #region EnumNvmBlockManagementType

  /// <summary>
  /// Defines the block management type for the NVRAM block.[NVM137]

  /// </summary>
  [Description(@"Defines the block management type for the NVRAM block.[NVM137]")]
  public enum EnumNvmBlockManagementType
  {
    
    /// <summary>
    /// Block management types; numeric values must stay stable because they are stored in the
    /// configuration.
    /// </summary>
    NVM_BLOCK_DATASET = 0,
    
    NVM_BLOCK_NATIVE = 1,
    
    NVM_BLOCK_REDUNDANT = 2,
  }

  #endregion EnumNvmBlockManagementType
  
  #region EnumNvmTargetBlockReference

  /// <summary>
  /// The empty description is kept as it stands; the members select which target block reference
  /// applies to a block.
  /// </summary>
  [Description(@"")]
  public enum EnumNvmTargetBlockReference
  {
    
    /// <summary>
    /// Selects the NvmEaRef reference; NvmFeeRef selects the other one.
    /// </summary>
    NvmEaRef = 0,
    
    NvmFeeRef = 1,
  }

  #endregion EnumNvmTargetBlockReference
}

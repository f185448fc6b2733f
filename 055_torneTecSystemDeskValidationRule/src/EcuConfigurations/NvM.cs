using System;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.Reflection;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.SystemDesk.ValidationRules.EcuConfigurations
{
	/// <summary>
	/// AUTOSAR-Module: 'NvM'
	/// </summary>
	public interface INvmCommon : IModuleContainer
	{
		/// <summary>
		/// Preprocessor switch to enable some API calls which are related to NVM API configuration classes.
		/// </summary>
		[System.ComponentModel.Description(@"Preprocessor switch to enable some API calls which are related to NVM API configuration classes.")]
		EnumNvmApiConfigClass NvmApiConfigClass { get; set;}
		/// <summary>
		/// Configuration ID regarding the NV memory layout. This configuration ID shall be published as e.g. a SW-C shall have the possibility to write it to NV memory.
		/// </summary>
		[System.ComponentModel.Description(@"Configuration ID regarding the NV memory layout. This configuration ID shall be published as e.g. a SW-C shall have the possibility to write it to NV memory.")]
		long NvmCompiledConfigId { get; set;}
		/// <summary>
		/// If CRC is configured for at least one NVRAM block, this parameter defines the maximum number of bytes which shall be processed within one cycle of job processing.
		/// </summary>
		[System.ComponentModel.Description(@"If CRC is configured for at least one NVRAM block, this parameter defines the maximum number of bytes which shall be processed within one cycle of job processing.")]
		long NvmCrcNumOfBytes { get; set;}
		/// <summary>
		/// 
		///                      Defines the number of least significant bits which shall be used to address a certain dataset of a NVRAM block within the interface to the memory hardware abstraction.
		///                      
		///                      0..8: Number of bits which are used for dataset or redundant block addressing.
		///                     
		///                      0: No dataset or redundant NVRAM blocks are configured at all, no selection bits required.
		///                     
		///                      1: In case of redundant NVRAM blocks are configured, but no dataset NVRAM blocks.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Defines the number of least significant bits which shall be used to address a certain dataset of a NVRAM block within the interface to the memory hardware abstraction.

                      0..8: Number of bits which are used for dataset or redundant block addressing.

                      0: No dataset or redundant NVRAM blocks are configured at all, no selection bits required.

                      1: In case of redundant NVRAM blocks are configured, but no dataset NVRAM blocks.
                    ")]
		long NvmDatasetSelectionBits { get; set;}
		/// <summary>
		/// 
		///                      Pre-processor switch to enable and disable development error detection.
		///                      
		///                      true:    Development error detection enabled.
		///                     
		///                      false:    Development error detection disabled.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Pre-processor switch to enable and disable development error detection.

                      true:	Development error detection enabled.
                      false:	Development error detection disabled.
                    ")]
		bool NvmDevErrorDetect { get; set;}
		/// <summary>
		/// 
		///                      Preprocessor switch to enable switching memory drivers to fast mode during performing NvM_ReadAll and NvM_WriteAll
		///                      
		///                      true:    Fast mode enabled.
		///                     
		///                      false:    Fast mode disabled.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Preprocessor switch to enable switching memory drivers to fast mode during performing NvM_ReadAll and NvM_WriteAll

                      true:	Fast mode enabled.
                      false:	Fast mode disabled.
                    ")]
		bool NvmDrvModeSwitch { get; set;}
		/// <summary>
		/// 
		///                      Preprocessor switch to enable the dynamic configuration management handling by the NvM_ReadAll request.
		///                      
		///                      true:    Dynamic configuration management handling enabled.
		///                     
		///                      false:    Dynamic configuration management handling disabled.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Preprocessor switch to enable the dynamic configuration management handling by the NvM_ReadAll request.

                      true:	Dynamic configuration management handling enabled.
                      false:	Dynamic configuration management handling disabled.
                    ")]
		bool NvmDynamicConfiguration { get; set;}
		/// <summary>
		/// 
		///                      Preprocessor switch to enable job prioritization handling
		///                      
		///                      true:    Job prioritization handling enabled.
		///                     
		///                      false:    Job prioritization handling disabled.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Preprocessor switch to enable job prioritization handling

                      true:	Job prioritization handling enabled.
                      false:	Job prioritization handling disabled.
                    ")]
		bool NvmJobPrioritization { get; set;}
		/// <summary>
		/// Defines the maximum number of write retries for a NVRAM block with [NVM061]. Regardless of configuration a consistency check (and maybe write retries) are always forced for each block which is processed by the request NvM_WriteAll and NvM_WriteBlock.
		/// </summary>
		[System.ComponentModel.Description(@"Defines the maximum number of write retries for a NVRAM block with [NVM061]. Regardless of configuration a consistency check (and maybe write retries) are always forced for each block which is processed by the request NvM_WriteAll and NvM_WriteBlock.")]
		long NvmMaxNoOfWriteRetries { get; set;}
		/// <summary>
		/// Entry address of the common callback routine which shall be invoked on termination of each asynchronous multi block request
		/// </summary>
		[System.ComponentModel.Description(@"Entry address of the common callback routine which shall be invoked on termination of each asynchronous multi block request")]
		string NvmMultiBlockCallback { get; set;}
		/// <summary>
		/// 
		///                      Preprocessor switch to enable/disable the polling mode in the NVRAM Manager and at the same time disable/enable the callback functions useable by lower layers
		///                      
		///                      true:    Polling mode enabled, callback function usage disabled.
		///                     
		///                      false:    Polling mode disabled, callback function usage enabled.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Preprocessor switch to enable/disable the polling mode in the NVRAM Manager and at the same time disable/enable the callback functions useable by lower layers

                      true:	Polling mode enabled, callback function usage disabled.
                      false:	Polling mode disabled, callback function usage enabled.
                    ")]
		bool NvmPollingMode { get; set;}
		/// <summary>
		/// 
		///                      Preprocessor switch to enable the API NvM_SetRamBlockStatus.
		///                      
		///                      true:    API NvM_SetRamBlockStatus enabled.
		///                     
		///                      false:    API NvM_SetRamBlockStatus disabled.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Preprocessor switch to enable the API NvM_SetRamBlockStatus.

                      true:	API NvM_SetRamBlockStatus enabled.
                      false:	API NvM_SetRamBlockStatus disabled.
                    ")]
		bool NvmSetRamBlockStatusApi { get; set;}
		/// <summary>
		/// Defines the number of queue entries for the immediate priority job queue. If NVM_JOB_PRIORITIZATION is switched OFF this parameter shall be out of scope.
		/// </summary>
		[System.ComponentModel.Description(@"Defines the number of queue entries for the immediate priority job queue. If NVM_JOB_PRIORITIZATION is switched OFF this parameter shall be out of scope.")]
		long NvmSizeImmediateJobQueue { get; set;}
		/// <summary>
		/// Defines the number of queue entries for the standard job queue.
		/// </summary>
		[System.ComponentModel.Description(@"Defines the number of queue entries for the standard job queue.")]
		long NvmSizeStandardJobQueue { get; set;}
		/// <summary>
		/// 
		///                      Pre-processor switch to enable / disable the API to read out the modules version information [NVM285], [NVM286].
		///                      
		///                      true:    Version info API enabled.
		///                     
		///                      false:    Version info API disabled.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Pre-processor switch to enable / disable the API to read out the modules version information [NVM285], [NVM286].

                      true:	Version info API enabled.
                      false:	Version info API disabled.
                    ")]
		bool NvmVersionInfoApi { get; set;}
		/// <summary>
		/// 
		///                      Name of the basic software component to reference callback functions using the RTE.
		///                      If this value is not set, it shall be assumed, that the NvM shall not use an RTE interface.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Name of the basic software component to reference callback functions using the RTE.
                      If this value is not set, it shall be assumed, that the NvM shall not use an RTE interface.
                    ")]
		string NvmRteBswCompName { get; set;}
		/// <summary>
		/// 
		///                      This parameter defines the schedule period of NvM_MainFunction.
		///                     
		///                      Unit: [s]
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      This parameter defines the schedule period of NvM_MainFunction.

                      Unit: [s]
                    ")]
		Nullable<double> NvMMainFunctionPeriod { get; set;}
	}
	
	/// <summary>
	/// AUTOSAR-Module: 'NvM'
	/// </summary>
	[DefinitionRef("/AUTOSAR/Os")]
	public interface IOs : IModule
	{
		/// <summary>
		/// An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.
		/// </summary>
		[System.ComponentModel.Description(@"An OsAlarm may be used to asynchronously inform or activate a specific task. It is possible to start alarms automatically at system start-up depending on the application mode.")]
		IContainers<IOsAlarm> OsAlarm { get; }
	}
	
	/// <summary>
	/// AUTOSAR-Module: 'NvM'
	/// </summary>
	public interface IOsAlarm : IModuleContainer
	{
		/// <summary>
		/// If present this container defines if an alarm is started automatically at system start-up depending on the application mode.
		/// </summary>
		[System.ComponentModel.Description(@"If present this container defines if an alarm is started automatically at system start-up depending on the application mode.")]
		IContainers<IOsAlarmAutostart> OsAlarmAutostart { get; }
	}
	
	/// <summary>
	/// AUTOSAR-Module: 'NvM'
	/// </summary>
	public interface INvmTargetBlockReference : IModuleContainer
	{
		/// <summary>
		/// Selects which of the two memory abstraction containers below this block targets, either
		/// NvmEaRef or NvmFeeRef. Because the type is a plain enum, it always holds a value. When
		/// nothing has been chosen, it reads as the enum's default member, so an unset choice looks
		/// the same as a real one.
		/// </summary>
		EnumNvmTargetBlockReference  ChoiceNvmTargetBlockReference { get; set; }
		/// <summary>
		/// This is the same choice as a nullable value, so a rule can tell "no choice made" (null)
		/// apart from an explicit choice of the enum's default member. Check this one first when a
		/// missing selection has to be reported.
		/// </summary>
		Nullable<EnumNvmTargetBlockReference> NullableChoiceNvmTargetBlockReference { get; set; }
		/// <summary>
		/// The target is the EEPROM abstraction. This is a collection, so a rule that expects
		/// exactly one referenced EaBlock has to check the count itself.
		/// </summary>
		[System.ComponentModel.Description(@"EEPROM Abstraction")]
		IContainers<INvmEaRef> NvmEaRef { get; }
		/// <summary>
		/// The target is the Flash EEPROM emulation. This is a collection, like NvmEaRef, and is
		/// meant to be used when the choice above names the Fee variant.
		/// </summary>
		[System.ComponentModel.Description(@"Flash EEPROM Emulation")]
		IContainers<INvmFeeRef> NvmFeeRef { get; }
	}
	
	/// <summary>
	/// AUTOSAR-Module: 'NvM'
	/// </summary>
	public interface INvmBlockDescriptor : IModuleContainer
	{
		/// <summary>
		/// 
		///                      Defines CRC data width for the NVRAM block. Default: NVM_CRC16, i.e. CRC16 will be used  if NVM_BLOCK_USE_CRC==TRUE
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"Defines CRC data width for the NVRAM block. Default: NVM_CRC16, i.e. CRC16 will be used  if NVM_BLOCK_USE_CRC==TRUE")]
		EnumNvmBlockCRCType NvmBlockCRCType { get; set;}
		/// <summary>
		/// Defines the job priority for a NVRAM block (0 = Immediate priority).
		/// </summary>
		[System.ComponentModel.Description(@"Defines the job priority for a NVRAM block (0 = Immediate priority).")]
		long NvmBlockJobPriority { get; set;}
		/// <summary>
		/// Defines the block management type for the NVRAM block.[NVM137]
		/// </summary>
		[System.ComponentModel.Description(@"Defines the block management type for the NVRAM block.[NVM137]")]
		EnumNvmBlockManagementType NvmBlockManagementType { get; set;}
		/// <summary>
		/// 
		///                      Defines CRC usage for the NVRAM block, i.e. memory space for CRC is reserved in RAM and NV memory.
		///                      
		///                      true:     CRC will be used for this NVRAM block.
		///                     
		///                      false:     CRC will not be used for this NVRAM block.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Defines CRC usage for the NVRAM block, i.e. memory space for CRC is reserved in RAM and NV memory.

                      true:     	CRC will be used for this NVRAM block.
                      false:     	CRC will not be used for this NVRAM block.
                    ")]
		bool NvmBlockUseCrc { get; set;}
		/// <summary>
		/// 
		///                      Defines an initial write protection of the NV block
		///                      
		///                      true:    Initial block write protection is enabled.
		///                     
		///                      false:    Initial block write protection is disabled.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Defines an initial write protection of the NV block

                      true:	Initial block write protection is enabled.
                      false:	Initial block write protection is disabled.
                    ")]
		bool NvmBlockWriteProt { get; set;}
		/// <summary>
		/// 
		///                      Defines CRC (re)calculation for the permanent RAM block
		///                      
		///                      true:    CRC will be (re)calculated for this permanent RAM block.
		///                     
		///                      false:     CRC will not be (re)calculated for this permanent RAM block.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Defines CRC (re)calculation for the permanent RAM block

                      true:	CRC will be (re)calculated for this permanent RAM block.
                      false: 	CRC will not be (re)calculated for this permanent RAM block.
                    ")]
		bool NvmCalcRamBlockCrc { get; set;}
		/// <summary>
		/// 
		///                      Entry address of a block specific callback routine which shall be called if no ROM data is available for initialization of the NVRAM block.
		///                      
		///                      If a NULL pointer is configured, no specific callback routine shall be called for initialization of the NVRAM block with default data.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Entry address of a block specific callback routine which shall be called if no ROM data is available for initialization of the NVRAM block.

                      If a NULL pointer is configured, no specific callback routine shall be called for initialization of the NVRAM block with default data.
                    ")]
		string NvmInitBlockCallback { get; set;}
		/// <summary>
		/// Entry address of a block specific callback routine which shall be called when the NvM job is completed.
		/// </summary>
		[System.ComponentModel.Description(@"Entry address of a block specific callback routine which shall be called when the NvM job is completed.")]
		string NvmJobFinishedCallback { get; set;}
		/// <summary>
		/// 
		///                      Configuration parameter to perform the link between the NVM_NVRAM_BLOCK_IDENTIFIER used by the SW-Cs and the FEE_BLOCK_NUMBER expected by the memory abstraction modules. The parameter relates directly to the FEE_BLOCK_NUMBER or EA_BLOCK_NUMBER with all configured NVM_DATASET_SELECTION_BITS set to zero (ref. to chapter 7.1.2.1).
		///                     
		///                      Calculation Formula:
		///                      value = TargetBlockReference.[Ea/Fee]BlockConfiguration.[Ea/Fee]BlockNumber
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Configuration parameter to perform the link between the NVM_NVRAM_BLOCK_IDENTIFIER used by the SW-Cs and the FEE_BLOCK_NUMBER expected by the memory abstraction modules. The parameter relates directly to the FEE_BLOCK_NUMBER or EA_BLOCK_NUMBER with all configured NVM_DATASET_SELECTION_BITS set to zero (ref. to chapter 7.1.2.1).

                      Calculation Formula:
                      value = TargetBlockReference.[Ea/Fee]BlockConfiguration.[Ea/Fee]BlockNumber
                    ")]
		long NvmNvBlockBaseNumber { get; set;}
		/// <summary>
		/// Defines the NV block data length in bytes
		/// </summary>
		[System.ComponentModel.Description(@"Defines the NV block data length in bytes")]
		long NvmNvBlockLength { get; set;}
		/// <summary>
		/// 
		///                      Defines the number of multiple NV blocks in a contiguous area according to the given block management type.
		///                      
		///                      1-255	For NVRAM blocks to be configured of block management type NVM_BLOCK_DATASET. The actual range is limited according to NVM148.
		///                     
		///                      1	For NVRAM blocks to be configured of block management type NVM_BLOCK_NATIVE
		///                     
		///                      2	For NVRAM blocks to be configured of block management type NVM_BLOCK_REDUNDANT
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Defines the number of multiple NV blocks in a contiguous area according to the given block management type.

                      1-255	For NVRAM blocks to be configured of block management type NVM_BLOCK_DATASET. The actual range is limited according to NVM148.

                      1	For NVRAM blocks to be configured of block management type NVM_BLOCK_NATIVE

                      2	For NVRAM blocks to be configured of block management type NVM_BLOCK_REDUNDANT
                    ")]
		long NvmNvBlockNum { get; set;}
		/// <summary>
		/// 
		///                      Identification of a NVRAM block via a unique block identifier.
		///                     
		///                      Implementation Type: NvM_BlockIdType.
		///                     
		///                      min = 0
		///                      max = 2^(16- NVM_DATASET_SELECTION_BITS)-1
		///                     
		///                      Reserved NVRAM block IDs:
		///                      0 -> to derive multi block request results via NvM_GetErrorStatus
		///                      1 -> redundant NVRAM block which holds the configuration ID
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Identification of a NVRAM block via a unique block identifier.

                      Implementation Type: NvM_BlockIdType.

                      min = 0
                      max = 2^(16- NVM_DATASET_SELECTION_BITS)-1

                      Reserved NVRAM block IDs:
                      0 -> to derive multi block request results via NvM_GetErrorStatus
                      1 -> redundant NVRAM block which holds the configuration ID
                    ")]
		long NvmNvramBlockIdentifier { get; set;}
		/// <summary>
		/// 
		///                      Defines the NVRAM device ID where the NVRAM block is located.
		///                     
		///                      Calculation Formula:
		///                      value = TargetBlockReference.[Ea/Fee]BlockConfiguration.[Ea/Fee]DeviceIndex
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Defines the NVRAM device ID where the NVRAM block is located.

                      Calculation Formula:
                      value = TargetBlockReference.[Ea/Fee]BlockConfiguration.[Ea/Fee]DeviceIndex
                    ")]
		long NvmNvramDeviceId { get; set;}
		/// <summary>
		/// 
		///                      Defines the start address of the RAM block data.
		///                      
		///                      If a NULL pointer is configured, no permanent RAM data block is available for the selected block management type.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Defines the start address of the RAM block data.

                      If a NULL pointer is configured, no permanent RAM data block is available for the selected block management type.
                    ")]
		string NvmRamBlockDataAddress { get; set;}
		/// <summary>
		/// 
		///                      Defines whether a NVRAM block shall be treated resistant to configuration changes or not. If there is no default data available at configuration time then the application shall be responsible for providing the default initialization data. In this case the application has to use NvM_GetErrorStatus()to be able to distinguish between first initialization and corrupted data.
		///                      
		///                      true: 	NVRAM block is resistant to changed software.
		///                     
		///                      false: 	NVRAM block is not resistant to changed software.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Defines whether a NVRAM block shall be treated resistant to configuration changes or not. If there is no default data available at configuration time then the application shall be responsible for providing the default initialization data. In this case the application has to use NvM_GetErrorStatus()to be able to distinguish between first initialization and corrupted data.

                      true: 	NVRAM block is resistant to changed software.
                      false: 	NVRAM block is not resistant to changed software.
                    ")]
		bool NvmResistantToChangedSw { get; set;}
		/// <summary>
		/// 
		///                      Defines the start address of the ROM block data.
		///                      
		///                      If a NULL pointer is configured, no ROM block is available for the selected block management type.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Defines the start address of the ROM block data.

                      If a NULL pointer is configured, no ROM block is available for the selected block management type.
                    ")]
		string NvmRomBlockDataAddress { get; set;}
		/// <summary>
		/// 
		///                      Defines the number of multiple ROM blocks in a contiguous area according to the given block management type.
		///                      
		///                      0-255	For NVRAM blocks to be configured of block management type NVM_BLOCK_DATASET. The actual range is limited according to NVM148.
		///                     
		///                      0-1	For NVRAM blocks to be configured of block management type NVM_BLOCK_NATIVE
		///                     
		///                      0-1	For NVRAM blocks to be configured of block management type NVM_BLOCK_REDUNDANT
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Defines the number of multiple ROM blocks in a contiguous area according to the given block management type.

                      0-255	For NVRAM blocks to be configured of block management type NVM_BLOCK_DATASET. The actual range is limited according to NVM148.

                      0-1	For NVRAM blocks to be configured of block management type NVM_BLOCK_NATIVE

                      0-1	For NVRAM blocks to be configured of block management type NVM_BLOCK_REDUNDANT
                    ")]
		long NvmRomBlockNum { get; set;}
		/// <summary>
		/// 
		///                      NVM117: Defines whether a NVRAM block shall be processed during NvM_ReadAll or not. This configuration parameter has only influence on those NVRAM blocks which are configured to have a permanent RAM block.
		///                      
		///                      NVM245: Blocks of management type NVM_BLOCK_DATASET shall not be loaded automatically upon start-up. Thus the selection of blocks, which belong to block management type NVM_BLOCK_DATASET, shall not be possible for the service NvM_ReadAll.
		///                     
		///                      true:	NVRAM block shall be processed by NvM_ReadAll
		///                     
		///                      false:	NVRAM block shall not be processed by NvM_ReadAll
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      NVM117: Defines whether a NVRAM block shall be processed during NvM_ReadAll or not. This configuration parameter has only influence on those NVRAM blocks which are configured to have a permanent RAM block.

                      NVM245: Blocks of management type NVM_BLOCK_DATASET shall not be loaded automatically upon start-up. Thus the selection of blocks, which belong to block management type NVM_BLOCK_DATASET, shall not be possible for the service NvM_ReadAll.

                      true:	NVRAM block shall be processed by NvM_ReadAll
                      false:	NVRAM block shall not be processed by NvM_ReadAll
                    ")]
		bool NvmSelectBlockForReadall { get; set;}
		/// <summary>
		/// Entry address of the block specific callback routine which shall be invoked on termination of each asynchronous single block request [NVM113].
		/// </summary>
		[System.ComponentModel.Description(@"Entry address of the block specific callback routine which shall be invoked on termination of each asynchronous single block request [NVM113].")]
		string NvmSingleBlockCallback { get; set;}
		/// <summary>
		/// 
		///                      Defines write protection after first write. The NVRAM manager sets the write protection bit after the NV block was written the first time. This means that some of the NV blocks in the NVRAM should never be erased nor be replaced with the default ROM data after first initialization. [NVM276].
		///                      
		///                      true: 	Defines write protection after first write is enabled.
		///                     
		///                      false: 	Defines write protection after first write is disabled.
		///                    
		/// </summary>
		[System.ComponentModel.Description(@"
                      Defines write protection after first write. The NVRAM manager sets the write protection bit after the NV block was written the first time. This means that some of the NV blocks in the NVRAM should never be erased nor be replaced with the default ROM data after first initialization. [NVM276].

                      true: 	Defines write protection after first write is enabled.
                      false: 	Defines write protection after first write is disabled.
                    ")]
		bool NvmWriteBlockOnce { get; set;}
		/// <summary>
		/// This is a single read-only sub-container rather than a collection. NvmNvBlockBaseNumber
		/// and NvmNvramDeviceId are documented as derived from the Ea or Fee block configuration
		/// reached through this reference.
		/// </summary>
		[System.ComponentModel.Description(@"")]
		INvmTargetBlockReference NvmTargetBlockReference { get; }
	}
	
	/// <summary>
	/// AUTOSAR-Module: 'NvM'
	/// </summary>
	public interface INvmEaRef : IModuleContainer
	{
		/// <summary>
		/// reference to EaBlock
		/// </summary>
		[System.ComponentModel.Description(@"reference to EaBlock")]
		string NvmNameOfEaBlock { get; set;}
	}
	
	/// <summary>
	/// AUTOSAR-Module: 'NvM'
	/// </summary>
	public interface INvmFeeRef : IModuleContainer
	{
		/// <summary>
		/// reference to FeeBlock
		/// </summary>
		[System.ComponentModel.Description(@"reference to FeeBlock")]
		string NvmNameOfFeeBlock { get; set;}
	}
}

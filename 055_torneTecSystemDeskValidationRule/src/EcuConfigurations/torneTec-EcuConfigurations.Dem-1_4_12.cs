namespace torneTec.SystemDesk.ValidationRules.EcuConfigurations
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  
  
  /// <summary>
  /// This container contains the configuration (parameters) of the BSW DEM

  /// </summary>
  [DefinitionRefAttribute("/torneTec/Dem")]
  [RefinedDefinitionRefAttribute("/AUTOSAR/Dem")]
  public interface IDem : IModule
  {
    
    // --------- Containers ------------
    /// <summary>
    /// This container contains the configuration (parameters) of the BSW DEM
    /// </summary>
    [Description(@"This container contains the configuration (parameters) of the BSW DEM")]
    IDemGeneral DemGeneral { get; }
    
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the DEM module supporting multiple configuration sets. This container is a MultipleConfigurationContainer, i.e. this container and its sub-containers exist once per configuration set.
    /// </summary>
    [Description(@"This container contains the configuration parameters and sub containers of the DEM module supporting multiple configuration sets. This container is a MultipleConfigurationContainer, i.e. this container and its sub-containers exist once per configuration set.")]
    IDemConfigSet DemConfigSet { get; }
  }
  
  
  /// <summary>
  /// This container contains the configuaration (parameters) for configuration set.

  /// </summary>
  public interface IDemConfigSet : IModuleContainer
  {
    
    // --------- Containers ------------
    /// <summary>
    /// This container contains the configuaration (parameters) for events.
    /// 
    ///                    Note that this container definition does not explicitly
    ///                    define a symbolic name parameter. Instead, the short name of the container will be
    ///                    used in the Ecu Configuration Description to specify the symbolic name of the
    ///                    DEM_EVENT_NAME.
    ///                  
    /// </summary>
    [Description(@"
                      This container contains the configuaration (parameters) for events.

                      Note that this container definition does not explicitly
                      define a symbolic name parameter. Instead, the short name of the container will be
                      used in the Ecu Configuration Description to specify the symbolic name of the
                      DEM_EVENT_NAME.
                    ")]
    IContainers<IDemEventParameter> DemEventParameter { get; }
    
    /// <summary>
    /// This container contains the configuaration (parameters) for DTC Groups.

    /// </summary>
    [Description(@"This container contains the configuaration (parameters) for DTC Groups.")]
    IContainers<IDemGroupOfDTC> DemGroupOfDTC { get; }
    
    /// <summary>
    /// This container contains the configuaration (parameters) for DTCClass.

    /// </summary>
    [Description(@"This container contains the configuration (parameters) for DTCClass.")]
    IContainers<IDemDTCClass> DemDTCClass { get; }
  }
  
  
  /// <summary>
  /// This container contains the configuaration (parameters) for DTC Groups.

  /// </summary>
  public interface IDemGroupOfDTC : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// DTC of the selected group of DTC (according to ISO14229-1[9] Annex D1)
    /// </summary>
    [Description(@"DTC of the selected group of DTC (according to ISO14229-1[9] Annex D1)")]
    long DemGroupDTCs { get; set; }
  }
  
  
  /// <summary>
  /// This container contains the configuration (parameters) of the BSW DEM

  /// </summary>
  public interface IDemGeneral : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// 
    ///                      Activate/Deactivate the Development Error Detection and Notification.
    /// 
    ///                      true: Development Error Detection and Notification activated
    ///                      false: Development Error Detection and Notification deactivated
    ///                    
    /// </summary>
    [Description(@"
                      Activate/Deactivate the Development Error Detection and Notification.

                      true: Development Error Detection and Notification activated
                      false: Development Error Detection and Notification deactivated
                    ")]
    bool DemDevErrorDetect { get; set; }
    
    /// <summary>
    /// 
    ///                      Allow to configure the time for the periodic cyclic task (in ms). Please note: This configuration value shall be equal to the value in the ScheduleManager module.
    /// 
    ///                      The AUTOSAR configuration standard is to use SI units, so this parameter is defined as float value in seconds. DEM configuration tools must convert this float value to the appropriate value format for the use in the software implementation of DEM.
    /// 
    ///                      min:
    ///                      A negative value is not allowed.
    /// 
    ///                      upperMultiplicity:
    ///                      Exactly one TaskTime must be specified per configuration.
    /// 
    ///                      lowerMultiplicity:
    ///                      Exactly one TaskTime must be specified per configuration.
    ///                    
    /// </summary>
    [Description(@"
                      Allow to configure the time for the periodic cyclic task (in ms). Please note: This configuration value shall be equal to the value in the ScheduleManager module.

                      The AUTOSAR configuration standard is to use SI units, so this parameter is defined as float value in seconds. DEM configuration tools must convert this float value to the appropriate value format for the use in the software implementation of DEM.

                      min:
                      A negative value is not allowed.

                      upperMultiplicity:
                      Exactly one TaskTime must be specified per configuration.

                      lowerMultiplicity:
                      Exactly one TaskTime must be specified per configuration.
                    ")]
    long DemTaskTime { get; set; }
    
    /// <summary>
    /// This parameter defines the format returned by Dem_GetTranslationType.
    /// </summary>
    [Description(@"This parameter defines the format returned by Dem_GetTranslationType.")]
    EnumDemTypeOfDTCSupported DemTypeOfDTCSupported { get; set; }
    
    /// <summary>
    /// 
    ///                      Activate/Deactivate the version information API.
    /// 
    ///                      true: version information activated
    ///                      false: version information deactivated
    ///                    
    /// </summary>
    [Description(@"
                      Activate/Deactivate the version information API.

                      true: version information activated
                      false: version information deactivated
                    ")]
    bool DemVersionInfoApi { get; set; }
    
    // --------- Containers ------------
    /// <summary>
    /// Note hat this container definition does not explicitly define a symbolic name parameter. Instead, the short name of the container will be used in the Ecu Configuration Description to specify the symbolic name of the OperationCycleName.
    /// </summary>
    [Description(@"Note hat this container definition does not explicitly define a symbolic name parameter. Instead, the short name of the container will be used in the Ecu Configuration Description to specify the symbolic name of the OperationCycleName.")]
    IContainers<IDemOperationCycleTgt> DemOperationCycleTgt { get; }
  }
  
  
  /// <summary>
  /// Note hat this container definition does not explicitly define a symbolic name parameter. Instead, the short name of the container will be used in the Ecu Configuration Description to specify the symbolic name of the OperationCycleName.
  /// </summary>
  public interface IDemOperationCycleTgt : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// List of cycles for the DEM to be supported by API Dem_SetOperationCycleState in SW-C. Therein, only the symbolic names shall be used. The declaration is given via Dem.h. Further cycles can be specified as part of the DEM delivery.
    /// </summary>
    [Description(@"List of cycles for the DEM to be supported by API Dem_SetOperationCycleState in SW-C. Therein, only the symbolic names shall be used. The declaration is given via Dem.h. Further cycles can be specified as part of the DEM delivery.")]
    EnumDemOperationCycle DemOperationCycle { get; set; }
  }
  
  
  /// <summary>
  /// This container contains the configuration (parameters) for DTCClass.

  /// </summary>
  public interface IDemDTCClass : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// Diagnostic Trouble Code
    /// </summary>
    [Description(@"Diagnostic Trouble Code")]
    long DemDTC { get; set; }
    
    /// <summary>
    /// Defines whether the DTC is OBD-relevant or not
    /// </summary>
    [Description(@"Defines whether the DTC is OBD-relevant or not")]
    EnumDemDTCKind DemDTCKind { get; set; }
    
    /// <summary>
    /// 
    ///                          DTC severity
    ///                          This parameter depends on automotive manufacturer and is optional.
    ///                        
    /// </summary>
    [Description(@"
                          DTC severity
                          This parameter depends on automotive manufacturer and is optional.
                        ")]
    Nullable<EnumDemDTCSeverity> DemDTCSeverity { get; set; }
  }
  
  
  /// <summary>
  /// This container contains the configuaration (parameters) for events.
  /// 
  ///                    Note that this container definition does not explicitly
  ///                    define a symbolic name parameter. Instead, the short name of the container will be
  ///                    used in the Ecu Configuration Description to specify the symbolic name of the
  ///                    DEM_EVENT_NAME.
  ///                  

  /// </summary>
  public interface IDemEventParameter : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// This container contains the configuaration (parameters) for DemEventType. This parameter is used to distinguish between SW-C and BSW events. SW-C events are for Dem_SetEventStatus API and BSW events are for Dem_ReportErrorStatus API.
    /// </summary>
    [Description(@"This container contains the configuaration (parameters) for DemEventType. This parameter is used to distinguish between SW-C and BSW events. SW-C events are for Dem_SetEventStatus API and BSW events are for Dem_ReportErrorStatus API.")]
    EnumDemEventKind DemEventKind { get; set; }
    
    /// <summary>
    /// 
    ///                          Unique identifier of an EVENT, this parameter should not be changeable by user, because the EventId should be generated by DEM itself to prevent gaps and multiple use of an Id.
    /// 
    ///                          max = 255
    ///                          For small ECUs with < 255 different events and a limited RAM, the events should be sequentially ordered
    ///                          beginning with 1 and no gaps in between.
    /// 
    ///                          max = 65535
    ///                          For ECUs with > 255 different events, the events should be sequentially ordered
    ///                          beginning with 1 and no gaps in between.
    ///                        
    /// </summary>
    [Description(@"
                          Unique identifier of an EVENT, this parameter should not be changeable by user, because the EventId should be generated by DEM itself to prevent gaps and multiple use of an Id.

                          max = 255
                          For small ECUs with < 255 different events and a limited RAM, the events should be sequentially ordered
                          beginning with 1 and no gaps in between.

                          max = 65535
                          For ECUs with > 255 different events, the events should be sequentially ordered
                          beginning with 1 and no gaps in between.
                        ")]
    long DemEventID { get; set; }
    
    /// <summary>
    /// This reference defines the link to a ExtendedDataClass sampler.
    /// </summary>
    [Description(@"This reference defines the link to a ExtendedDataClass sampler.")]
    string DemExtendedDataRef { get; set; }
    
    /// <summary>
    /// 
    ///                          This defines the DTC's associated with the Event.
    ///                          It is allowed to have Events without a DTC.
    ///                        
    /// </summary>
    [Description(@"
                          This defines the DTC's associated with the Event.
                          It is allowed to have Events without a DTC.
                        ")]
    string DemDTCClassRef { get; set; }

    // --------- Containers ------------
    /// <summary>
    /// This container contains the configuaration (parameters) for EventClass

    /// </summary>
    [Description(@"This container contains the configuaration (parameters) for EventClass")]
    IDemEventClass DemEventClass { get; }
  }
  
  
  /// <summary>
  /// This container contains the configuaration (parameters) for EventClass

  /// </summary>
  public interface IDemEventClass : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// This is TRUE when the event is affected by the DEM PTO handling
    /// </summary>
    [Description(@"This is TRUE when the event is affected by the DEM PTO handling")]
    bool DemConsiderPtoStatus { get; set; }
    
    /// <summary>
    /// Priority of an event, in view of full event buffer (ref. to Dem104).
    /// </summary>
    [Description(@"Priority of an event, in view of full event buffer (ref. to Dem104).")]
    long DemEventPriority { get; set; }
    
    /// <summary>
    /// 
    ///                              (Dem104) general switch to allow healing/unlearning or not.
    /// 
    ///                              true = healing/unlearning allowed
    ///                              false = healing/unlearning not allowed
    ///                            
    /// </summary>
    [Description(@"
                              (Dem104) general switch to allow healing/unlearning or not.

                              true = healing/unlearning allowed
                              false = healing/unlearning not allowed
                            ")]
    bool DemHealingAllowed { get; set; }
    
    /// <summary>
    /// cycles needed to heal/erase event (ref. Dem104). This parameter is optional (depends on OEM).
    /// </summary>
    [Description(@"cycles needed to heal/erase event (ref. Dem104). This parameter is optional (depends on OEM).")]
    Nullable<long> DemHealingCycleCounter { get; set; }
    
    /// <summary>
    /// optional reference to the healing cycle
    /// </summary>
    [Description(@"optional reference to the healing cycle")]
    string DemHealingCycleRef { get; set; }
    
    /// <summary>
    /// Kind of operation cycle for the event (e.g. power cycle, driving cycle, ...)
    /// </summary>
    [Description(@"Kind of operation cycle for the event (e.g. power cycle, driving cycle, ...)")]
    string DemOperationCycleRef { get; set; }

    // --------- Containers ------------
    /// <summary>
    /// 
    ///                              Used algorithm class (
    ///                              Dem_PredebounceMonitorInternal, Dem_PredebounceFrequencyBased, Dem_PredebounceCounterBased,
    ///                              Dem_PredebounceTimeBased) depends on parameter EventClass.PredebounceAlgorithm
    /// 
    ///                              It is possible to assign more then one algorithm to one event. This is useful if  the behaviour of debouncing depends on other things, like status of DTC. Example: If the event doesn't occurs before, Debounce Algorithm A with paramater set A is used. If the event occurs again, then Debounce Algorithm B with paratmeter set B is used.
    ///                            
    /// </summary>
    [Description(@"
                              Used algorithm class (
                              Dem_PredebounceMonitorInternal, Dem_PredebounceFrequencyBased, Dem_PredebounceCounterBased,
                              Dem_PredebounceTimeBased) depends on parameter EventClass.PredebounceAlgorithm

                              It is possible to assign more then one algorithm to one event. This is useful if  the behaviour of debouncing depends on other things, like status of DTC. Example: If the event doesn't occurs before, Debounce Algorithm A with paramater set A is used. If the event occurs again, then Debounce Algorithm B with paratmeter set B is used.
                            ")]
    IContainers<IDemPredebounceAlgorithmClass> DemPredebounceAlgorithmClass { get; }
  }
  
  
  /// <summary>
  /// This container contains the configuration (parameters) for DemPredebounceCounterBased

  /// </summary>
  public interface IDemPredebounceAlgorithmClass : IModuleContainer
  {
    
    // --------- specific parameters ------------
    EnumDemPredebounceAlgorithmClass ChoiceDemPredebounceAlgorithmClass { get; set; }

    // --------- Containers ------------
    /// <summary>
    /// This container contains the configuration (parameters) for DemPredebounceCounterBased

    /// </summary>
    [Description(@"This container contains the configuration (parameters) for DemPredebounceCounterBased")]
    IContainers<IDemPreDebounceCounterBased> DemPreDebounceCounterBased { get; }
    
    /// <summary>
    /// This container contains the configuration (parameters) for DemPredebounceFrequencyBased .

    /// </summary>
    [Description(@"This container contains the configuration (parameters) for DemPredebounceFrequencyBased .")]
    IContainers<IDemPreDebounceFrequencyBased> DemPreDebounceFrequencyBased { get; }
    
    /// <summary>
    /// This container contains the configuration (parameters) for DemPredebounceMonitorInternal

    /// </summary>
    [Description(@"This container contains the configuration (parameters) for DemPredebounceMonitorInternal")]
    IContainers<IDemPreDebounceMonitorInternal> DemPreDebounceMonitorInternal { get; }
    
    /// <summary>
    /// This container contains the configuration (parameters) for DemPredebounceTimeBased.

    /// </summary>
    [Description(@"This container contains the configuration (parameters) for DemPredebounceTimeBased.")]
    IContainers<IDemPreDebounceTimeBase> DemPreDebounceTimeBase { get; }
  }
  
  
  /// <summary>
  /// This container contains the configuration (parameters) for DemPredebounceCounterBased

  /// </summary>
  public interface IDemPreDebounceCounterBased : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// Defines the Step size for incrementation of FDC (PREFAILED)
    /// </summary>
    [Description(@"Defines the Step size for incrementation of FDC (PREFAILED)")]
    long DemCountInStepSize { get; set; }
    
    /// <summary>
    /// Defines the Step size for decrementation of FDC (PREPASSED)
    /// </summary>
    [Description(@"Defines the Step size for decrementation of FDC (PREPASSED)")]
    long DemCountOutStepSize { get; set; }
    
    /// <summary>
    /// 
    ///                                      Switch for the activation of Jump-Down – only in combination with Jump-UP activation.
    /// 
    ///                                      true: JumpDown activated
    ///                                      false: JumpDown not activated
    ///                                    
    /// </summary>
    [Description(@"
                                      Switch for the activation of Jump-Down – only in combination with Jump-UP activation.

                                      true: JumpDown activated
                                      false: JumpDown not activated
                                    ")]
    bool DemJumpDown { get; set; }
    
    /// <summary>
    /// 
    ///                                      Switch for the activation of Jump-UP
    /// 
    ///                                      true: JumpUp activated
    ///                                      false: JumpUp not activated
    ///                                    
    /// </summary>
    [Description(@"
                                      Switch for the activation of Jump-UP

                                      true: JumpUp activated
                                      false: JumpUp not activated
                                    ")]
    bool DemJumpUp { get; set; }
    
    /// <summary>
    /// Defines the selected debounce algorithm
    /// </summary>
    [Description(@"Defines the selected debounce algorithm")]
    EnumDemPreDebounceName DemPreDebounceName { get; set; }
  }
  
  
  /// <summary>
  /// This container contains the configuration (parameters) for DemPredebounceFrequencyBased .

  /// </summary>
  public interface IDemPreDebounceFrequencyBased : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// 
    ///                                      Defines duration of the Time Window.
    /// 
    ///                                      Range defined in the DEM SWS as 0 .. 2^32, this parameter contains a value in milliseconds.
    /// 
    ///                                      The AUTOSAR configuration standard is to use SI units, so this parameter is defined as float value in seconds. DEM configuration tools must convert this float value to the appropriate value format for the use in the software implementation of DEM.
    ///                                    
    /// </summary>
    [Description(@"
                                      Defines duration of the Time Window.

                                      Range defined in the DEM SWS as 0 .. 2^32, this parameter contains a value in milliseconds.

                                      The AUTOSAR configuration standard is to use SI units, so this parameter is defined as float value in seconds. DEM configuration tools must convert this float value to the appropriate value format for the use in the software implementation of DEM.
                                    ")]
    long DemDurationOfTimeWindow { get; set; }
    
    /// <summary>
    /// Defines the selected debounce algorithm
    /// </summary>
    [Description(@"Defines the selected debounce algorithm")]
    EnumDemPreDebounceName1 DemPreDebounceName { get; set; }
    
    /// <summary>
    /// Defines the threshold for FAILED-detection
    /// </summary>
    [Description(@"Defines the threshold for FAILED-detection")]
    long DemThresholdForEventTestedFailed { get; set; }
    
    /// <summary>
    /// Defines the threshold for PASSED-detection
    /// </summary>
    [Description(@"Defines the threshold for PASSED-detection")]
    long DemThresholdForEventTestedPassed { get; set; }
  }
  
  
  /// <summary>
  /// This container contains the configuration (parameters) for DemPredebounceMonitorInternal

  /// </summary>
  public interface IDemPreDebounceMonitorInternal : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// Defines the selected debounce algorithm
    /// </summary>
    [Description(@"Defines the selected debounce algorithm")]
    EnumDemPreDebounceName2 DemPreDebounceName { get; set; }

    // --------- Containers ------------
    /// <summary>
    /// 
    ///                                      This container defines the function that the OEM uses to obtain the value of the fault detection counter.
    ///                                      In case the container has a parameter DemCallbackGetFDCntFnc, the function is provided through this name by another BSW.
    ///                                      In case this parameter is not present, the name of this container is the name of a port requiring the interface CallbackGetFaultDetectionCounter
    ///                                    
    /// </summary>
    [Description(@"
                                      This container defines the function that the OEM uses to obtain the value of the fault detection counter.
                                      In case the container has a parameter DemCallbackGetFDCntFnc, the function is provided through this name by another BSW.
                                      In case this parameter is not present, the name of this container is the name of a port requiring the interface CallbackGetFaultDetectionCounter
                                    ")]
    IDemCallbackGetFDCnt DemCallbackGetFDCnt { get; }
  }
  
  
  /// <summary>
  /// 
  ///                                      This container defines the function that the OEM uses to obtain the value of the fault detection counter.
  ///                                      In case the container has a parameter DemCallbackGetFDCntFnc, the function is provided through this name by another BSW.
  ///                                      In case this parameter is not present, the name of this container is the name of a port requiring the interface CallbackGetFaultDetectionCounter
  ///                                    

  /// </summary>
  public interface IDemCallbackGetFDCnt : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// The name of a function of prototype GetFaultDetectionCounter
    /// </summary>
    [Description(@"The name of a function of prototype GetFaultDetectionCounter")]
    string DemCallbackGetFDCntFnc { get; set; }
  }
  
  
  /// <summary>
  /// This container contains the configuration (parameters) for DemPredebounceTimeBased.

  /// </summary>
  public interface IDemPreDebounceTimeBase : IModuleContainer
  {
    
    // --------- specific parameters ------------
    /// <summary>
    /// Defines the selected debounce algorithm
    /// </summary>
    [Description(@"Defines the selected debounce algorithm")]
    EnumDemPreDebounceName3 DemPreDebounceName { get; set; }
    
    /// <summary>
    /// 
    ///                                      Defines the time out duration in ms for Event Failed qualification.
    /// 
    ///                                      Range defined in the DEM SWS as 0 .. 2^32, this parameter contains a value in milliseconds.
    /// 
    ///                                      The AUTOSAR configuration standard is to use SI units, so this parameter is defined as float value in seconds. DEM configuration tools must convert this float value to the appropriate value format for the use in the software implementation of DEM.
    ///                                    
    /// </summary>
    [Description(@"
                                      Defines the time out duration in ms for Event Failed qualification.

                                      Range defined in the DEM SWS as 0 .. 2^32, this parameter contains a value in milliseconds.

                                      The AUTOSAR configuration standard is to use SI units, so this parameter is defined as float value in seconds. DEM configuration tools must convert this float value to the appropriate value format for the use in the software implementation of DEM.
                                    ")]
    long DemTimeFailedThreshold { get; set; }
    
    /// <summary>
    /// 
    ///                                      Defines the time out duration in ms for Event Passed qualification.
    /// 
    ///                                      Range defined in the DEM SWS as 0 .. 2^32, this parameter contains a value in milliseconds.
    /// 
    ///                                      The AUTOSAR configuration standard is to use SI units, so this parameter is defined as float value in seconds. DEM configuration tools must convert this float value to the appropriate value format for the use in the software implementation of DEM.
    ///                                    
    /// </summary>
    [Description(@"
                                      Defines the time out duration in ms for Event Passed qualification.

                                      Range defined in the DEM SWS as 0 .. 2^32, this parameter contains a value in milliseconds.

                                      The AUTOSAR configuration standard is to use SI units, so this parameter is defined as float value in seconds. DEM configuration tools must convert this float value to the appropriate value format for the use in the software implementation of DEM.
                                    ")]
    long DemTimePassedThreshold { get; set; }
  }
  #region EnumDemDTCKind

  /// <summary>
  /// Defines whether the DTC is OBD-relevant or not

  /// </summary>
  [Description(@"Defines whether the DTC is OBD-relevant or not")]
  public enum EnumDemDTCKind
  {
    
    /// <summary>
    /// The numeric values of these enum members are the ones stored in the configuration, so
    /// existing members must keep their values.
    /// </summary>
    DEM_DTC_KIND_ALL_DTCS = 0,
    
    DEM_DTC_KIND_EMISSION_REL_DTCS = 1,
  }

  #endregion EnumDemDTCKind
  
  #region EnumDemDTCSeverity

  /// <summary>
  /// 
  ///                          DTC severity
  ///                          This parameter depends on automotive manufacturer and is optional.
  ///                        

  /// </summary>
  [Description(@"
                          DTC severity
                          This parameter depends on automotive manufacturer and is optional.
                        ")]
  public enum EnumDemDTCSeverity
  {
    
    /// <summary>
    /// This is the only severity value offered; leaving DemDTCSeverity null means no severity is
    /// configured.
    /// </summary>
    DEM_DTC_SEV_NO_SEVERITY = 0,
  }

  #endregion EnumDemDTCSeverity
  
  #region EnumDemEventKind

  /// <summary>
  /// This container contains the configuaration (parameters) for DemEventType. This parameter is used to distinguish between SW-C and BSW events. SW-C events are for Dem_SetEventStatus API and BSW events are for Dem_ReportErrorStatus API.

  /// </summary>
  [Description(@"This container contains the configuaration (parameters) for DemEventType. This parameter is used to distinguish between SW-C and BSW events. SW-C events are for Dem_SetEventStatus API and BSW events are for Dem_ReportErrorStatus API.")]
  public enum EnumDemEventKind
  {
    
    /// <summary>
    /// BSW events report through Dem_ReportErrorStatus, SW-C events through Dem_SetEventStatus, as
    /// the type description states.
    /// </summary>
    DEM_EVENT_KIND_BSW = 0,

    DEM_EVENT_KIND_SWC = 1,
  }

  #endregion EnumDemEventKind
  
  #region EnumDemOperationCycle

  /// <summary>
  /// List of cycles for the DEM to be supported by API Dem_SetOperationCycleState in SW-C. Therein, only the symbolic names shall be used. The declaration is given via Dem.h. Further cycles can be specified as part of the DEM delivery.

  /// </summary>
  [Description(@"List of cycles for the DEM to be supported by API Dem_SetOperationCycleState in SW-C. Therein, only the symbolic names shall be used. The declaration is given via Dem.h. Further cycles can be specified as part of the DEM delivery.")]
  public enum EnumDemOperationCycle
  {
    
    /// <summary>
    /// Values are positional; adding a cycle should append it rather than renumber existing ones.
    /// </summary>
    DEM_IGNITION = 0,
    
    DEM_OBD_DCY = 1,
    
    DEM_POWER = 2,
    
    DEM_WARMUP = 3,
  }

  #endregion EnumDemOperationCycle
  
  #region EnumDemPreDebounceName

  /// <summary>
  /// Defines the selected debounce algorithm

  /// </summary>
  [Description(@"Defines the selected debounce algorithm")]
  public enum EnumDemPreDebounceName
  {
    
    /// <summary>
    /// Each debounce container has its own single-member name enum, so the name always matches the
    /// kind of container it belongs to.
    /// </summary>
    DEM_PRE_DEBOUNCE_COUNTER_BASED = 0,
  }

  #endregion EnumDemPreDebounceName
  
  #region EnumDemPreDebounceName1

  /// <summary>
  /// Defines the selected debounce algorithm

  /// </summary>
  [Description(@"Defines the selected debounce algorithm")]
  public enum EnumDemPreDebounceName1
  {
    
    /// <summary>
    /// Only value allowed for a frequency-based debounce container.
    /// </summary>
    DEM_PRE_DEBOUNCE_FREQUENCY_BASED = 0,
  }

  #endregion EnumDemPreDebounceName1
  
  #region EnumDemPreDebounceName2

  /// <summary>
  /// Defines the selected debounce algorithm

  /// </summary>
  [Description(@"Defines the selected debounce algorithm")]
  public enum EnumDemPreDebounceName2
  {
    
    /// <summary>
    /// Only value allowed for a monitor-internal container, where the monitor itself supplies the
    /// fault detection counter.
    /// </summary>
    DEM_NO_PRE_DEBOUNCE = 0,
  }

  #endregion EnumDemPreDebounceName2
  
  #region EnumDemPreDebounceName3

  /// <summary>
  /// Defines the selected debounce algorithm

  /// </summary>
  [Description(@"Defines the selected debounce algorithm")]
  public enum EnumDemPreDebounceName3
  {
    
    /// <summary>
    /// Only value allowed for a time-based debounce container.
    /// </summary>
    DEM_PRE_DEBOUNCE_TIME_BASED = 0,
  }

  #endregion EnumDemPreDebounceName3
  
  #region EnumDemPredebounceAlgorithmClass

  /// <summary>
  /// 
  ///                              Used algorithm class (
  ///                              Dem_PredebounceMonitorInternal, Dem_PredebounceFrequencyBased, Dem_PredebounceCounterBased,
  ///                              Dem_PredebounceTimeBased) depends on parameter EventClass.PredebounceAlgorithm
  /// 
  ///                              It is possible to assign more then one algorithm to one event. This is useful if  the behaviour of debouncing depends on other things, like status of DTC. Example: If the event doesn't occurs before, Debounce Algorithm A with paramater set A is used. If the event occurs again, then Debounce Algorithm B with paratmeter set B is used.
  ///                            

  /// </summary>
  [Description(@"
                              Used algorithm class (
                              Dem_PredebounceMonitorInternal, Dem_PredebounceFrequencyBased, Dem_PredebounceCounterBased,
                              Dem_PredebounceTimeBased) depends on parameter EventClass.PredebounceAlgorithm

                              It is possible to assign more then one algorithm to one event. This is useful if  the behaviour of debouncing depends on other things, like status of DTC. Example: If the event doesn't occurs before, Debounce Algorithm A with paramater set A is used. If the event occurs again, then Debounce Algorithm B with paratmeter set B is used.
                            ")]
  public enum EnumDemPredebounceAlgorithmClass
  {
    
    /// <summary>
    /// Selects which of the four debounce containers in IDemPredebounceAlgorithmClass applies;
    /// member names match those container properties.
    /// </summary>
    DemPreDebounceCounterBased = 0,
    
    DemPreDebounceFrequencyBased = 1,
    
    DemPreDebounceMonitorInternal = 2,
    
    DemPreDebounceTimeBase = 3,
  }

  #endregion EnumDemPredebounceAlgorithmClass
  
  #region EnumDemTypeOfDTCSupported

  /// <summary>
  /// This parameter defines the format returned by Dem_GetTranslationType.

  /// </summary>
  [Description(@"This parameter defines the format returned by Dem_GetTranslationType.")]
  public enum EnumDemTypeOfDTCSupported
  {
    
    /// <summary>
    /// Selects the DTC format returned by Dem_GetTranslationType.
    /// </summary>
    DEM_ISO11992_4 = 0,
    
    DEM_ISO14229_1 = 1,
    
    DEM_ISO15031_6 = 2,
    
    DEM_SAEJ1939_73 = 3,
  }

  #endregion EnumDemTypeOfDTCSupported
}

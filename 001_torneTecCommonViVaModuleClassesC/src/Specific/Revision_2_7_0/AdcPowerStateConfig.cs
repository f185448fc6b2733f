namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
  using System;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
  
  
  /// <summary>
  /// Each instance of this parameter defines a power state and the callback to be called when this power state is reached.
  /// </summary>
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("AdcPowerStateConfig")]
  [DescriptionAttribute("Each instance of this parameter defines a power state and the callback to be call" +
      "ed when this power state is reached.")]
  [UUIDAttribute("DSECUC:e3464cc1-c0cc-4779-8e1f-768604e0d6bb")]
  [ShortNameAttribute("AdcPowerStateConfig")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig")]
  [BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.Planned)]
  public class AdcPowerStateConfig : ContainerBase, IAdcPowerStateConfig, IModuleContainer {
    
    private Parameter<long> _AdcPowerState;
    
    private Parameter<string> _AdcPowerStateReadyCbkRef;
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("AdcPowerState", EnumPropertyType.Fix, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState" }),
      new ContainerPropertyInformation("AdcPowerStateReadyCbkRef", EnumPropertyType.Fix, new string[] { "/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef" })
    };
    
    #region Constructors
    /// <summary>
    /// This constructor can only be used by Programmer Tool to create a 
    /// new instance. The IContainerHome
    /// parameter must be applied in all other cases.
    /// </summary>
    public AdcPowerStateConfig() : 
            base() {
      _init();
    }
    
    /// <summary>
    /// Constructor
    /// </summary>
    public AdcPowerStateConfig(IContainerHome parent, string name) : 
            base(parent, name) {
      _init();
    }
    #endregion
    
    #region Private methods
    private void _init() {
      _AdcPowerState = new Parameter<long>(this, "AdcPowerState");
      _AdcPowerStateReadyCbkRef = new Parameter<string>(this, "AdcPowerStateReadyCbkRef");
    }
    #endregion
    
    #region Public Methods
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
      return propertyInformation;
    }
    #endregion
    
    #region IModuleContainer
    void IModuleContainer.SetName(string name) {
      base.SetName(name);
    }
    
    bool IModuleContainer.CheckSetName(string name) {
      return base.CheckSetName(name);
    }
    
    string IModuleContainer.DefinitionReference {
      get {
        return base.DefinitionReference;
      }
    }
    
    string IModuleContainer.Description {
      get {
        return base.Description;
      }
      set {
        base.Description = value;
      }
    }
    #endregion
    
    #region Properties / Parameters
    /// <summary>
    /// Each instance of this parameter describes a different power state supported by the ADC HW. It s
    /// hould be defined by the HW supplier and used by the ADCDriver to reference specific HW configu
    /// rations which set the  ADC HW module in the referenced power state.
    /// </summary>
    [CategoryAttribute("AdcPowerStateConfig")]
    [DescriptionAttribute("Each instance of this parameter describes a different power state supported by the ADC HW. It should be defined by the HW supplier and used by the ADCDriver to reference specific HW configurations which set the  ADC HW module in the referenced power state.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerState")]
    [MinValueAttribute("0")]
    [MaxValueAttribute("18446744073709551615")]
    [SymbolicNameValueAttribute(true)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER)]
    [PropertyTypeAttribute(EnumPropertyType.Fix)]
    public long AdcPowerState {
      get {
        return _AdcPowerState.GetValue();
      }
      set {
        _AdcPowerState.SetValue(value);
      }
    }
    
    /// <summary>
    /// Each instance of this parameter contains a reference to a power mode callback defined in a CDD o
    /// r IoHwAbs component.
    /// </summary>
    [CategoryAttribute("AdcPowerStateConfig")]
    [DescriptionAttribute("Each instance of this parameter contains a reference to a power mode callback defined in a CDD or IoHwAbs component.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcGeneral/AdcPowerStateConfig/AdcPowerStateReadyCbkRef")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.STRING_REFERENCE)]
    [PropertyTypeAttribute(EnumPropertyType.Fix)]
    public string AdcPowerStateReadyCbkRef {
      get {
        return _AdcPowerStateReadyCbkRef.GetValue();
      }
      set {
        _AdcPowerStateReadyCbkRef.SetValue(value);
      }
    }
    #endregion
  }
  
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("AdcPublishedInformation")]
  [DescriptionAttribute("Additional published parameters not covered by Common Published Information. No" +
      "te that these parameters have PUBLISHED-INFORMATION configuration class setting" +
      ", since they are published information.")]
  [UUIDAttribute("DSECUC:4f44fd34-e20b-4f5a-a1d9-6f6e029ea8cc")]
  [ShortNameAttribute("AdcPublishedInformation")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation")]
  [BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.Planned)]
  public class AdcPublishedInformation : ContainerBase, IAdcPublishedInformation, IModuleContainer {
    
    private Parameter<bool> _AdcChannelValueSigned;
    
    private Parameter<bool> _AdcGroupFirstChannelFixed;
    
    private Parameter<long> _AdcMaxChannelResolution;
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("AdcChannelValueSigned", EnumPropertyType.Fix, new string[] { "/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned" }),
      new ContainerPropertyInformation("AdcGroupFirstChannelFixed", EnumPropertyType.Fix, new string[] { "/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed" }),
      new ContainerPropertyInformation("AdcMaxChannelResolution", EnumPropertyType.Fix, new string[] { "/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution" })
    };
    
    #region Constructors
    /// <summary>
    /// This constructor can only be used by Programmer Tool to create a 
    /// new instance. The IContainerHome
    /// parameter must be applied in all other cases.
    /// </summary>
    public AdcPublishedInformation() : 
            base() {
      _init();
    }
    
    /// <summary>
    /// Constructor
    /// </summary>
    public AdcPublishedInformation(IContainerHome parent, string name) : 
            base(parent, name) {
      _init();
    }
    #endregion
    
    #region Private methods
    private void _init() {
      _AdcChannelValueSigned = new Parameter<bool>(this, "AdcChannelValueSigned");
      _AdcGroupFirstChannelFixed = new Parameter<bool>(this, "AdcGroupFirstChannelFixed");
      _AdcMaxChannelResolution = new Parameter<long>(this, "AdcMaxChannelResolution");
    }
    #endregion
    
    #region Public Methods
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
      return propertyInformation;
    }
    #endregion
    
    #region IModuleContainer
    void IModuleContainer.SetName(string name) {
      base.SetName(name);
    }
    
    bool IModuleContainer.CheckSetName(string name) {
      return base.CheckSetName(name);
    }
    
    string IModuleContainer.DefinitionReference {
      get {
        return base.DefinitionReference;
      }
    }
    
    string IModuleContainer.Description {
      get {
        return base.Description;
      }
      set {
        base.Description = value;
      }
    }
    #endregion
    
    #region Properties / Parameters
    /// <summary>
    /// Information whether the result value of the ADC driver has sign information (true) or not (false
    /// ). If the result shall be interpreted as signed value it shall apply to C-language rules.
    /// </summary>
    [CategoryAttribute("AdcPublishedInformation")]
    [DescriptionAttribute("Information whether the result value of the ADC driver has sign information (true) or not (false). If the result shall be interpreted as signed value it shall apply to C-language rules.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcChannelValueSigned")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(EnumPropertyType.Fix)]
    public bool AdcChannelValueSigned {
      get {
        return _AdcChannelValueSigned.GetValue();
      }
      set {
        _AdcChannelValueSigned.SetValue(value);
      }
    }
    
    /// <summary>
    /// Information whether the first channel of an ADC Channel group can be configured (false) or is f
    /// ixed (true) to a value determined by the ADC HW Unit.
    /// </summary>
    [CategoryAttribute("AdcPublishedInformation")]
    [DescriptionAttribute("Information whether the first channel of an ADC Channel group can be configured (false) or is fixed (true) to a value determined by the ADC HW Unit.")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcGroupFirstChannelFixed")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(EnumPropertyType.Fix)]
    public bool AdcGroupFirstChannelFixed {
      get {
        return _AdcGroupFirstChannelFixed.GetValue();
      }
      set {
        _AdcGroupFirstChannelFixed.SetValue(value);
      }
    }
    
    /// <summary>
    /// Maximum Channel resolution in bits (does not specify accuracy).
    /// </summary>
    [CategoryAttribute("AdcPublishedInformation")]
    [DescriptionAttribute("Maximum Channel resolution in bits (does not specify accuracy).")]
    [DefaultValueAttribute("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Adc/AdcPublishedInformation/AdcMaxChannelResolution")]
    [MinValueAttribute("1")]
    [MaxValueAttribute("63")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.INTEGER)]
    [PropertyTypeAttribute(EnumPropertyType.Fix)]
    public long AdcMaxChannelResolution {
      get {
        return _AdcMaxChannelResolution.GetValue();
      }
      set {
        _AdcMaxChannelResolution.SetValue(value);
      }
    }
    #endregion
  }
  
  /// <summary>
  /// This container holds the configuration of a single CAN Driver.
  /// </summary>
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("Can")]
  [DescriptionAttribute("This container holds the configuration of a single CAN Driver.")]
  [UUIDAttribute("DSECUC:a0cdfb22-0016-42f7-bca9-e4439a34ab37")]
  [ShortNameAttribute("Can")]
  [LowerMultiplicityAttribute("0")]
  [UpperMultiplicityAttribute("")]
  [DefinitionRefAttribute("/torneTec_Sim/Can")]
  [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
  [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
  public class Can : Module, ICan, ICan_CanConfigSet, ICan_CanGeneral {
    
    private Container<CanConfigSet> _CanConfigSet;
    
    private Container<CanGeneral> _CanGeneral;
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("CanConfigSet", EnumPropertyType.Immutable, new string[] { "/torneTec_Sim/Can/CanConfigSet" }),
      new ContainerPropertyInformation("CanGeneral", EnumPropertyType.Immutable, new string[] { "/torneTec_Sim/Can/CanGeneral" })
    };
    
    #region Constructors
    /// <summary>
    /// Constructor. The given ModuleManager is the 'parent' of this module.
    /// The ModuleManager fires an event when changes are made to the module.
    /// </summary>
    public Can(ModuleManager moduleManager) : 
            base(moduleManager) {
      this.NamespaceURI = "http://autosar.org/schema/r4.0";
      this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Can";
      this.DefinitionReference = "/torneTec_Sim/Can";
      this.parameterDefinitionVersion = "2.7.0";
      this._CanConfigSet = new Container<CanConfigSet>(this);
      this._CanGeneral = new Container<CanGeneral>(this);
    }
    #endregion
    
    #region Public Methods
    public override Type ImplementedInterface {
      get {
        return typeof(ICan);
      }
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
      return propertyInformation;
    }
    #endregion
    
    #region ‹Container / Containers
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Can
    ///  module.
    /// </summary>
    [CategoryAttribute("CanConfigSet")]
    [DescriptionAttribute("This container contains the configuration parameters and sub containers of " +
        "the AUTOSAR Can module.")]
    [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
    [ShortNameAttribute("CanConfigSet")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
    [PropertyTypeAttribute(EnumPropertyType.Immutable)]
    [BrowsableAttribute(false)]
    public ICanConfigSet CanConfigSet {
      get {
        return this._CanConfigSet.Item;
      }
    }
    
    /// <summary>
    /// This container contains the parameters related each CAN Driver Unit.
    /// </summary>
    [CategoryAttribute("CanGeneral")]
    [DescriptionAttribute("This container contains the parameters related each CAN Driver Unit.")]
    [UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
    [ShortNameAttribute("CanGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]
    [PropertyTypeAttribute(EnumPropertyType.Immutable)]
    [BrowsableAttribute(false)]
    public ICanGeneral CanGeneral {
      get {
        return this._CanGeneral.Item;
      }
    }
    #endregion
  }
  
  /// <summary>
  /// This container contains the configuration parameters and sub containers of the AUTOSAR Can module.
  ///  
  /// </summary>
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [CategoryAttribute("CanConfigSet")]
  [DescriptionAttribute("This container contains the configuration parameters and sub containers of th" +
      "e AUTOSAR Can module.")]
  [UUIDAttribute("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
  [ShortNameAttribute("CanConfigSet")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet")]
  [BrowsableAttribute(false)]
  [ContainerTypeAttribute(EnumContainerType.Planned)]
  public class CanConfigSet : ContainerBase, ICanConfigSet, IModuleContainer {
    
    private Containers<CanController, ICanController> _CanController;
    
    private Containers<CanHardwareObject, ICanHardwareObject> _CanHardwareObject;
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("CanController", EnumPropertyType.Immutable, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanController" }),
      new ContainerPropertyInformation("CanHardwareObject", EnumPropertyType.Immutable, new string[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject" })
    };
    
    #region Constructors
    /// <summary>
    /// This constructor can only be used by Programmer Tool to create a 
    /// new instance. The IContainerHome
    /// parameter must be applied in all other cases.
    /// </summary>
    public CanConfigSet() : 
            base() {
      _init();
    }
    
    /// <summary>
    /// Constructor
    /// </summary>
    public CanConfigSet(IContainerHome parent, string name) : 
            base(parent, name) {
      _init();
    }
    #endregion
    
    #region Private methods
    private void _init() {
      _CanController = new Containers<CanController, ICanController>(this, false);
      _CanHardwareObject = new Containers<CanHardwareObject, ICanHardwareObject>(this, false);
    }
    #endregion
    
    #region Public Methods
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
      return propertyInformation;
    }
    #endregion
    
    #region IModuleContainer
    void IModuleContainer.SetName(string name) {
      base.SetName(name);
    }
    
    bool IModuleContainer.CheckSetName(string name) {
      return base.CheckSetName(name);
    }
    
    string IModuleContainer.DefinitionReference {
      get {
        return base.DefinitionReference;
      }
    }
    
    string IModuleContainer.Description {
      get {
        return base.Description;
      }
      set {
        base.Description = value;
      }
    }
    #endregion
    
    #region ‹Container / Containers
    /// <summary>
    /// This container contains the configuration parameters of the CAN controller(s).
    /// </summary>
    [CategoryAttribute("CanController")]
    [DescriptionAttribute("This container contains the configuration parameters of the CAN controller(s" +
        ").")]
    [UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
    [ShortNameAttribute("CanController")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]
    [PropertyTypeAttribute(EnumPropertyType.Immutable)]
    [BrowsableAttribute(false)]
    public IContainers<ICanController> CanController {
      get {
        return this._CanController;
      }
    }
    
    /// <summary>
    /// This container contains the configuration (parameters) of CAN Hardware Objects.
    /// </summary>
    [CategoryAttribute("CanHardwareObject")]
    [DescriptionAttribute("This container contains the configuration (parameters) of CAN Hardware Objec" +
        "ts.")]
    [UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
    [ShortNameAttribute("CanHardwareObject")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
    [PropertyTypeAttribute(EnumPropertyType.Immutable)]
    [BrowsableAttribute(false)]
    public IContainers<ICanHardwareObject> CanHardwareObject {
      get {
        return this._CanHardwareObject;
      }
    }
    #endregion
  }
}

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
using System.Collections.Generic;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Category("FlsConfigSet")]
  [Description("Container for runtime configuration parameters of the flash driver.")]
  [ContainerType(EnumContainerType.Default)]
  [UUID("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
  [ShortName("FlsConfigSet")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet")]
  [Browsable(false)]
  public class FlsConfigSet : ContainerBase, IFlsConfigSet
  {
    #region Private Fields

    private Parameter<long> _FlsAcErase;
    private Parameter<long> _FlsAcWrite;
    private Parameter<double> _FlsCallCycle;
    private Parameter<EnumFlsDefaultMode> _FlsDefaultMode;
    private Parameter<string> _FlsJobEndNotification;
    private Parameter<string> _FlsJobErrorNotification;
    private Parameter<long> _FlsMaxReadFastMode;
    private Parameter<long> _FlsMaxReadNormalMode;
    private Parameter<long> _FlsMaxWriteFastMode;
    private Parameter<long> _FlsMaxWriteNormalMode;
    private Parameter<long> _FlsProtection;
    private Containers<FlsExternalDriver, IFlsExternalDriver> _FlsExternalDriver;
    private Container<FlsSectorList> _FlsSectorList;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new instance of Container FlsConfigSet
    /// </summary>
    public FlsConfigSet()
    {
      _init();
    }

    /// <summary>
    /// Creates an instance of Container FlsConfigSet with given parent container and initial name
    /// </summary>
    /// <param name="parent">parent container</param>
    /// <param name="name">initial name</param>
    public FlsConfigSet(IContainerHome parent, String name)
      : base(parent, name)
    {
      _init();
    }

    #endregion

    #region FlsAcErase Parameter

    [Category("FlsConfigSet")]
    [Description("Address offset in RAM to which the erase flash access code shall be loaded.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Online)]
    public long FlsAcErase
    {
      get { return _FlsAcErase.GetValue(); }
      set { _FlsAcErase.SetValue(value); }
    }

    #endregion // FlsAcErase

    #region FlsAcWrite Parameter

    [Category("FlsConfigSet")]
    [Description("Address offset in RAM to which the write flash access code shall be loaded.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Online)]
    public long FlsAcWrite
    {
      get { return _FlsAcWrite.GetValue(); }
      set { _FlsAcWrite.SetValue(value); }
    }

    #endregion // FlsAcWrite

    #region FlsCallCycle Parameter

    [Category("FlsConfigSet")]
    [Description("Cycle time of calls of the flash driver's main function (in seconds).")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle")]
    [MinValue("0")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Float)]
    [PropertyType(EnumPropertyType.Online)]
    public double FlsCallCycle
    {
      get { return _FlsCallCycle.GetValue(); }
      set { _FlsCallCycle.SetValue(value); }
    }

    #endregion // FlsCallCycle

    #region FlsDefaultMode Parameter

    [Category("FlsConfigSet")]
    [Description("This parameter is the default FLS device mode after initialization.")]
    [DefaultValue("MEMIF_MODE_SLOW")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Enumeration)]
    [PropertyType(EnumPropertyType.Online)]
    public EnumFlsDefaultMode FlsDefaultMode
    {
      get { return _FlsDefaultMode.GetValue(); }
      set { _FlsDefaultMode.SetValue(value); }
    }

    #endregion // FlsDefaultMode

    #region FlsJobEndNotification Parameter

    [Category("FlsConfigSet")]
    [Description("Mapped to the job end notification routine provided by some upper layer module, typically the Fee module.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Function)]
    [PropertyType(EnumPropertyType.Online)]
    public string FlsJobEndNotification
    {
      get { return _FlsJobEndNotification.GetValue(); }
      set { _FlsJobEndNotification.SetValue(value); }
    }

    #endregion // FlsJobEndNotification

    #region FlsJobErrorNotification Parameter

    [Category("FlsConfigSet")]
    [Description("Mapped to the job error notification routine provided by some upper layer module, typically the Fee module.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Function)]
    [PropertyType(EnumPropertyType.Online)]
    public string FlsJobErrorNotification
    {
      get { return _FlsJobErrorNotification.GetValue(); }
      set { _FlsJobErrorNotification.SetValue(value); }
    }

    #endregion // FlsJobErrorNotification

    #region FlsMaxReadFastMode Parameter

    [Category("FlsConfigSet")]
    [Description("The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in fast mode.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Online)]
    public long FlsMaxReadFastMode
    {
      get { return _FlsMaxReadFastMode.GetValue(); }
      set { _FlsMaxReadFastMode.SetValue(value); }
    }

    #endregion // FlsMaxReadFastMode

    #region FlsMaxReadNormalMode Parameter

    [Category("FlsConfigSet")]
    [Description("The maximum number of bytes to read or compare in one cycle of the flash driver's job processing function in normal mode.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Online)]
    public long FlsMaxReadNormalMode
    {
      get { return _FlsMaxReadNormalMode.GetValue(); }
      set { _FlsMaxReadNormalMode.SetValue(value); }
    }

    #endregion // FlsMaxReadNormalMode

    #region FlsMaxWriteFastMode Parameter

    [Category("FlsConfigSet")]
    [Description("The maximum number of bytes to write in one cycle of the flash driver's job processing function in fast mode.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Online)]
    public long FlsMaxWriteFastMode
    {
      get { return _FlsMaxWriteFastMode.GetValue(); }
      set { _FlsMaxWriteFastMode.SetValue(value); }
    }

    #endregion // FlsMaxWriteFastMode

    #region FlsMaxWriteNormalMode Parameter

    [Category("FlsConfigSet")]
    [Description("The maximum number of bytes to write in one cycle of the flash driver's job processing function in normal mode.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Online)]
    public long FlsMaxWriteNormalMode
    {
      get { return _FlsMaxWriteNormalMode.GetValue(); }
      set { _FlsMaxWriteNormalMode.SetValue(value); }
    }

    #endregion // FlsMaxWriteNormalMode

    #region FlsProtection Parameter

    [Category("FlsConfigSet")]
    [Description("Erase/write protection settings. Only relevant if supported by hardware.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsProtection")]
    [MinValue("0")]
    [MaxValue("4294967295")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Online)]
    public long FlsProtection
    {
      get { return _FlsProtection.GetValue(); }
      set { _FlsProtection.SetValue(value); }
    }

    #endregion // FlsProtection

    #region FlsExternalDriver Container

    [Category("FlsExternalDriver")]
    [Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
    [UUID("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
    [ShortName("FlsExternalDriver")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
    [PropertyType(EnumPropertyType.Present)]
    [Browsable(false)]
    public IContainers<IFlsExternalDriver> FlsExternalDriver => _FlsExternalDriver;

    #endregion // FlsExternalDriver 

    #region FlsSectorList Container

    [Category("FlsSectorList")]
    [Description("List of flashable sectors and pages.")]
    [UUID("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
    [ShortName("FlsSectorList")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
    [PropertyType(EnumPropertyType.Present)]
    [Browsable(false)]
    public IFlsSectorList FlsSectorList => _FlsSectorList.Item;

    #endregion // FlsSectorList 

    #region Init

    private void _init()
    {
      _FlsAcErase = new Parameter<long>(this, "FlsAcErase");
      _FlsAcWrite = new Parameter<long>(this, "FlsAcWrite");
      _FlsCallCycle = new Parameter<double>(this, "FlsCallCycle");
      _FlsDefaultMode = new Parameter<EnumFlsDefaultMode>(this, "FlsDefaultMode");
      _FlsDefaultMode.SetValue(EnumFlsDefaultMode.MEMIF_MODE_SLOW);
      _FlsJobEndNotification = new Parameter<string>(this, "FlsJobEndNotification");
      _FlsJobErrorNotification = new Parameter<string>(this, "FlsJobErrorNotification");
      _FlsMaxReadFastMode = new Parameter<long>(this, "FlsMaxReadFastMode");
      _FlsMaxReadNormalMode = new Parameter<long>(this, "FlsMaxReadNormalMode");
      _FlsMaxWriteFastMode = new Parameter<long>(this, "FlsMaxWriteFastMode");
      _FlsMaxWriteNormalMode = new Parameter<long>(this, "FlsMaxWriteNormalMode");
      _FlsProtection = new Parameter<long>(this, "FlsProtection");
      _FlsExternalDriver = new Containers<FlsExternalDriver, IFlsExternalDriver>(this, false);
      _FlsSectorList = new Container<FlsSectorList>(this);
    }

    #endregion // Init

    #region IPropertyProvider Members

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
			{
				new ContainerPropertyInformation("FlsAcErase", EnumPropertyType.Online, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsAcErase" }),
				new ContainerPropertyInformation("FlsAcWrite", EnumPropertyType.Online, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsAcWrite" }),
				new ContainerPropertyInformation("FlsCallCycle", EnumPropertyType.Online, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsCallCycle" }),
				new ContainerPropertyInformation("FlsDefaultMode", EnumPropertyType.Online, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsDefaultMode" }),
				new ContainerPropertyInformation("FlsJobEndNotification", EnumPropertyType.Online, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsJobEndNotification" }),
				new ContainerPropertyInformation("FlsJobErrorNotification", EnumPropertyType.Online, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsJobErrorNotification" }),
				new ContainerPropertyInformation("FlsMaxReadFastMode", EnumPropertyType.Online, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadFastMode" }),
				new ContainerPropertyInformation("FlsMaxReadNormalMode", EnumPropertyType.Online, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxReadNormalMode" }),
				new ContainerPropertyInformation("FlsMaxWriteFastMode", EnumPropertyType.Online, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteFastMode" }),
				new ContainerPropertyInformation("FlsMaxWriteNormalMode", EnumPropertyType.Online, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsMaxWriteNormalMode" }),
				new ContainerPropertyInformation("FlsProtection", EnumPropertyType.Online, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsProtection" }),
				new ContainerPropertyInformation("FlsExternalDriver", EnumPropertyType.Present, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver" }),
				new ContainerPropertyInformation("FlsSectorList", EnumPropertyType.Present, new [] { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList" }),
			};

    #endregion // IPropertyProvider Members

    #region IModuleContainer Members

    void IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    bool IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    string IModuleContainer.DefinitionReference => base.DefinitionReference;

    string IModuleContainer.Description
    {
      get => base.Description;
      set => base.Description = value;
    }

    #endregion
  }
}

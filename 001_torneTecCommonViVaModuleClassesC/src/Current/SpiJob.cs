namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
  using torneTec.CmnEcuConfigBaseServices;

  #region Classes
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [UUID("DSECUC:c0375bb5-a44c-4e49-9c1f-9fe3e85ad5cd")]
  [ShortName("SpiJob")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Sequence)]
  [Category("SpiJob")]
  [Description("All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.")]
  public class SpiJob : ContainerBase, ISpiJob
  {
    private Parameter<Nullable<EnumSpiHwUnitSynchronous>> _SpiHwUnitSynchronous;

    private Parameter<String> _SpiJobEndNotification;

    private Parameter<Int64> _SpiJobId;

    private Parameter<Int64> _SpiJobPriority;

    private Parameter<String> _SpiDeviceAssignment;

    private Containers<SpiChannelList, ISpiChannelList> _SpiChannelList;

    public SpiJob()
    {
      this._init();
    }

    public SpiJob(IContainerHome parent, String name) :
        base(parent, name)
    {
      this._init();
    }

    #region ISpiJob
    [Category("SpiJob")]
    [Description("If SpiHwUnitSynchronous is set to SYNCHRONOUS, the SpiJob uses its containing SpiDriver in a synchronous manner. If it is set to ASYNCHRONOUS, it uses the driver in an asynchronous way. If the parameter is not set, the SpiChannel uses the driver also in an asynchronous way.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Enumeration)]
    [PropertyType(EnumPropertyType.Attribute)]
    public Nullable<EnumSpiHwUnitSynchronous> SpiHwUnitSynchronous
    {
      get
      {
        return this._SpiHwUnitSynchronous.GetValue();
      }

      set
      {
        this._SpiHwUnitSynchronous.SetValue(value);
      }
    }

    [Category("SpiJob")]
    [Description("This parameter is a reference to a notification function.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Function)]
    [PropertyType(EnumPropertyType.Attribute)]
    public String SpiJobEndNotification
    {
      get
      {
        return this._SpiJobEndNotification.GetValue();
      }

      set
      {
        this._SpiJobEndNotification.SetValue(value);
      }
    }

    [Category("SpiJob")]
    [Description("SPI Job ID, used as parameter in SPI API functions.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobId")]
    [MinValue("0")]
    [MaxValue("65535")]
    [SymbolicNameValue(true)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Attribute)]
    public Int64 SpiJobId
    {
      get
      {
        return this._SpiJobId.GetValue();
      }

      set
      {
        this._SpiJobId.SetValue(value);
      }
    }

    [Category("SpiJob")]
    [Description("Priority set accordingly to SPI093: 0, lowest, 3, highest priority")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobPriority")]
    [MinValue("0")]
    [MaxValue("3")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Attribute)]
    public Int64 SpiJobPriority
    {
      get
      {
        return this._SpiJobPriority.GetValue();
      }

      set
      {
        this._SpiJobPriority.SetValue(value);
      }
    }

    [Category("SpiJob")]
    [Description("Reference to the external device used by this job")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment")]
    [ParameterType(EnumParameterType.String)]
    [PropertyType(EnumPropertyType.Reference)]
    [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiExternalDevice", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public String SpiDeviceAssignment
    {
      get
      {
        return this._SpiDeviceAssignment.GetValue();
      }

      set
      {
        this._SpiDeviceAssignment.SetValue(value);
      }
    }

    [Category("SpiChannelList")]
    [Description("References to SPI channels and their order within the Job.")]
    [UUID("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
    [ShortName("SpiChannelList")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<ISpiChannelList> SpiChannelList
    {
      get
      {
        return this._SpiChannelList;
      }
    }
    #endregion
    private void _init()
    {
      this._SpiHwUnitSynchronous = new Parameter<Nullable<EnumSpiHwUnitSynchronous>>(this, "SpiHwUnitSynchronous");
      this._SpiJobEndNotification = new Parameter<String>(this, "SpiJobEndNotification");
      this._SpiJobId = new Parameter<Int64>(this, "SpiJobId");
      this._SpiJobPriority = new Parameter<Int64>(this, "SpiJobPriority");
      this._SpiDeviceAssignment = new Parameter<String>(this, "SpiDeviceAssignment");
      this._SpiChannelList = new Containers<SpiChannelList, ISpiChannelList>(this, false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return SpiJob.propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("SpiHwUnitSynchronous", EnumPropertyType.Attribute, new [] {"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous"}),
      new ContainerPropertyInformation("SpiJobEndNotification", EnumPropertyType.Attribute, new [] {"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification"}),
      new ContainerPropertyInformation("SpiJobId", EnumPropertyType.Attribute, new [] {"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobId"}),
      new ContainerPropertyInformation("SpiJobPriority", EnumPropertyType.Attribute, new [] {"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobPriority"}),
      new ContainerPropertyInformation("SpiDeviceAssignment", EnumPropertyType.Reference, new [] {"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment"}),
      new ContainerPropertyInformation("SpiChannelList", EnumPropertyType.Container, new [] {"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList"}),
    };

    #region IModuleContainer
    void IModuleContainer.SetName(String name)
    {
      this.SetName(name);
    }

    Boolean IModuleContainer.CheckSetName(String name)
    {
      return this.CheckSetName(name);
    }

    String IModuleContainer.DefinitionReference
    {
      get
      {
        return this.DefinitionReference;
      }
    }

    String IModuleContainer.Description
    {
      get
      {
        return this.Description;
      }

      set
      {
        this.Description = value;
      }
    }
    #endregion
  }

  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [UUID("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
  [ShortName("SpiChannelList")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
  [Browsable(false)]
  [ContainerType(EnumContainerType.Sequence)]
  [Category("SpiChannelList")]
  [Description("References to SPI channels and their order within the Job.")]
  public class SpiChannelList : ContainerBase, ISpiChannelList
  {
    private Parameter<Int64> _SpiChannelIndex;

    private Parameter<String> _SpiChannelAssignment;

    public SpiChannelList()
    {
      this._init();
    }

    public SpiChannelList(IContainerHome parent, String name) :
        base(parent, name)
    {
      this._init();
    }

    #region ISpiChannelList
    [Category("SpiChannelList")]
    [Description("This parameter specifies the order of Channels within the Job.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelIndex")]
    [MinValue("0")]
    [MaxValue("255")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Attribute)]
    public Int64 SpiChannelIndex
    {
      get
      {
        return this._SpiChannelIndex.GetValue();
      }

      set
      {
        this._SpiChannelIndex.SetValue(value);
      }
    }

    [Category("SpiChannelList")]
    [Description("A job reference to a SPI channel.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment")]
    [ParameterType(EnumParameterType.String)]
    [PropertyType(EnumPropertyType.Reference)]
    [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public String SpiChannelAssignment
    {
      get
      {
        return this._SpiChannelAssignment.GetValue();
      }

      set
      {
        this._SpiChannelAssignment.SetValue(value);
      }
    }
    #endregion
    private void _init()
    {
      this._SpiChannelIndex = new Parameter<Int64>(this, "SpiChannelIndex");
      this._SpiChannelAssignment = new Parameter<String>(this, "SpiChannelAssignment");
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return SpiChannelList.propertyInformation;
    }
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
    {
      new ContainerPropertyInformation("SpiChannelIndex", EnumPropertyType.Attribute, new [] {"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelIndex"}),
      new ContainerPropertyInformation("SpiChannelAssignment", EnumPropertyType.Reference, new [] {"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment"}),
    };

    #region IModuleContainer
    void IModuleContainer.SetName(String name)
    {
      this.SetName(name);
    }

    Boolean IModuleContainer.CheckSetName(String name)
    {
      return this.CheckSetName(name);
    }

    String IModuleContainer.DefinitionReference
    {
      get
      {
        return this.DefinitionReference;
      }
    }

    String IModuleContainer.Description
    {
      get
      {
        return this.Description;
      }

      set
      {
        this.Description = value;
      }
    }
    #endregion
  }
  #endregion
}

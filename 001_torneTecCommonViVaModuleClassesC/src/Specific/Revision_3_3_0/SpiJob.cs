using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

// This source code was auto-generated for object SpiJob.
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
  {
  [UUID("DSECUC:c0375bb5-a44c-4e49-9c1f-9fe3e85ad5cd")]
  [ShortName("SpiJob")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob")]
  [ContainerType(EnumContainerType.SPECIFIC)]
  [Category("SpiJob")]
  [Description("All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.")]
  [Browsable(false)]
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class SpiJob : ContainerBase, ISpiJob, IModuleContainer
    {
    #region parameters

    private Parameter<EnumSpiHwUnitSynchronous?> _SpiHwUnitSynchronous;
    private Parameter<string> _SpiJobEndNotification;
    private Parameter<long> _SpiJobId;
    private Parameter<long> _SpiJobPriority;
    private Parameter<string> _SpiDeviceAssignment;

    [Category("SpiJob")]
    [Description("If SpiHwUnitSynchronous is set to SYNCHRONOUS, the SpiJob uses its containing SpiDriver in a synchronous manner. If it is set to ASYNCHRONOUS, it uses the driver in an asynchronous way. If the parameter is not set, the SpiChannel uses the driver also in an asynchronous way.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.ENUMERATION)]
    [PropertyType(EnumPropertyType.Parameter)]
    public EnumSpiHwUnitSynchronous? SpiHwUnitSynchronous
      {
      get { return _SpiHwUnitSynchronous.GetValue(); }
      set { _SpiHwUnitSynchronous.SetValue(value); }
      }

    [Category("SpiJob")]
    [Description("This parameter is a reference to a notification function.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.FUNCTIONNAME)]
    [PropertyType(EnumPropertyType.Parameter)]
    public string SpiJobEndNotification
      {
      get { return _SpiJobEndNotification.GetValue(); }
      set { _SpiJobEndNotification.SetValue(value); }
      }

    [Category("SpiJob")]
    [Description("SPI Job ID, used as parameter in SPI API functions.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobId")]
    [MinValue("0")]
    [MaxValue("65535")]
    [SymbolicNameValue(true)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.Parameter)]
    public long SpiJobId
      {
      get { return _SpiJobId.GetValue(); }
      set { _SpiJobId.SetValue(value); }
      }

    [Category("SpiJob")]
    [Description("Priority set accordingly to SPI093: 0, lowest, 3, highest priority")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobPriority")]
    [MinValue("0")]
    [MaxValue("3")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.Parameter)]
    public long SpiJobPriority
      {
      get { return _SpiJobPriority.GetValue(); }
      set { _SpiJobPriority.SetValue(value); }
      }

    [Category("SpiJob")]
    [Description("Reference to the external device used by this job")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment")]
    [ParameterType(EnumParameterType.REFERENCE)]
    [PropertyType(EnumPropertyType.Reference)]
    [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiExternalDevice", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string SpiDeviceAssignment
      {
      get { return _SpiDeviceAssignment.GetValue(); }
      set { _SpiDeviceAssignment.SetValue(value); }
      }
    #endregion parameters

    #region containers

    private Containers<SpiChannelList, ISpiChannelList> _SpiChannelList;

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
      get { return _SpiChannelList; }
      }
    #endregion containers

    #region Construction and initialization

    public SpiJob()
      {
      _init();
      }

    public SpiJob(IContainerHome parent, string name)
        : base(parent, name)
      {
      _init();
      }

    private void _init()
      {
      this._SpiHwUnitSynchronous = new Parameter<EnumSpiHwUnitSynchronous?>(this, "SpiHwUnitSynchronous");
      this._SpiJobEndNotification = new Parameter<string>(this, "SpiJobEndNotification");
      this._SpiJobId = new Parameter<long>(this, "SpiJobId");
      this._SpiJobPriority = new Parameter<long>(this, "SpiJobPriority");
      this._SpiDeviceAssignment = new Parameter<string>(this, "SpiDeviceAssignment");
      this._SpiChannelList = new Containers<SpiChannelList, ISpiChannelList>(this, false);

      }

    private static ContainerPropertyInformation[] propertyInformation =
        new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("SpiHwUnitSynchronous", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous" }),
            new ContainerPropertyInformation("SpiJobEndNotification", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification" }),
            new ContainerPropertyInformation("SpiJobId", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobId" }),
            new ContainerPropertyInformation("SpiJobPriority", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobPriority" }),
            new ContainerPropertyInformation("SpiDeviceAssignment", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment" }),
            new ContainerPropertyInformation("SpiChannelList", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList" }),
        };

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
      return (propertyInformation);
      }
    #endregion Construction and initialization

    void IModuleContainer.SetName(string name)
      {
      base.SetName(name);
      }

    bool IModuleContainer.CheckSetName(string name)
      {
      return base.CheckSetName(name);
      }

    string IModuleContainer.DefinitionReference
      {
      get { return this.DefinitionReference; } 
      }

    string IModuleContainer.Description 
      {
      get { return this.Description; }
      set { this.Description = value; }
      }
    }
  }

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

// This source code was auto-generated for object SpiChannelList.
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
  {
  [UUID("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
  [ShortName("SpiChannelList")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("")]
  [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
  [ContainerType(EnumContainerType.SPECIFIC)]
  [Category("SpiChannelList")]
  [Description("References to SPI channels and their order within the Job.")]
  [Browsable(false)]
  [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class SpiChannelList : ContainerBase, ISpiChannelList, IModuleContainer
    {
    #region parameters

    private Parameter<long> _SpiChannelIndex;
    private Parameter<string> _SpiChannelAssignment;

    [Category("SpiChannelList")]
    [Description("This parameter specifies the order of Channels within the Job.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelIndex")]
    [MinValue("0")]
    [MaxValue("255")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.INTEGER)]
    [PropertyType(EnumPropertyType.Parameter)]
    public long SpiChannelIndex
      {
      get { return _SpiChannelIndex.GetValue(); }
      set { _SpiChannelIndex.SetValue(value); }
      }

    [Category("SpiChannelList")]
    [Description("A job reference to a SPI channel.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment")]
    [ParameterType(EnumParameterType.REFERENCE)]
    [PropertyType(EnumPropertyType.Reference)]
    [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    public string SpiChannelAssignment
      {
      get { return _SpiChannelAssignment.GetValue(); }
      set { _SpiChannelAssignment.SetValue(value); }
      }
    #endregion parameters

    #region Construction and initialization

    public SpiChannelList()
      {
      _init();
      }

    public SpiChannelList(IContainerHome parent, string name)
        : base(parent, name)
      {
      _init();
      }

    private void _init()
      {
      this._SpiChannelIndex = new Parameter<long>(this, "SpiChannelIndex");
      this._SpiChannelAssignment = new Parameter<string>(this, "SpiChannelAssignment");

      }

    private static ContainerPropertyInformation[] propertyInformation =
        new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("SpiChannelIndex", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelIndex" }),
            new ContainerPropertyInformation("SpiChannelAssignment", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment" }),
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

using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

#pragma warning disable
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
  [Category("SpiDriver")]
  [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Spi module.")]
  [UUID("DSECUC:bcc02135-bb86-41c7-a7c6-af0b94e677a6")]
  [ShortName("SpiDriver")]
  [LowerMultiplicity("1")]
  [UpperMultiplicity("1")]
  [DefinitionRef("/torneTec_Sim/Spi/SpiDriver")]
  [Browsable(false)]
  [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [ContainerType(EnumContainerType.Element)]
  public class SpiDriver : ContainerBase, ISpiDriver
  {

    public SpiDriver()
    {
      this._init();
    }

    public SpiDriver(IContainerHome parent, string name) : base(parent,name)
    {
      this._init();
    }

    private Parameter<Nullable<long>> _SpiMaxChannel;

    [Category("SpiDriver")]
    [Description("This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiMaxChannel")]
    [MinValue("0")]
    [MaxValue("255")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Variant)]
    public Nullable<long> SpiMaxChannel
    {
      get 
      { 
        return this._SpiMaxChannel.GetValue(); 
      }
      set 
      { 
        this._SpiMaxChannel.SetValue(value); 
      }
    }

    private Parameter<Nullable<long>> _SpiMaxJob;

    [Category("SpiDriver")]
    [Description("Total number of Jobs configured.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiMaxJob")]
    [MinValue("0")]
    [MaxValue("65535")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Variant)]
    public Nullable<long> SpiMaxJob
    {
      get 
      { 
        return this._SpiMaxJob.GetValue(); 
      }
      set 
      { 
        this._SpiMaxJob.SetValue(value); 
      }
    }

    private Parameter<Nullable<long>> _SpiMaxSequence;

    [Category("SpiDriver")]
    [Description("Total number of Sequences configured.")]
    [DefaultValue("")]
    [Origin("AUTOSAR_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiMaxSequence")]
    [MinValue("0")]
    [MaxValue("255")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Variant)]
    public Nullable<long> SpiMaxSequence
    {
      get 
      { 
        return this._SpiMaxSequence.GetValue(); 
      }
      set 
      { 
        this._SpiMaxSequence.SetValue(value); 
      }
    }

    private Containers<SpiChannel,ISpiChannel> _SpiChannel;

    [Category("SpiChannel")]
    [Description("All data needed to configure one SPI-channel")]
    [UUID("DSECUC:e1b6a58a-28ec-4b6f-967a-b1a7e7351c3f")]
    [ShortName("SpiChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiChannel")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<ISpiChannel> SpiChannel
    {
      get 
      {
        return this._SpiChannel;
      }
    }
    private Containers<SpiExternalDevice,ISpiExternalDevice> _SpiExternalDevice;

    [Category("SpiExternalDevice")]
    [Description("The communication settings of an external device. Closely linked to SpiJob.")]
    [UUID("DSECUC:9ee6b0f8-43f3-4ecd-adcf-fe406463632c")]
    [ShortName("SpiExternalDevice")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<ISpiExternalDevice> SpiExternalDevice
    {
      get 
      {
        return this._SpiExternalDevice;
      }
    }
    private Containers<SpiJob,ISpiJob> _SpiJob;

    [Category("SpiJob")]
    [Description("All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.")]
    [UUID("DSECUC:c0375bb5-a44c-4e49-9c1f-9fe3e85ad5cd")]
    [ShortName("SpiJob")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<ISpiJob> SpiJob
    {
      get 
      {
        return this._SpiJob;
      }
    }
    private Containers<SpiSequence,ISpiSequence> _SpiSequence;

    [Category("SpiSequence")]
    [Description("All data needed to configure one SPI-sequence")]
    [UUID("DSECUC:29435041-8afd-4bec-b773-0e300b570fa8")]
    [ShortName("SpiSequence")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiSequence")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<ISpiSequence> SpiSequence
    {
      get 
      {
        return this._SpiSequence;
      }
    }
    private Containers<SpiIntervention,ISpiIntervention> _SpiIntervention;

    [Category("SpiIntervention")]
    [Description("All data needed to configure Spi Intervention")]
    [UUID("DSECUC:f2e2d677-1090-434b-a5f7-599b73ecd9b8")]
    [ShortName("SpiIntervention")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiIntervention")]
    [PropertyType(EnumPropertyType.Container)]
    [Browsable(false)]
    public IContainers<ISpiIntervention> SpiIntervention
    {
      get 
      {
        return this._SpiIntervention;
      }
    }

    private void _init()
    {
      this._SpiMaxChannel = new Parameter<Nullable<long>>(this, "SpiMaxChannel");
      this._SpiMaxJob = new Parameter<Nullable<long>>(this, "SpiMaxJob");
      this._SpiMaxSequence = new Parameter<Nullable<long>>(this, "SpiMaxSequence");
      this._SpiChannel = new Containers<SpiChannel,ISpiChannel>(this, false);
      this._SpiExternalDevice = new Containers<SpiExternalDevice,ISpiExternalDevice>(this, false);
      this._SpiJob = new Containers<SpiJob,ISpiJob>(this, false);
      this._SpiSequence = new Containers<SpiSequence,ISpiSequence>(this, false);
      this._SpiIntervention = new Containers<SpiIntervention,ISpiIntervention>(this, false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("SpiMaxChannel", EnumPropertyType.Variant, new string[]
      {
        "/torneTec_Sim/Spi/SpiDriver/SpiMaxChannel"
      }),
      new ContainerPropertyInformation("SpiMaxJob", EnumPropertyType.Variant, new string[]
      {
        "/torneTec_Sim/Spi/SpiDriver/SpiMaxJob"
      }),
      new ContainerPropertyInformation("SpiMaxSequence", EnumPropertyType.Variant, new string[]
      {
        "/torneTec_Sim/Spi/SpiDriver/SpiMaxSequence"
      }),
      new ContainerPropertyInformation("SpiChannel", EnumPropertyType.Container, new string[]
      {
        "/torneTec_Sim/Spi/SpiDriver/SpiChannel"
      }),
      new ContainerPropertyInformation("SpiExternalDevice", EnumPropertyType.Container, new string[]
      {
        "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice"
      }),
      new ContainerPropertyInformation("SpiJob", EnumPropertyType.Container, new string[]
      {
        "/torneTec_Sim/Spi/SpiDriver/SpiJob"
      }),
      new ContainerPropertyInformation("SpiSequence", EnumPropertyType.Container, new string[]
      {
        "/torneTec_Sim/Spi/SpiDriver/SpiSequence"
      }),
      new ContainerPropertyInformation("SpiIntervention", EnumPropertyType.Container, new string[]
      {
        "/torneTec_Sim/Spi/SpiDriver/SpiIntervention"
      })
    };

    #region explicit interface members of torneTec.CmnEcuConfigBaseServices.IModuleContainer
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
      get
      {
        return base.DefinitionReference;
      }
    }

    string IModuleContainer.Description
    {
      get
      {
        return base.Description;
      }
      set
      {
        base.Description = value;
      }
    }
    #endregion
  }
}

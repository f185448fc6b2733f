namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), 
    Category("SpiDriver"), 
    Description("This container contains the configuration parameters and sub containers of the AUTOSAR Spi module."), 
    UUID("DSECUC:bcc02135-bb86-41c7-a7c6-af0b94e677a6"), 
    ShortName("SpiDriver"), 
    LowerMultiplicity("1"), 
    UpperMultiplicity("1"), 
    DefinitionRef("/torneTec_Sim/Spi/SpiDriver"), 
    Browsable(false), 
    ContainerType(EnumContainerType.MODULECONTAINER)]
    public class SpiDriver : ContainerBase, ISpiDriver
    {
        private Parameter<long?> _SpiMaxChannel;
        private Parameter<long?> _SpiMaxJob;
        private Parameter<long?> _SpiMaxSequence;
        private Containers<SpiChannel, ISpiChannel> _SpiChannel;
        private Containers<SpiExternalDevice, ISpiExternalDevice> _SpiExternalDevice;
        private Containers<SpiJob, ISpiJob> _SpiJob;
        private Containers<SpiSequence, ISpiSequence> _SpiSequence;

        public SpiDriver()
        {
            _init();
        }

        public SpiDriver(IContainerHome parent, string name) :
            base(parent, name)
        {
            _init();
        }

        [Category("SpiDriver"), 
        Description("This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage."), 
        DefaultValue(""), 
        Origin("AUTOSAR_ECUC"), 
        LowerMultiplicity("0"), 
        UpperMultiplicity("1"), 
        DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiMaxChannel"), 
        MinValue("0"), 
        MaxValue("255"), 
        SymbolicNameValue(false), 
        ParameterType(EnumParameterType.Integer), 
        PropertyType(EnumPropertyType.NativeParameter)]
        public long? SpiMaxChannel
        {
            get
            {
                return _SpiMaxChannel.GetValue();
            }
            set
            {
                _SpiMaxChannel.SetValue(value);
            }
        }

        [Category("SpiDriver"), 
        Description("Total number of Jobs configured."), 
        DefaultValue(""), 
        Origin("AUTOSAR_ECUC"), 
        LowerMultiplicity("0"), 
        UpperMultiplicity("1"), 
        DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiMaxJob"), 
        MinValue("0"), 
        MaxValue("65535"), 
        SymbolicNameValue(false), 
        ParameterType(EnumParameterType.Integer), 
        PropertyType(EnumPropertyType.NativeParameter)]
        public long? SpiMaxJob
        {
            get
            {
                return _SpiMaxJob.GetValue();
            }
            set
            {
                _SpiMaxJob.SetValue(value);
            }
        }

        [Category("SpiDriver"), 
        Description("Total number of Sequences configured."), 
        DefaultValue(""), 
        Origin("AUTOSAR_ECUC"), 
        LowerMultiplicity("0"), 
        UpperMultiplicity("1"), 
        DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiMaxSequence"), 
        MinValue("0"), 
        MaxValue("255"), 
        SymbolicNameValue(false), 
        ParameterType(EnumParameterType.Integer), 
        PropertyType(EnumPropertyType.NativeParameter)]
        public long? SpiMaxSequence
        {
            get
            {
                return _SpiMaxSequence.GetValue();
            }
            set
            {
                _SpiMaxSequence.SetValue(value);
            }
        }

        [Category("SpiChannel"), 
        Description("All data needed to configure one SPI-channel"), 
        UUID("DSECUC:e1b6a58a-28ec-4b6f-967a-b1a7e7351c3f"), 
        ShortName("SpiChannel"), 
        LowerMultiplicity("1"), 
        UpperMultiplicity(""), 
        DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiChannel"), 
        PropertyType(EnumPropertyType.Container), 
        Browsable(false)]
        public IContainers<ISpiChannel> SpiChannel
        {
            get
            {
                return _SpiChannel;
            }
        }

        [Category("SpiExternalDevice"), 
        Description("The communication settings of an external device. Closely linked to SpiJob."), 
        UUID("DSECUC:9ee6b0f8-43f3-4ecd-adcf-fe406463632c"), 
        ShortName("SpiExternalDevice"), 
        LowerMultiplicity("1"), 
        UpperMultiplicity(""), 
        DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice"), 
        PropertyType(EnumPropertyType.Container), 
        Browsable(false)]
        public IContainers<ISpiExternalDevice> SpiExternalDevice
        {
            get
            {
                return _SpiExternalDevice;
            }
        }

        [Category("SpiJob"), 
        Description("All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done."), 
        UUID("DSECUC:c0375bb5-a44c-4e49-9c1f-9fe3e85ad5cd"), 
        ShortName("SpiJob"), 
        LowerMultiplicity("1"), 
        UpperMultiplicity(""), 
        DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob"), 
        PropertyType(EnumPropertyType.Container), 
        Browsable(false)]
        public IContainers<ISpiJob> SpiJob
        {
            get
            {
                return _SpiJob;
            }
        }

        [Category("SpiSequence"), 
        Description("All data needed to configure one SPI-sequence"), 
        UUID("DSECUC:29435041-8afd-4bec-b773-0e300b570fa8"), 
        ShortName("SpiSequence"), 
        LowerMultiplicity("1"), 
        UpperMultiplicity(""), 
        DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiSequence"), 
        PropertyType(EnumPropertyType.Container), 
        Browsable(false)]
        public IContainers<ISpiSequence> SpiSequence
        {
            get
            {
                return _SpiSequence;
            }
        }

        private void _init()
        {
            _SpiMaxChannel = new Parameter<long?>(this, nameof(SpiMaxChannel));
            _SpiMaxJob = new Parameter<long?>(this, nameof(SpiMaxJob));
            _SpiMaxSequence = new Parameter<long?>(this, nameof(SpiMaxSequence));
            _SpiChannel = new Containers<SpiChannel, ISpiChannel>(this, false);
            _SpiExternalDevice = new Containers<SpiExternalDevice, ISpiExternalDevice>(this, false);
            _SpiJob = new Containers<SpiJob, ISpiJob>(this, false);
            _SpiSequence = new Containers<SpiSequence, ISpiSequence>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static readonly ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
                new ContainerPropertyInformation(nameof(SpiMaxChannel), EnumPropertyType.NativeParameter, new List<string>
                {
                    "/torneTec_Sim/Spi/SpiDriver/SpiMaxChannel"
                }),
                new ContainerPropertyInformation(nameof(SpiMaxJob), EnumPropertyType.NativeParameter, new List<string>
                {
                    "/torneTec_Sim/Spi/SpiDriver/SpiMaxJob"
                }),
                new ContainerPropertyInformation(nameof(SpiMaxSequence), EnumPropertyType.NativeParameter, new List<string>
                {
                    "/torneTec_Sim/Spi/SpiDriver/SpiMaxSequence"
                }),
                new ContainerPropertyInformation(nameof(SpiChannel), EnumPropertyType.Container, new List<string>
                {
                    "/torneTec_Sim/Spi/SpiDriver/SpiChannel"
                }),
                new ContainerPropertyInformation(nameof(SpiExternalDevice), EnumPropertyType.Container, new List<string>
                {
                    "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice"
                }),
                new ContainerPropertyInformation(nameof(SpiJob), EnumPropertyType.Container, new List<string>
                {
                    "/torneTec_Sim/Spi/SpiDriver/SpiJob"
                }),
                new ContainerPropertyInformation(nameof(SpiSequence), EnumPropertyType.Container, new List<string>
                {
                    "/torneTec_Sim/Spi/SpiDriver/SpiSequence"
                })
        };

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
    }
}

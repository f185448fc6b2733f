using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
#pragma warning disable 1591

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiDriver")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Spi module.")]
    [UUID("DSECUC:bcc02135-bb86-41c7-a7c6-af0b94e677a6")]
    [ShortName("SpiDriver")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class SpiDriver : ContainerBase, ISpiDriver
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiMaxChannel", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiMaxChannel"}),
                new ContainerPropertyInformation("SpiMaxJob", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiMaxJob"}),
                new ContainerPropertyInformation("SpiMaxSequence", EnumPropertyType.Parameter, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiMaxSequence"}),
                new ContainerPropertyInformation("SpiChannel", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiChannel"}),
                new ContainerPropertyInformation("SpiExternalDevice", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice"}),
                new ContainerPropertyInformation("SpiJob", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiJob"}),
                new ContainerPropertyInformation("SpiSequence", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiSequence"}),
                new ContainerPropertyInformation("SpiIntervention", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/Spi/SpiDriver/SpiIntervention"})};
        private Parameter<Nullable<Int64>> _SpiMaxChannel;
        private Parameter<Nullable<Int64>> _SpiMaxJob;
        private Parameter<Nullable<Int64>> _SpiMaxSequence;
        private Containers<SpiChannel, ISpiChannel> _SpiChannel;
        private Containers<SpiExternalDevice, ISpiExternalDevice> _SpiExternalDevice;
        private Containers<SpiJob, ISpiJob> _SpiJob;
        private Containers<SpiSequence, ISpiSequence> _SpiSequence;
        private Containers<SpiIntervention, ISpiIntervention> _SpiIntervention;

        public SpiDriver()
        {
            this._init();
        }

        public SpiDriver(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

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
        [PropertyType(EnumPropertyType.Parameter)]
        public Nullable<Int64> SpiMaxChannel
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
        [PropertyType(EnumPropertyType.Parameter)]
        public Nullable<Int64> SpiMaxJob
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
        [PropertyType(EnumPropertyType.Parameter)]
        public Nullable<Int64> SpiMaxSequence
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

        [Category("SpiIntervention")]
        [Description("All data needed to configure Spi Intervention")]
        [UUID("")]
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
            this._SpiMaxChannel = new Parameter<Nullable<Int64>>(this, "SpiMaxChannel");
            this._SpiMaxJob = new Parameter<Nullable<Int64>>(this, "SpiMaxJob");
            this._SpiMaxSequence = new Parameter<Nullable<Int64>>(this, "SpiMaxSequence");
            this._SpiChannel = new Containers<SpiChannel, ISpiChannel>(this, false);
            this._SpiExternalDevice = new Containers<SpiExternalDevice, ISpiExternalDevice>(this, false);
            this._SpiJob = new Containers<SpiJob, ISpiJob>(this, false);
            this._SpiSequence = new Containers<SpiSequence, ISpiSequence>(this, false);
            this._SpiIntervention = new Containers<SpiIntervention, ISpiIntervention>(this, false);

        }

        #region IModulePart

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return SpiDriver.propertyInformation;
        }

        #endregion

        #region IModuleContainer Members

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        Boolean IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }

        string IModuleContainer.Description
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
#pragma warning restore 1591
}

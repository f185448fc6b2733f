using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR Spi module.
    /// </summary>
    [UUID( "DSECUC:bcc02135-bb86-41c7-a7c6-af0b94e677a6" )]
    [ShortName( @"SpiDriver" )]
    [LowerMultiplicity( @"1" )]
    [UpperMultiplicity( @"1" )]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiDriver")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Spi module.")]
    [Browsable( false )]
    [ContainerType( EnumContainerType.ParamConfContainer )]
    public class SpiDriver: ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiDriver
    {
        private Parameter<long?> _SpiMaxChannel;

        private Parameter<long?> _SpiMaxJob;

        private Parameter<long?> _SpiMaxSequence;

        private Containers<SpiChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiChannel> _SpiChannel;

        private Containers<SpiExternalDevice, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiExternalDevice> _SpiExternalDevice;

        private Containers<SpiJob, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiJob> _SpiJob;

        private Containers<SpiSequence, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiSequence> _SpiSequence;

        private Containers<SpiIntervention, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiIntervention> _SpiIntervention;

        public SpiDriver()
        {
            this._init( );
        }

        public SpiDriver(IContainerHome parent, string name) : base( parent, name)
        {
            this._init( );
        }

        /// <summary>
        /// This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.
        /// </summary>
        [LowerMultiplicity( @"0" )]
        [UpperMultiplicity( @"1" )]
        [DefaultValue("")]
        [Origin( @"AUTOSAR_ECUC" )]
        [DefinitionRef( "/torneTec_Sim/Spi/SpiDriver/SpiMaxChannel" )]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType( EnumParameterType.Integer )]
        [PropertyType( EnumPropertyType.Value )]
        [Category("SpiDriver")]
        [Description("This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.")]
        public long? SpiMaxChannel
        {
            get
            {
                  return this._SpiMaxChannel.GetValue( );
            }
            set
            {
                 this._SpiMaxChannel.SetValue( value);
            }
        }

        /// <summary>
        /// Total number of Jobs configured.
        /// </summary>
        [LowerMultiplicity( @"0" )]
        [UpperMultiplicity( @"1" )]
        [DefaultValue("")]
        [Origin( @"AUTOSAR_ECUC" )]
        [DefinitionRef( "/torneTec_Sim/Spi/SpiDriver/SpiMaxJob" )]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType( EnumParameterType.Integer )]
        [PropertyType( EnumPropertyType.Value )]
        [Category("SpiDriver")]
        [Description("Total number of Jobs configured.")]
        public long? SpiMaxJob
        {
            get
            {
                  return this._SpiMaxJob.GetValue( );
            }
            set
            {
                 this._SpiMaxJob.SetValue( value);
            }
        }

        /// <summary>
        /// Total number of Sequences configured.
        /// </summary>
        [LowerMultiplicity( @"0" )]
        [UpperMultiplicity( @"1" )]
        [DefaultValue("")]
        [Origin( @"AUTOSAR_ECUC" )]
        [DefinitionRef( "/torneTec_Sim/Spi/SpiDriver/SpiMaxSequence" )]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType( EnumParameterType.Integer )]
        [PropertyType( EnumPropertyType.Value )]
        [Category("SpiDriver")]
        [Description("Total number of Sequences configured.")]
        public long? SpiMaxSequence
        {
            get
            {
                  return this._SpiMaxSequence.GetValue( );
            }
            set
            {
                 this._SpiMaxSequence.SetValue( value);
            }
        }

        /// <summary>
        /// All data needed to configure one SPI-channel
        /// </summary>
        [UUID( "DSECUC:e1b6a58a-28ec-4b6f-967a-b1a7e7351c3f" )]
        [ShortName( @"SpiChannel" )]
        [LowerMultiplicity( @"1" )]
        [UpperMultiplicity( @"" )]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiChannel")]
        [PropertyType( EnumPropertyType.Children )]
        [Category("SpiChannel")]
        [Description("All data needed to configure one SPI-channel")]
        [Browsable( false )]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiChannel> SpiChannel => this._SpiChannel;

        /// <summary>
        /// The communication settings of an external device. Closely linked to SpiJob.
        /// </summary>
        [UUID( "DSECUC:9ee6b0f8-43f3-4ecd-adcf-fe406463632c" )]
        [ShortName( @"SpiExternalDevice" )]
        [LowerMultiplicity( @"1" )]
        [UpperMultiplicity( @"" )]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice")]
        [PropertyType( EnumPropertyType.Children )]
        [Category("SpiExternalDevice")]
        [Description("The communication settings of an external device. Closely linked to SpiJob.")]
        [Browsable( false )]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiExternalDevice> SpiExternalDevice => this._SpiExternalDevice;

        /// <summary>
        /// All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.
        /// </summary>
        [UUID( "DSECUC:c0375bb5-a44c-4e49-9c1f-9fe3e85ad5cd" )]
        [ShortName( @"SpiJob" )]
        [LowerMultiplicity( @"1" )]
        [UpperMultiplicity( @"" )]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob")]
        [PropertyType( EnumPropertyType.Children )]
        [Category("SpiJob")]
        [Description("All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.")]
        [Browsable( false )]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiJob> SpiJob => this._SpiJob;

        /// <summary>
        /// All data needed to configure one SPI-sequence
        /// </summary>
        [UUID( "DSECUC:29435041-8afd-4bec-b773-0e300b570fa8" )]
        [ShortName( @"SpiSequence" )]
        [LowerMultiplicity( @"1" )]
        [UpperMultiplicity( @"" )]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiSequence")]
        [PropertyType( EnumPropertyType.Children )]
        [Category("SpiSequence")]
        [Description("All data needed to configure one SPI-sequence")]
        [Browsable( false )]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiSequence> SpiSequence => this._SpiSequence;

        /// <summary>
        /// All data needed to configure Spi Intervention
        /// </summary>
        [UUID( "DSECUC:f2e2d677-1090-434b-a5f7-599b73ecd9b8" )]
        [ShortName( @"SpiIntervention" )]
        [LowerMultiplicity( @"1" )]
        [UpperMultiplicity( @"" )]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiIntervention")]
        [PropertyType( EnumPropertyType.Children )]
        [Category("SpiIntervention")]
        [Description("All data needed to configure Spi Intervention")]
        [Browsable( false )]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiIntervention> SpiIntervention => this._SpiIntervention;

        private void _init()
        {
             this._SpiMaxChannel = new Parameter<long?>( this, "SpiMaxChannel");
             this._SpiMaxJob = new Parameter<long?>( this, "SpiMaxJob");
             this._SpiMaxSequence = new Parameter<long?>( this, "SpiMaxSequence");
             this._SpiChannel = new Containers<SpiChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiChannel>( this, false);
             this._SpiExternalDevice = new Containers<SpiExternalDevice, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiExternalDevice>( this, false);
             this._SpiJob = new Containers<SpiJob, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiJob>( this, false);
             this._SpiSequence = new Containers<SpiSequence, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiSequence>( this, false);
             this._SpiIntervention = new Containers<SpiIntervention, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiIntervention>( this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
             return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation( "SpiMaxChannel", EnumPropertyType.Value, new [] { "/torneTec_Sim/Spi/SpiDriver/SpiMaxChannel" } ),
            new ContainerPropertyInformation( "SpiMaxJob", EnumPropertyType.Value, new [] { "/torneTec_Sim/Spi/SpiDriver/SpiMaxJob" } ),
            new ContainerPropertyInformation( "SpiMaxSequence", EnumPropertyType.Value, new [] { "/torneTec_Sim/Spi/SpiDriver/SpiMaxSequence" } ),
            new ContainerPropertyInformation( "SpiChannel", EnumPropertyType.Children, new [] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel" } ),
            new ContainerPropertyInformation( "SpiExternalDevice", EnumPropertyType.Children, new [] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice" } ),
            new ContainerPropertyInformation( "SpiJob", EnumPropertyType.Children, new [] { "/torneTec_Sim/Spi/SpiDriver/SpiJob" } ),
            new ContainerPropertyInformation( "SpiSequence", EnumPropertyType.Children, new [] { "/torneTec_Sim/Spi/SpiDriver/SpiSequence" } ),
            new ContainerPropertyInformation( "SpiIntervention", EnumPropertyType.Children, new [] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention" } )
        };

        #region IModuleContainer Members

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            ((ContainerBase)this).SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
             return ((ContainerBase)this).CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
             get {  return ((ContainerBase)this).DefinitionReference; }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
             get {  return ((ContainerBase)this).Description; }
             set {  ((ContainerBase)this).Description = value; }
        }

        #endregion
    }
}

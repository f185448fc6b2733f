namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    using global::torneTec.CmnEcuConfigBaseServices;
    
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>References to SPI channels and their order within the Job.</summary>
    [Category("SpiChannelList")]
    [Description("References to SPI channels and their order within the Job.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
    [ShortName("SpiChannelList")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.GenericContainer)]
    public class SpiChannelList : ContainerBase, ISpiChannelList
    {
        private Parameter<long> _SpiChannelIndex;
        private Parameter<string> _SpiChannelAssignment;

        public SpiChannelList()
        {
            this._init();
        }

        public SpiChannelList(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>This parameter specifies the order of Channels within the Job.</summary>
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
        [PropertyType(EnumPropertyType.Parameter)]
        public long SpiChannelIndex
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

        /// <summary>A job reference to a SPI channel.</summary>
        [Category("SpiChannelList")]
        [Description("A job reference to a SPI channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiChannelAssignment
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

        private void _init()
        {
            this._SpiChannelIndex = new Parameter<long>(this, "SpiChannelIndex");
            this._SpiChannelAssignment = new Parameter<string>(this, "SpiChannelAssignment");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiChannelIndex", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelIndex"}),
                new ContainerPropertyInformation("SpiChannelAssignment", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment"})};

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

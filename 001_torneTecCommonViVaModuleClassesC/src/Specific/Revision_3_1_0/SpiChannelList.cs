using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    /// <summary>
    /// References to SPI channels and their order within the Job.
    /// [GeneratorVersion: 25.2.0.523]
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ShortName("SpiChannelList")]
    [Category("SpiChannelList")]
    [UUID("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
    [Description("References to SPI channels and their order within the Job.")]
    [UpperMultiplicity("")]
    [LowerMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.@default)]
    public class SpiChannelList : ContainerBase
    , global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiChannelList

    {
        // Implements the containers and parameters of a container.


        private Parameter<long> _SpiChannelIndex;
        private Parameter<string> _SpiChannelAssignment;

        /// <summary>
        /// Initializes a new instance of the <see cref="SpiChannelList"/> class.
        /// </summary>
        public SpiChannelList()
        {
            this._init();

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpiChannelList"/> class with the specified parent and name.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name of the new container.</param>
        public SpiChannelList(IContainerHome parent, string name)
        : base(parent, name)
        {
            this._init();

        }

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
        [ParameterType(EnumParameterType.INTEGER_PARAM)]
        [PropertyType(EnumPropertyType.parameter)]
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

        [Category("SpiChannelList")]
        [Description("A job reference to a SPI channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment")]
        [ParameterType(EnumParameterType.REFERENCE_PARAM)]
        [PropertyType(EnumPropertyType.reference)]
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



        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("SpiChannelIndex", EnumPropertyType.parameter,
                        new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelIndex"}),
            new ContainerPropertyInformation("SpiChannelAssignment", EnumPropertyType.reference,
                        new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment"}),
        };

#region Explicit interface members

        /// <summary>
        /// Sets the name and updates the reference of the container.
        /// </summary>
        /// <param name="name">The name of the module container.</param>
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }


        /// <summary>
        /// This method checks if the given name string can be used as the name of the container, e.g.OD shortname, grouping, multiple configuration restrictions.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>
        ///   <c>true</c> if the specified name is allowed; otherwise, <c>false</c>.
        /// </returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        /// <summary>
        /// Gets the definition reference of this shortname tag in the corresponding XDM, e.g. "DaVinciConfiguration/COM/RxPdu"
        /// </summary>
        /// <value>
        /// The container definition reference.
        /// </value>
        string IModuleContainer.DefinitionReference
        {
            get { return this.DefinitionReference; }
        }

        /// <summary>
        /// This property returns the description text given in the OD
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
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
}

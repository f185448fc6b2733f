using System;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    /// <summary>
    /// All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.
    /// [GeneratorVersion: 25.2.0.523]
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ShortName("SpiJob")]
    [Category("SpiJob")]
    [UUID("DSECUC:c0375bb5-a44c-4e49-9c1f-9fe3e85ad5cd")]
    [Description("All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.")]
    [UpperMultiplicity("")]
    [LowerMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.@default)]
    public class SpiJob : ContainerBase
    , global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiJob

    {
        // Implements the containers and parameters of a container.


        private Parameter<Nullable<EnumSpiHwUnitSynchronous>> _SpiHwUnitSynchronous;
        private Parameter<string> _SpiJobEndNotification;
        private Parameter<long> _SpiJobId;
        private Parameter<long> _SpiJobPriority;
        private Parameter<string> _SpiDeviceAssignment;
        private Containers<SpiChannelList, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiChannelList> _SpiChannelList;

        /// <summary>
        /// Initializes a new instance of the <see cref="SpiJob"/> class.
        /// </summary>
        public SpiJob()
        {
            this._init();

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpiJob"/> class with the specified parent and name.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name of the new container.</param>
        public SpiJob(IContainerHome parent, string name)
        : base(parent, name)
        {
            this._init();

        }

        [Category("SpiJob")]
        [Description("If SpiHwUnitSynchronous is set to SYNCHRONOUS, the SpiJob uses its containing SpiDriver in a synchronous manner. If it is set to ASYNCHRONOUS, it uses the driver in an asynchronous way. If the parameter is not set, the SpiChannel uses the driver also in an asynchronous way.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION_PARAM)]
        [PropertyType(EnumPropertyType.parameter)]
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
        [ParameterType(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.parameter)]
        public string SpiJobEndNotification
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
        [ParameterType(EnumParameterType.INTEGER_PARAM)]
        [PropertyType(EnumPropertyType.parameter)]
        public long SpiJobId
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
        [ParameterType(EnumParameterType.INTEGER_PARAM)]
        [PropertyType(EnumPropertyType.parameter)]
        public long SpiJobPriority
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
        [ParameterType(EnumParameterType.REFERENCE_PARAM)]
        [PropertyType(EnumPropertyType.reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiExternalDevice", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiDeviceAssignment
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


        /// <summary>
        /// References to SPI channels and their order within the Job.
        /// </summary>
        [Category("SpiChannelList")]
        [Description("References to SPI channels and their order within the Job.")]
        [UUID("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
        [Browsable(false)]
        [ShortName("SpiChannelList")]
        [UpperMultiplicity("")]
        [LowerMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
        [PropertyType(EnumPropertyType.containers)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiChannelList> SpiChannelList
        {
            get { return this._SpiChannelList; }
        }


        private void _init()
        {

            this._SpiHwUnitSynchronous = new Parameter<Nullable<EnumSpiHwUnitSynchronous>>(this, "SpiHwUnitSynchronous");
            this._SpiJobEndNotification = new Parameter<string>(this, "SpiJobEndNotification");
            this._SpiJobId = new Parameter<long>(this, "SpiJobId");
            this._SpiJobPriority = new Parameter<long>(this, "SpiJobPriority");
            this._SpiDeviceAssignment = new Parameter<string>(this, "SpiDeviceAssignment");
            this._SpiChannelList = new Containers<SpiChannelList, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.ISpiChannelList>(this, false);

        }



        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("SpiHwUnitSynchronous", EnumPropertyType.parameter,
                        new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous"}),
            new ContainerPropertyInformation("SpiJobEndNotification", EnumPropertyType.parameter,
                        new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification"}),
            new ContainerPropertyInformation("SpiJobId", EnumPropertyType.parameter,
                        new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobId"}),
            new ContainerPropertyInformation("SpiJobPriority", EnumPropertyType.parameter,
                        new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobPriority"}),
            new ContainerPropertyInformation("SpiDeviceAssignment", EnumPropertyType.reference,
                        new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment"}),
            new ContainerPropertyInformation("SpiChannelList", EnumPropertyType.containers,
                        new string[] {@"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList"}),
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

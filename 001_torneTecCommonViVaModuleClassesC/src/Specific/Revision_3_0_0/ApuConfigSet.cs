namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary>
    /// <see cref="ApuConfigSetContainer"/>
    /// </summary>
    [Category("ApuConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the TORNETEC Apu module.")]
    [UUIDAttribute("DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418")]
    [ShortName("ApuConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.DIAGNOSTIC_MODULE)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class ApuConfigSet : ContainerBase, IApuConfigSet
    {
        private Containers<ApuPhysicalChannel, IApuPhysicalChannel> _ApuPhysicalChannel;
        private Containers<ApuVirtualChannel, IApuVirtualChannel> _ApuVirtualChannel;
        private Containers<ApuScheduleTable, IApuScheduleTable> _ApuScheduleTable;
        private Containers<ApuEnableSignal, IApuEnableSignal> _ApuEnableSignal;

        /// <summary>
        /// Create a new instance of <see cref="ApuConfigSet"/>.
        /// Preferably don't use this but parameterised constructor
        /// </summary>
        public ApuConfigSet()
            : base()
        {
            this._init();
        }

        /// <summary>
        /// Create a new instance of <see cref="ApuConfigSet"/>
        /// <param name="parent">The container parent for this container.</param>
        /// <param name="name">The short name of this <see cref="ContainerBase"/> container.</param>
        /// </summary>
        public ApuConfigSet(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Sub container of the Apu module.
        /// 
        /// An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container
        /// </summary>
        [Category("ApuPhysicalChannel")]
        [Description("An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container ")]
        [UUIDAttribute("DSECUC:4b6fea0b-d54f-4b09-a98c-89a4667b4d14")]
        [ShortName("ApuPhysicalChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IContainers<IApuPhysicalChannel> ApuPhysicalChannel
        {
            get
            {
                return this._ApuPhysicalChannel;
            }
        }

        /// <summary>
        /// Sub container of the Apu module.
        /// 
        /// An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.
        /// The virtual channel's angle is calculated using a configured scaling factor and a input angular drift
        /// </summary>
        [Category("ApuVirtualChannel")]
        [Description("\r\n                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.\r\n                                            The virtual channel's angle is calculated using a configured scaling factor and a input angular drift\r\n                                        ")]
        [UUIDAttribute("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
        [ShortName("ApuVirtualChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IContainers<IApuVirtualChannel> ApuVirtualChannel
        {
            get
            {
                return this._ApuVirtualChannel;
            }
        }

        /// <summary>
        /// Sub container of the Apu module.
        /// 
        /// An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls.
        /// </summary>
        [Category("ApuScheduleTable")]
        [Description("An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. ")]
        [UUIDAttribute("DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01")]
        [ShortName("ApuScheduleTable")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IContainers<IApuScheduleTable> ApuScheduleTable
        {
            get
            {
                return this._ApuScheduleTable;
            }
        }

        /// <summary>
        /// Sub container of the Apu module.
        /// 
        /// An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean)
        /// </summary>
        [Category("ApuEnableSignal")]
        [Description("An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) ")]
        [UUIDAttribute("DSECUC:49e31021-e779-4188-a756-3fccc145672e")]
        [ShortName("ApuEnableSignal")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IContainers<IApuEnableSignal> ApuEnableSignal
        {
            get
            {
                return this._ApuEnableSignal;
            }
        }

        private void _init()
        {
            this._ApuPhysicalChannel = new Containers<ApuPhysicalChannel, IApuPhysicalChannel>(this, false);
            this._ApuVirtualChannel = new Containers<ApuVirtualChannel, IApuVirtualChannel>(this, false);
            this._ApuScheduleTable = new Containers<ApuScheduleTable, IApuScheduleTable>(this, false);
            this._ApuEnableSignal = new Containers<ApuEnableSignal, IApuEnableSignal>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new[]
        {
            new ContainerPropertyInformation("ApuPhysicalChannel", EnumPropertyType.CONTAINER, new[] {"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel"}),
            new ContainerPropertyInformation("ApuVirtualChannel", EnumPropertyType.CONTAINER, new[] {"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel"}),
            new ContainerPropertyInformation("ApuScheduleTable", EnumPropertyType.CONTAINER, new[] {"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable"}),
            new ContainerPropertyInformation("ApuEnableSignal", EnumPropertyType.CONTAINER, new[] {"/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal"})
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

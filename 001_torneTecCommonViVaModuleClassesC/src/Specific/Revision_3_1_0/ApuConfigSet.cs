namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    using System.CodeDom.Compiler;

    ///<summary>
    ///This container contains the configuration parameters and sub containers of the TORNETEC Apu module.
    ///</summary>
    ///<remarks>
    ///    Type: Container
    ///    Version: 3.1.0
    ///    DefinitionRef: /torneTec_Sim/Apu/ApuConfigSet
    ///    LowerMultiplicity: 1
    ///    UpperMultiplicity: 1
    ///</remarks>
    [UUID("DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418")]
    [ShortName("ApuConfigSet")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet")]
    [Category("ApuConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the TORNETEC Apu module.")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.None)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class ApuConfigSet : ContainerBase, IApuConfigSet
    {
        #region private fields

        private Containers<ApuPhysicalChannel, IApuPhysicalChannel> _ApuPhysicalChannel;
        private Containers<ApuVirtualChannel, IApuVirtualChannel> _ApuVirtualChannel;
        private Containers<ApuScheduleTable, IApuScheduleTable> _ApuScheduleTable;
        private Containers<ApuEnableSignal, IApuEnableSignal> _ApuEnableSignal;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for a new instance of a ApuConfigSet container. </summary>
        public ApuConfigSet() 
        {
            _init();
        }

        /// <summary>
        /// Constructor for an existing instance of a ApuConfigSet container.</summary>
        /// <param name="parent">The parent container instance.</param>
        /// <param name="name">Short name of this instance</param>
        public ApuConfigSet(IContainerHome parent, string name) : base(parent, name) 
        {
            _init();
        }

        #endregion

        /// <summary>
        /// An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container 
        /// </summary>
        /// <remarks>
        ///    Type: Container
        ///    Version: 3.1.0
        ///    DefinitionRef: /torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel
        ///    LowerMultiplicity: 0
        /// </remarks>
        [UUID("DSECUC:4b6fea0b-d54f-4b09-a98c-89a4667b4d14")]
        [ShortName("ApuPhysicalChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel")]
        [Category("ApuPhysicalChannel")]
        [Description("An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container ")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IApuPhysicalChannel> ApuPhysicalChannel 
        {
            get { return _ApuPhysicalChannel; }
        }
        /// <summary>
        /// An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.
        /// The virtual channel's angle is calculated using a configured scaling factor and a input angular drift
        /// </summary>
        /// <remarks>
        ///    Type: Container
        ///    Version: 3.1.0
        ///    DefinitionRef: /torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel
        ///    LowerMultiplicity: 0
        /// </remarks>
        [UUID("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
        [ShortName("ApuVirtualChannel")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
        [Category("ApuVirtualChannel")]
        [Description("\r\n                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.\r\n                                            The virtual channel's angle is calculated using a configured scaling factor and a input angular drift\r\n                                        ")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IApuVirtualChannel> ApuVirtualChannel 
        {
            get { return _ApuVirtualChannel; }
        }
        /// <summary>
        /// An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. 
        /// </summary>
        /// <remarks>
        ///    Type: Container
        ///    Version: 3.1.0
        ///    DefinitionRef: /torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable
        ///    LowerMultiplicity: 0
        /// </remarks>
        [UUID("DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01")]
        [ShortName("ApuScheduleTable")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable")]
        [Category("ApuScheduleTable")]
        [Description("An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. ")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IApuScheduleTable> ApuScheduleTable 
        {
            get { return _ApuScheduleTable; }
        }
        /// <summary>
        /// An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) 
        /// </summary>
        /// <remarks>
        ///    Type: Container
        ///    Version: 3.1.0
        ///    DefinitionRef: /torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal
        ///    LowerMultiplicity: 0
        /// </remarks>
        [UUID("DSECUC:49e31021-e779-4188-a756-3fccc145672e")]
        [ShortName("ApuEnableSignal")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal")]
        [Category("ApuEnableSignal")]
        [Description("An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) ")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IApuEnableSignal> ApuEnableSignal 
        {
            get { return _ApuEnableSignal; }
        }


        private void _init()
        {
            _ApuPhysicalChannel = new Containers<ApuPhysicalChannel, IApuPhysicalChannel>(this, false);
            _ApuVirtualChannel = new Containers<ApuVirtualChannel, IApuVirtualChannel>(this, false);
            _ApuScheduleTable = new Containers<ApuScheduleTable, IApuScheduleTable>(this, false);
            _ApuEnableSignal = new Containers<ApuEnableSignal, IApuEnableSignal>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation( "ApuPhysicalChannel", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel" } ),
            new ContainerPropertyInformation( "ApuVirtualChannel", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel" } ),
            new ContainerPropertyInformation( "ApuScheduleTable", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable" } ),
            new ContainerPropertyInformation( "ApuEnableSignal", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal" } )
        };

        #region IApuConfigSet Members

        /// <summary>
        /// Sets name of container and corrects container identifier accordingly
        /// </summary>
        /// <param name="name">The new name</param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Tries to set name of container and returns if container can be renamed with checked value
        /// </summary>
        /// <param name="name">The new name</param>
        /// <returns>True if name was accepted, otherwise False</returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        #endregion

        /// <summary>
        /// Returns the definition reference (full path)
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// Returns or provides the description of container
        /// </summary>
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

    }
}

using System.ComponentModel;
using CECBS = torneTec.CmnEcuConfigBaseServices;
using Intfs = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using static torneTec.CmnEcuConfigBaseServices.EnumContainerType;
using static torneTec.CmnEcuConfigBaseServices.EnumPropertyType;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    ///<summary>
    ///This container contains the configuration parameters and sub containers of the TORNETEC Apu module.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(0)]
    [Category(@"ApuConfigSet")]
    [System.ComponentModel.Description(@"This container contains the configuration parameters and sub containers of the TORNETEC Apu module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"ApuConfigSet")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet")]
    [System.ComponentModel.Browsable(false)]
    public class ApuConfigSet : CECBS.ContainerBase, Intfs.IApuConfigSet
    {
        ///<summary>
        ///Constructor of class ApuConfigSet
        ///</summary>
        public ApuConfigSet()
        {
            // Both constructors must call _init so the four collections exist whichever
            // constructor is used. The base constructor runs before this body, so base code
            // running during construction still sees the collections as null.
            _init();
        }
        ///<summary>
        ///Constructor of class ApuConfigSet with parameters
        ///</summary>
        public ApuConfigSet(CECBS.IContainerHome parent, string name) : base(parent, name)
        {
            // The parent and name are handed to the base before _init runs. Each instance still
            // gets its own collections, the same as with the parameterless constructor.
            _init();
        }
        /// <summary>
        /// This container contains the available physical Apu Channels (physical channel = connected to a hardware component)
        ///</summary>
        [Category(@"ApuPhysicalChannel")]
        [System.ComponentModel.Description(@"An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container ")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:4b6fea0b-d54f-4b09-a98c-89a4667b4d14")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"ApuPhysicalChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumContainers)]
        [System.ComponentModel.Browsable(false)]
        public CECBS.IContainers<Intfs.IApuPhysicalChannel> ApuPhysicalChannel
        {
            // There is no setter, so a caller cannot replace the collection object after
            // construction, only work with the one created in _init. Lower multiplicity is 0, so
            // an empty collection is a valid configuration.
            get
            {
                // The concrete Containers field is returned through its IContainers interface, so
                // callers see only the interface element type.
                return _ApuPhysicalChannel;
            }
        }     
        /// <summary>
        /// This container contains the available virtual Apu Channels (virtual channel = calculated rpm from a physical channel)
        ///</summary>
        [Category(@"ApuVirtualChannel")]
        [System.ComponentModel.Description(@"
                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.
                                            The virtual channel's angle is calculated using a configured scaling factor and a input angular drift
                                        ")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"ApuVirtualChannel")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumContainers)]
        [System.ComponentModel.Browsable(false)]
        public CECBS.IContainers<Intfs.IApuVirtualChannel> ApuVirtualChannel
        {
            // Same rule as ApuPhysicalChannel: the collection is fixed after construction and may
            // be empty.
            get
            {
                return _ApuVirtualChannel;
            }
        }     
        /// <summary>
        /// This container contains the available Schedule Tables which describe events relative to a physical channel
        ///</summary>
        [Category(@"ApuScheduleTable")]
        [System.ComponentModel.Description(@"An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. ")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"ApuScheduleTable")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumContainers)]
        [System.ComponentModel.Browsable(false)]
        public CECBS.IContainers<Intfs.IApuScheduleTable> ApuScheduleTable
        {
            // Same rule as the channel collections: the collection is fixed after construction and
            // zero tables is allowed.
            get
            {
                return _ApuScheduleTable;
            }
        }     
        /// <summary>
        /// This container contains signal enables that enable or disable the associated schedule table 
        /// (enable signal = a boolean value received through VPU ports enabling/disabling a ScheduleTable)
        ///</summary>
        [Category(@"ApuEnableSignal")]
        [System.ComponentModel.Description(@"An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) ")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute(@"DSECUC:49e31021-e779-4188-a756-3fccc145672e")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute(@"ApuEnableSignal")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute(@"0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute(@"")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumContainers)]
        [System.ComponentModel.Browsable(false)]
        public CECBS.IContainers<Intfs.IApuEnableSignal> ApuEnableSignal
        {
            // Same rule as the other collections: the collection is fixed after construction and
            // may be empty.
            get
            {
                return _ApuEnableSignal;
            }
        }     
        /// <summary>
        /// Creates the sub container collections.
        ///</summary>
        void _init()
        { 
            // Each collection is created with this container as its first argument, which ties it
            // to this instance rather than sharing it. The first type argument is the concrete
            // class it holds and the second is the interface exposed by the property.
            _ApuPhysicalChannel = new CECBS.Containers<ApuPhysicalChannel, Intfs.IApuPhysicalChannel>(this,false);
            _ApuVirtualChannel = new CECBS.Containers<ApuVirtualChannel, Intfs.IApuVirtualChannel>(this,false);
            _ApuScheduleTable = new CECBS.Containers<ApuScheduleTable, Intfs.IApuScheduleTable>(this,false);
            _ApuEnableSignal = new CECBS.Containers<ApuEnableSignal, Intfs.IApuEnableSignal>(this,false);
        }  
        /// <summary>
        /// GetPropertyInformation
        ///</summary>
        public override System.Collections.Generic.IEnumerable<CECBS.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Every instance returns the same static array, because the four sub-container
            // properties do not differ between instances.
            return propertyInformation;
        }
        /// <summary>
        /// There is one entry per public collection property, in declaration order. The name
        /// strings must match the property names, and each path must match that property's
        /// DefinitionRefAttribute. When a property is added, renamed or removed, update this list
        /// as well, or the list and the class will disagree.
        /// </summary>
        private static CECBS.ContainerPropertyInformation[] propertyInformation = new CECBS.ContainerPropertyInformation[]
        {
            new CECBS.ContainerPropertyInformation(@"ApuPhysicalChannel", EnumContainers, new []{@"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel"}),
            new CECBS.ContainerPropertyInformation(@"ApuVirtualChannel", EnumContainers, new []{@"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel"}),
            new CECBS.ContainerPropertyInformation(@"ApuScheduleTable", EnumContainers, new []{@"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable"}),
            new CECBS.ContainerPropertyInformation(@"ApuEnableSignal", EnumContainers, new []{@"/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal"}),
        };
        /// <summary>
        /// This container contains available ApuPhysicalChannel  (physical channel = connected to a hardware component)
        ///</summary>
        private CECBS.Containers<ApuPhysicalChannel, Intfs.IApuPhysicalChannel> _ApuPhysicalChannel;
        /// <summary>
        /// This container contains available ApuVirtualChannel (virtual channel = calculated rpm from a physical channel)
        ///</summary>
        private CECBS.Containers<ApuVirtualChannel, Intfs.IApuVirtualChannel> _ApuVirtualChannel;
        /// <summary>
        /// This container contains available ApuScheduleTables which describe events relative to a physical channel
        ///</summary>
        private CECBS.Containers<ApuScheduleTable, Intfs.IApuScheduleTable> _ApuScheduleTable;
        /// <summary>
        /// This container contains signal enables that enable or disable a schedule table 
        /// (enable signal = a boolean value received through VPU ports enabling/disabling a ScheduleTable)
        ///</summary>
        private CECBS.Containers<ApuEnableSignal, Intfs.IApuEnableSignal> _ApuEnableSignal;
        #region IModuleContainer interface
        /// <summary>
        /// These explicit implementations are reachable only through a CECBS.IModuleContainer
        /// reference. Each one forwards to the base member of the same name and adds no behaviour
        /// of its own.
        /// </summary>
        void CECBS.IModuleContainer.SetName( string name )
        {
            base.SetName(name);
        }
        /// <summary>
        /// This returns whatever the base check decides and adds no rule of its own.
        /// </summary>
        bool CECBS.IModuleContainer.CheckSetName( string name )
        {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// The value comes from the base class, not from the DefinitionRefAttribute on this class.
        /// </summary>
        string CECBS.IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
        /// <summary>
        /// Both get and set go straight to base.Description, so reads and writes through the
        /// interface and through the base stay in step.
        /// </summary>
        string CECBS.IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
        #endregion
    }
}

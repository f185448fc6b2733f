namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("ApuConfigSet")]
    [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters and sub containers of the TORNETEC Apu module.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuConfigSet")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.MODULE)]
    public class ApuConfigSet : ContainerBase, IApuConfigSet, IModuleContainer
    {

        private Containers<ApuPhysicalChannel, IApuPhysicalChannel> _ApuPhysicalChannel;
        private Containers<ApuVirtualChannel, IApuVirtualChannel> _ApuVirtualChannel;
        private Containers<ApuScheduleTable, IApuScheduleTable> _ApuScheduleTable;
        private Containers<ApuEnableSignal, IApuEnableSignal> _ApuEnableSignal;
    
        public ApuConfigSet(): base()
        {
            this._init();
        }

        public ApuConfigSet(IContainerHome parent, string name): base(parent, name)
        {
            this._init();
        }

        #region Containers / Propertys
        [global::System.ComponentModel.CategoryAttribute("ApuPhysicalChannel")]
        [global::System.ComponentModel.DescriptionAttribute(@"An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container ")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4b6fea0b-d54f-4b09-a98c-89a4667b4d14")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuPhysicalChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IApuPhysicalChannel> ApuPhysicalChannel
        {
            get
            {
                return this._ApuPhysicalChannel;
            }
        }

        [global::System.ComponentModel.CategoryAttribute("ApuVirtualChannel")]
        [global::System.ComponentModel.DescriptionAttribute("\r\n                                            An ApuVirtualChannel defines a rotating shaft, which is directly connected to a physical channel.\r\n                                            The virtual channel's angle is calculated using a configured scaling factor and a input angular drift\r\n                                        ")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6724b305-a555-4437-b4c3-9dc1f7a0568a")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuVirtualChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IApuVirtualChannel> ApuVirtualChannel
        {
            get
            {
                return this._ApuVirtualChannel;
            }
        }

        [global::System.ComponentModel.CategoryAttribute("ApuScheduleTable")]
        [global::System.ComponentModel.DescriptionAttribute(@"An ApuScheduleTable defines events to be triggered at specific angles. Theses events take the form of function calls. ")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bbba36e9-a3c4-4d06-8b5d-f8b81991ce01")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuScheduleTable")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IApuScheduleTable> ApuScheduleTable
        {
            get
            {
                return this._ApuScheduleTable;
            }
        }

        [global::System.ComponentModel.CategoryAttribute("ApuEnableSignal")]
        [global::System.ComponentModel.DescriptionAttribute(@"An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) ")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:49e31021-e779-4188-a756-3fccc145672e")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("ApuEnableSignal")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<IApuEnableSignal> ApuEnableSignal
        {
            get
            {
                return this._ApuEnableSignal;
            }
        }
        #endregion

        private void _init()
        {
            this._ApuPhysicalChannel = new Containers<ApuPhysicalChannel, IApuPhysicalChannel>(this, false);
            this._ApuVirtualChannel = new Containers<ApuVirtualChannel, IApuVirtualChannel>(this, false);
            this._ApuScheduleTable = new Containers<ApuScheduleTable, IApuScheduleTable>(this, false);
            this._ApuEnableSignal = new Containers<ApuEnableSignal, IApuEnableSignal>(this, false);
        }

        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("ApuPhysicalChannel", EnumPropertyType.CONTAINER, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel"}),
            new ContainerPropertyInformation("ApuVirtualChannel", EnumPropertyType.CONTAINER, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuVirtualChannel"}),
            new ContainerPropertyInformation("ApuScheduleTable", EnumPropertyType.CONTAINER, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable"}),
            new ContainerPropertyInformation("ApuEnableSignal", EnumPropertyType.CONTAINER, new string[]{"/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal"}),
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

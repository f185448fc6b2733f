namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.Collections.Generic;

    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// All DapSignals which are mapped to the same DapBlock are treated as a
    /// logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a
    /// model port block. All elements mapped to an DapBlock must have the same
    /// DapAccessMethod, e.g. ReadByReference.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
    [ContainerTypeAttribute(EnumContainerType.Standard)]
    [ShortNameAttribute("DapBlock")]
    [UUIDAttribute("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
    [UpperMultiplicityAttribute("")]
    [LowerMultiplicityAttribute("0")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [System.ComponentModel.CategoryAttribute("DapBlock")]
    [System.ComponentModel.DescriptionAttribute("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
    public class DapBlock : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IDapBlock, IModuleContainer {
        private Containers<DapSignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IDapSignal> _DapSignal;
        
        private Containers<DapBinarySignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IDapBinarySignal> _DapBinarySignal;
        
        /// <summary>
        /// Initializes a new instance of the DapBlock class.
        /// </summary>
        public DapBlock() {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the DapBlock class. A home needs to be
        /// specified. Usage is not recommended because ECU Configuration takes
        /// care of this.
        /// </summary>
        /// <param name="parent">Home container.</param>
        /// <param name="name">Name.</param>
        public DapBlock(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// Describes a signal at a data access point, i.e. a point where the
        /// V-ECU implementation reads (writes) data  from (to) the simulator
        /// backplane. These signals are candidates for being connected to IO
        /// drivers or to an environment model.
        /// </summary>
        [ShortNameAttribute("DapSignal")]
        [UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
        [UpperMultiplicityAttribute("")]
        [LowerMultiplicityAttribute("0")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.CategoryAttribute("DapSignal")]
        [System.ComponentModel.DescriptionAttribute("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IDapSignal> DapSignal {
            get {
                return this._DapSignal;
            }
        }
        
        /// <summary>
        /// Describes an opaque binary signal at a data access point, i.e. a
        /// point where the V-ECU implementation reads (writes) data  from (to)
        /// the simulator backplane. The data of these signals cannot be
        /// described in typed data like floating point arrays etc. rather than
        /// serialized buffers of complex data, e.g. sensor data.
        /// </summary>
        [ShortNameAttribute("DapBinarySignal")]
        [UUIDAttribute("DSECUC:03b4c25b-1102-45b5-89b5-b6b44b9b08ff")]
        [UpperMultiplicityAttribute("")]
        [LowerMultiplicityAttribute("0")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.CategoryAttribute("DapBinarySignal")]
        [System.ComponentModel.DescriptionAttribute("Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data.")]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IDapBinarySignal> DapBinarySignal {
            get {
                return this._DapBinarySignal;
            }
        }
        
        private void _init() {
            this._DapSignal = new Containers<DapSignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IDapSignal>(this, false);
            this._DapBinarySignal = new Containers<DapBinarySignal, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.IDapBinarySignal>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[2] {
            new ContainerPropertyInformation("DapSignal", EnumPropertyType.Container, new [] {
                        "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal"}),
            new ContainerPropertyInformation("DapBinarySignal", EnumPropertyType.Container, new [] {
                        "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal"})};
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}

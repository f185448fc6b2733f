namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;


    /// <summary>
    /// Type class of AUTOSAR container DapBlock.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DapBlock")]
    [Description("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
    [UUIDAttribute("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
    [ShortName("DapBlock")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Type)]
    public class DapBlock : ContainerBase, IDapBlock
    {
        public DapBlock()
            : base()
        {
            this._init();
        }

        public DapBlock(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }


        [Category("DapSignal")]
        [Description("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
        [UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
        [ShortName("DapSignal")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
        [PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDapSignal> DapSignal
        {
            get
            {
                return this._DapSignal;
            }
        }


        [Category("DapBinarySignal")]
        [Description("Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data.")]
        [UUIDAttribute("")]
        [ShortName("DapBinarySignal")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal")]
        [PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDapBinarySignal> DapBinarySignal
        {
            get
            {
                return this._DapBinarySignal;
            }
        }

        private void _init()
        {
            this._DapSignal = new Containers<DapSignal, IDapSignal>(this, false);
            this._DapBinarySignal = new Containers<DapBinarySignal, IDapBinarySignal>(this, false);

        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("DapSignal", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal"}),
            new ContainerPropertyInformation("DapBinarySignal", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal"})
        };

        private Containers<DapSignal, IDapSignal> _DapSignal;
        private Containers<DapBinarySignal, IDapBinarySignal> _DapBinarySignal;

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

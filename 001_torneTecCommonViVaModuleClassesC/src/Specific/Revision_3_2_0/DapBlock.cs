namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System.Collections.Generic;
    using System.ComponentModel;

    [UUIDAttribute("DSECUC:66de3259-27d6-4a57-a04d-14394c562906")]
    [ShortNameAttribute(@"DapBlock")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock")]
    [Category("DapBlock")]
    [Description("All DapSignals which are mapped to the same DapBlock are treated as a logical unit. In ConfigurationDesk/SCALEXIO an DapBlock corresponds to a model port block. All elements mapped to an DapBlock must have the same DapAccessMethod, e.g. ReadByReference.")]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    [System.ComponentModel.Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class DapBlock : ContainerBase, IDapBlock
    {
        private Containers<DapSignal, IDapSignal> _DapSignal;

        private Containers<DapBinarySignal, IDapBinarySignal> _DapBinarySignal;

        public DapBlock()
        {
            _init();
        }

        public DapBlock(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [Category("DapSignal")]
        [Description("Describes a signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. These signals are candidates for being connected to IO drivers or to an environment model.")]
        [UUIDAttribute("DSECUC:d63a5d06-0843-4488-a145-3803cfa55f14")]
        [ShortNameAttribute(@"DapSignal")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDapSignal> DapSignal
        {
            get
            {
                return _DapSignal;
            }
        }

        [Category("DapBinarySignal")]
        [Description("Describes an opaque binary signal at a data access point, i.e. a point where the V-ECU implementation reads (writes) data  from (to) the simulator backplane. The data of these signals cannot be described in typed data like floating point arrays etc. rather than serialized buffers of complex data, e.g. sensor data.")]
        [UUID("")]
        [ShortNameAttribute(@"DapBinarySignal")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDapBinarySignal> DapBinarySignal
        {
            get
            {
                return _DapBinarySignal;
            }
        }

        private void _init()
        {
            _DapSignal = new Containers<DapSignal, IDapSignal>(this, false);
            _DapBinarySignal = new Containers<DapBinarySignal, IDapBinarySignal>(this, false);
        }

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
                {
                    return DefinitionReference;
                }
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                {
                    return Description;
                }
            }
            set
            {
                {
                    Description = value;
                }
            }
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
                {
                    new ContainerPropertyInformation("DapSignal", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal" }),
                    new ContainerPropertyInformation("DapBinarySignal", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapBinarySignal" }),
                };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}

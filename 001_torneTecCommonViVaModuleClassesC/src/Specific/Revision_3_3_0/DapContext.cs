namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;


    /// <summary>
    /// Type class of AUTOSAR container DapContext.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DapContext")]
    [Description("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
    [UUIDAttribute("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
    [ShortName("DapContext")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Dap/DapContext")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Type)]
    public class DapContext : ContainerBase, IDapContext
    {
        public DapContext()
            : base()
        {
            this._init();
        }

        public DapContext(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }


        [Category("DapContext")]
        [Description("Describes the type of context where the data access points are used, e.g. \'IoPoints\', \'TestPoints\', or \'RawDataAccessPoints\'.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapContextKind")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParam)]
        [PropertyType(EnumPropertyType.Value)]
        public EnumDapContextKind DapContextKind
        {
            get
            {
                return _DapContextKind.GetValue();
            }
            set
            {
                _DapContextKind.SetValue(value);
            }
        }


        [Category("DapGroup")]
        [Description("All DataAccessPoints which are mapped to the same DapGroup are read or written as a bundle. In ConfigurationDesk/SCALEXIO a DapGroup corresponds to a functional module.")]
        [UUIDAttribute("DSECUC:cda55d8e-0237-46c5-b46e-f7c78f3822bc")]
        [ShortName("DapGroup")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext/DapGroup")]
        [PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDapGroup> DapGroup
        {
            get
            {
                return this._DapGroup;
            }
        }

        private void _init()
        {
            this._DapContextKind = new Parameter<EnumDapContextKind>(this, "DapContextKind");
            this._DapGroup = new Containers<DapGroup, IDapGroup>(this, false);

        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("DapContextKind", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Dap/DapContext/DapContextKind"}),
            new ContainerPropertyInformation("DapGroup", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Dap/DapContext/DapGroup"})
        };

        private Parameter<EnumDapContextKind> _DapContextKind;
        private Containers<DapGroup, IDapGroup> _DapGroup;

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

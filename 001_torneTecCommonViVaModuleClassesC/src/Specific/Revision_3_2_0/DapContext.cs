namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [UUIDAttribute("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
    [ShortNameAttribute(@"DapContext")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext")]
    [Category("DapContext")]
    [Description("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
    [ContainerTypeAttribute(EnumContainerType.Container)]
    [System.ComponentModel.Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class DapContext : ContainerBase, IDapContext
    {
        private Parameter<EnumDapContextKind> _DapContextKind;
        private Containers<DapGroup, IDapGroup> _DapGroup;

        public DapContext()
        {
            _init();
        }

        public DapContext(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }

        [Category("DapContext")]
        [Description("Describes the type of context where the data access points are used, e.g. 'IoPoints', 'TestPoints', or 'RawDataAccessPoints'.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dap/DapContext/DapContextKind")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enum)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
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
        [ShortNameAttribute(@"DapGroup")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext/DapGroup")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDapGroup> DapGroup
        {
            get
            {
                return _DapGroup;
            }
        }

        private void _init()
        {
            _DapContextKind = new Parameter<EnumDapContextKind>(this, "DapContextKind");
            _DapGroup = new Containers<DapGroup, IDapGroup>(this, false);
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
                    new ContainerPropertyInformation("DapContextKind", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Dap/DapContext/DapContextKind" }),
                    new ContainerPropertyInformation("DapGroup", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Dap/DapContext/DapGroup" }),
                };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}

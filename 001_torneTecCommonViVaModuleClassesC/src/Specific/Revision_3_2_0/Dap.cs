namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [UUIDAttribute("DSECUC:c39c2653-4475-419f-9a1f-46c26d6b21fe")]
    [ShortNameAttribute(@"Dap")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Dap")]
    [SupportedConfigVariantAttribute(@"VARIANT-PRE-COMPILE")]
    [Category("Dap")]
    [Description(@"The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model.")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Dap : Module, IDap
    {
        private Containers<DapContext, IDapContext> _DapContext;

        public Dap(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Dap";
            parameterDefinitionVersion = "3.2.0";
            _DapContext = new Containers<DapContext, IDapContext>(this, false);
        }

        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(IDap);
            }
        }

        [Category("DapContext")]
        [Description("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
        [UUIDAttribute("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
        [ShortNameAttribute(@"DapContext")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Dap/DapContext")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDapContext> DapContext
        {
            get
            {
                return _DapContext;
            }
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
                {
                    new ContainerPropertyInformation("DapContext", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Dap/DapContext" }),
                };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}

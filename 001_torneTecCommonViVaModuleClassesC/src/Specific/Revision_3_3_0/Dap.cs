namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;


    /// <summary>
    /// Type class of AUTOSAR module Dap.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Dap")]
    [Description("The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model.")]
    [UUIDAttribute("DSECUC:c39c2653-4475-419f-9a1f-46c26d6b21fe")]
    [ShortName("Dap")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Dap")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Dap : Module, IDap, IDap_DapContext
    {

        public Dap(ModuleManager moduleManager)
            : base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Dap";
            this.parameterDefinitionVersion = "3.3.0";
            this._DapContext = new Containers<DapContext, IDapContext>(this, false);
        }


        public override Type ImplementedInterface
        {
            get
            {
                return typeof(IDap);
            }
        }


        [Category("DapContext")]
        [Description("Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
        [UUIDAttribute("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
        [ShortName("DapContext")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext")]
        [PropertyType(EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public IContainers<IDapContext> DapContext
        {
            get
            {
                return this._DapContext;
            }
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("DapContext", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Dap/DapContext"})
        };

        private Containers<DapContext, IDapContext> _DapContext;
    }
}

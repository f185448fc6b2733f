using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using torneTec.CmnEcuConfigBaseServices;

using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.ComponentModel;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Dap")]
    [Description(@"The Dap module describes a set of points where the V-ECU implementation accesses data from the simulator backplane with IO semantic (as opposed to network communication). These signals are candidates for being connected to IO drivers or to an environment model.")]
    [UUID("DSECUC:c39c2653-4475-419f-9a1f-46c26d6b21fe")]
    [ShortName("Dap")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Dap")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Dap : Module, IDap
    {
        public Dap(ModuleManager moduleManager)
            : base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = @"";
            this.DefinitionReference = "/torneTec_Sim/Dap";
            this.parameterDefinitionVersion = "3.0.0";
            _DapContext = new Containers<DapContext, IDapContext>(this, false);
        }
        
        public override Type ImplementedInterface { get { return typeof(IDap); } }
        
        private Containers<DapContext, IDapContext> _DapContext;
        
        [Category("DapContext")]
        [Description(@"Describes the context where the data access points are used, e.g. IoPoints, TestPoints, or RawDataAccessPoints")]
        [UUID("DSECUC:07667c5f-8f0c-46ee-a99b-1dd407fd22ec")]
        [ShortName("DapContext")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity(@"")]
        [DefinitionRef("/torneTec_Sim/Dap/DapContext")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IDapContext> DapContext
        {
            get { return _DapContext; }
        }
        
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("DapContext", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Dap/DapContext" }),
        };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}

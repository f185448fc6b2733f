#pragma warning disable 0169, 1591, 1633
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Edge")]
    [Description(@"Configuration of the Edge Detection Driver module.")]
    [UUID("")]
    [ShortName("Edge")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Edge")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Edge : Module, IEdge
    {
        private Container<EdgeConfigSet> _EdgeConfigSet;
        private Container<EdgeGeneral> _EdgeGeneral;

        public Edge(ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_Sim/Edge";
            parameterDefinitionVersion = "3.1.0";
            _EdgeConfigSet = new Container<EdgeConfigSet>(this);
            _EdgeGeneral = new Container<EdgeGeneral>(this);
        }

        public override System.Type ImplementedInterface { get { return typeof(IEdge); } }

        [Category("EdgeConfigSet")]
        [Description(@"This container contains the configuration parameters and sub containers of the torneTec Edge module.")]
        [UUID("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7")]
        [ShortName("EdgeConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet")]
        [PropertyType(EnumPropertyType.Out)]
        [Browsable(false)]
        public IEdgeConfigSet EdgeConfigSet { get => _EdgeConfigSet.Item; }

        [Category("EdgeGeneral")]
        [Description(@"")]
        [UUID("")]
        [ShortName("EdgeGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeGeneral")]
        [PropertyType(EnumPropertyType.Out)]
        [Browsable(false)]
        public IEdgeGeneral EdgeGeneral { get => _EdgeGeneral.Item; }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
                new ContainerPropertyInformation(@"EdgeConfigSet", EnumPropertyType.Out, new List<string>(new string[] { @"/torneTec_Sim/Edge/EdgeConfigSet" }))
                , new ContainerPropertyInformation(@"EdgeGeneral", EnumPropertyType.Out, new List<string>(new string[] { @"/torneTec_Sim/Edge/EdgeGeneral" }))
            };
    }
}

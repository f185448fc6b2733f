namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    /// <summary>
	/// Configuration of the Edge Detection Driver module.
	/// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Edge")]
    [Description("Configuration of the Edge Detection Driver module.")]
    [UUID("")]
    [ShortName("Edge")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Edge")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Edge : Module, IEdge, IEdge_EdgeConfigSet, IEdge_EdgeGeneral
    {
        private Container<EdgeConfigSet> _EdgeConfigSet;
        private Container<EdgeGeneral> _EdgeGeneral;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public Edge(ModuleManager moduleManager)
            : base(moduleManager)
        {
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "";
            base.DefinitionReference = "/torneTec_Sim/Edge";
            parameterDefinitionVersion = "3.3.0";
            _EdgeConfigSet = new Container<EdgeConfigSet>(this);
            _EdgeGeneral = new Container<EdgeGeneral>(this);
        }
        
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(IEdge);
            }
        }

        /// <summary>
		/// This container contains the configuration parameters and sub containers of the torneTec Edge module.
		/// </summary>	
        [Category("EdgeConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the torneTec Edge module.")]
        [UUID("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7")]
        [ShortName("EdgeConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IEdgeConfigSet EdgeConfigSet
        {
            get
            {
                return _EdgeConfigSet.Item;
            }
        }

        [Category("EdgeGeneral")]
        [Description("")]
        [UUID("")]
        [ShortName("EdgeGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Edge/EdgeGeneral")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IEdgeGeneral EdgeGeneral
        {
            get
            {
                return _EdgeGeneral.Item;
            }
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EdgeConfigSet", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Edge/EdgeConfigSet" }),
                new ContainerPropertyInformation("EdgeGeneral", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Edge/EdgeGeneral" })};
    }
}

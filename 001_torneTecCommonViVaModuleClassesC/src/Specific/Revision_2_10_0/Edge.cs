using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    ///  Configuration of the Edge Detection Driver module.
    /// </summary>
    [UUID(""),
        ShortName("Edge"),
        LowerMultiplicity("0"),
        UpperMultiplicity("1"),
        DefinitionRef("/torneTec_Sim/Edge"),
        SupportedConfigVariant("VARIANT-POST-BUILD"),
        SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [Category("Edge")]
    [Description("Configuration of the Edge Detection Driver module.")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Edge : Module, IEdge, IEdge_EdgeConfigSet, IEdge_EdgeGeneral
    {
        private Container<EdgeConfigSet> _EdgeConfigSet;
        /// <summary>
        ///  This container contains the configuration parameters and sub containers of the torneTec Edge module.
        /// </summary>
        [Category("EdgeConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the torneTec Edge module.")]
        [UUID("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7"),
            ShortName("EdgeConfigSet"),
            LowerMultiplicity("1"),
            UpperMultiplicity("1"),
            DefinitionRef("/torneTec_Sim/Edge/EdgeConfigSet"),
            PropertyType(EnumPropertyType.ConfigurationContainers),
            Browsable(false)]
        public IEdgeConfigSet EdgeConfigSet
        {
            get { return _EdgeConfigSet.Item; }
        }

        private Container<EdgeGeneral> _EdgeGeneral;
        [Category("EdgeGeneral")]
        [Description("")]
        [UUID(""),
            ShortName("EdgeGeneral"),
            LowerMultiplicity("1"),
            UpperMultiplicity("1"),
            DefinitionRef("/torneTec_Sim/Edge/EdgeGeneral"),
            PropertyType(EnumPropertyType.ConfigurationContainers),
            Browsable(false)]
        public IEdgeGeneral EdgeGeneral
        {
            get { return _EdgeGeneral.Item; }
        }

        /// <summary>
        /// Constructor
        /// 
        /// Use this one for creating a completely new parameter set.
        /// 
        /// </summary>
        public Edge(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager)
        : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_Sim/Edge";
            parameterDefinitionVersion = "2.10.0";

            _EdgeConfigSet = new Container<EdgeConfigSet>((IContainerHome)this);
            _EdgeGeneral = new Container<EdgeGeneral>((IContainerHome)this);
        }


        public override Type ImplementedInterface
        {
            get { return typeof(IEdge); }
        }
        static ContainerPropertyInformation[] propertyInformation = {
                                                                        new ContainerPropertyInformation("EdgeConfigSet", EnumPropertyType.ConfigurationContainers, new string[]{@"/torneTec_Sim/Edge/EdgeConfigSet"}),
                                                                        new ContainerPropertyInformation("EdgeGeneral", EnumPropertyType.ConfigurationContainers, new string[]{@"/torneTec_Sim/Edge/EdgeGeneral"})
                                                                    };

        /// <inheritdoc />
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}

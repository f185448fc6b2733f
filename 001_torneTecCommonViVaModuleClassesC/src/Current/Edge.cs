namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    
    /// <summary>
    /// Configuration of the Edge Detection Driver module.
    /// </summary>
    [UUIDAttribute("")]
    [ShortNameAttribute("Edge")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Edge")]
    [DescriptionAttribute("Configuration of the Edge Detection Driver module.")]
    public class Edge : Module, Interfaces.IEdge
    {
        
        private Container<EdgeConfigSet> _EdgeConfigSet;
        
        private Container<EdgeGeneral> _EdgeGeneral;
        
        public Edge(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Edge";
            this.parameterDefinitionVersion = "3.4.0";
            this._EdgeConfigSet = new Container<EdgeConfigSet>(this);
            this._EdgeGeneral = new Container<EdgeGeneral>(this);
        }
        
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(Interfaces.IEdge);
            }
        }
        
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the
        /// torneTec Edge module.
        /// </summary>
        [CategoryAttribute("EdgeConfigSet")]
        [DescriptionAttribute("This container contains the configuration parameters and sub containers of the" +
            " torneTec Edge module.")]
        [UUIDAttribute("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7")]
        [ShortNameAttribute("EdgeConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.INSTANCE)]
        [BrowsableAttribute(false)]
        public Interfaces.IEdgeConfigSet EdgeConfigSet
        {
            get
            {
                return this._EdgeConfigSet.Item;
            }
        }
        
        [CategoryAttribute("EdgeGeneral")]
        [DescriptionAttribute("")]
        [UUIDAttribute("DSECUC:62da9a0c-8202-4ea3-824b-111eae8cfc22")]
        [ShortNameAttribute("EdgeGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.INSTANCE)]
        [BrowsableAttribute(false)]
        public Interfaces.IEdgeGeneral EdgeGeneral
        {
            get
            {
                return this._EdgeGeneral.Item;
            }
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EdgeConfigSet", EnumPropertyType.INSTANCE, new List<string>(new string[] {
                                "/torneTec_Sim/Edge/EdgeConfigSet"})),
                new ContainerPropertyInformation("EdgeGeneral", EnumPropertyType.INSTANCE, new List<string>(new string[] {
                                "/torneTec_Sim/Edge/EdgeGeneral"}))};
        
        /// <summary>
        /// Gets information about the properties of the container.
        /// </summary>
        /// <returns>
        /// Returns information about the container properties.
        /// </returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}

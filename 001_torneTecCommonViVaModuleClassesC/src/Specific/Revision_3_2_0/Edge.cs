namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Edge")]
    [DescriptionAttribute("Configuration of the Edge Detection Driver module.")]
    [UUIDAttribute("")]
    [ShortNameAttribute("Edge")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Edge")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Edge : Module, IEdge, IModule, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider, IEdge_EdgeConfigSet, IEdge_EdgeGeneral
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
            this.parameterDefinitionVersion = "3.2.0";
            this._EdgeConfigSet = new Container<EdgeConfigSet>(this);
            this._EdgeGeneral = new Container<EdgeGeneral>(this);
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
        [CategoryAttribute("EdgeConfigSet")]
        [DescriptionAttribute("This container contains the configuration parameters and sub containers of the torneTec Edge module.")]
        [UUIDAttribute("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7")]
        [ShortNameAttribute("EdgeConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.SUB_CONTAINER)]
        [BrowsableAttribute(false)]
        public IEdgeConfigSet EdgeConfigSet
        {
            get
            {
                return this._EdgeConfigSet.Item;
            }
        }
        
        [CategoryAttribute("EdgeGeneral")]
        [DescriptionAttribute("")]
        [UUIDAttribute("")]
        [ShortNameAttribute("EdgeGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.SUB_CONTAINER)]
        [BrowsableAttribute(false)]
        public IEdgeGeneral EdgeGeneral
        {
            get
            {
                return this._EdgeGeneral.Item;
            }
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return Edge.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EdgeConfigSet", EnumPropertyType.SUB_CONTAINER, new string[] {
                            "/torneTec_Sim/Edge/EdgeConfigSet"}),
                new ContainerPropertyInformation("EdgeGeneral", EnumPropertyType.SUB_CONTAINER, new string[] {
                            "/torneTec_Sim/Edge/EdgeGeneral"})};
    }
}

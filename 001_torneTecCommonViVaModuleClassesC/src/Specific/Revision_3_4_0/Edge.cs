using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
   /// <summary>
   /// Class representing the AUTOSAR module Edge. 
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [System.ComponentModel.CategoryAttribute("Edge")]
   [System.ComponentModel.DescriptionAttribute("Configuration of the Edge Detection Driver module.")]
   [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
   [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Edge")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge")]
   [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
   [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
   public class Edge : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEdge, torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEdge_EdgeConfigSet, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEdge_EdgeGeneral
   {
      private Container<EdgeConfigSet> _EdgeConfigSet;
      private Container<EdgeGeneral> _EdgeGeneral;
      /// <summary>
      /// Construct the Edge module within the specified module manager and assign it the name "Edge".
      /// </summary>
      /// <param name="moduleManager">Module manager holding this module.</param>
      public Edge(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
      {
         NamespaceURI = "http://autosar.org/schema/r4.0";
         SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
         RefinedModuleDefinition = "";
         DefinitionReference = "/torneTec_Sim/Edge";
         parameterDefinitionVersion = "3.4.0";
         _EdgeConfigSet = new Container<EdgeConfigSet>(this);
         _EdgeGeneral = new Container<EdgeGeneral>(this);
      }

      public override System.Type ImplementedInterface
      {
         get
         {
            return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEdge);
         }
      }

      /// <summary>
      /// Lower multiplicity: 1
      ///
      /// Upper multiplicity: 1
      /// </summary>
      [System.ComponentModel.CategoryAttribute("EdgeConfigSet")]
      [System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters and sub containers of the torneTec Edge module.")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeConfigSet")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet")]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
      [System.ComponentModel.Browsable(false)]
      public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEdgeConfigSet EdgeConfigSet
      {
         get
         {
            return _EdgeConfigSet.Item;
         }
      }

      /// <summary>
      /// Lower multiplicity: 1
      ///
      /// Upper multiplicity: 1
      /// </summary>
      [System.ComponentModel.CategoryAttribute("EdgeGeneral")]
      [System.ComponentModel.DescriptionAttribute("")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:62da9a0c-8202-4ea3-824b-111eae8cfc22")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeGeneral")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeGeneral")]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
      [System.ComponentModel.Browsable(false)]
      public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEdgeGeneral EdgeGeneral
      {
         get
         {
            return _EdgeGeneral.Item;
         }
      }

      public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }

      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
         {
            new ContainerPropertyInformation("EdgeConfigSet", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Edge/EdgeConfigSet"}),
            new ContainerPropertyInformation("EdgeGeneral", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Edge/EdgeGeneral"}),
         };
   }
}

using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
   /// <summary>
   /// Class representing the AUTOSAR container EdgeConfigSet. 
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [System.ComponentModel.CategoryAttribute("EdgeConfigSet")]
   [System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters and sub containers of the torneTec Edge module.")]
   [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0c0d93b0-b1ac-4803-b534-3a45681572f7")]
   [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeConfigSet")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet")]
   [System.ComponentModel.Browsable(false)]
   [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.ConfigurationClass)]
   public class EdgeConfigSet : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEdgeConfigSet, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
   {
      private Containers<EdgeChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEdgeChannel> _EdgeChannel;
      /// <summary>
      /// Construct EdgeConfigSet with no parent or name.
      /// </summary>
      public EdgeConfigSet()
      {
         _init();
      }

      /// <summary>
      /// Construct EdgeConfigSet with a specified parent and name
      /// </summary>
      /// <param name="parent">Parent for this object.</param>
      /// <param name="name">Name for this object.</param>
      public EdgeConfigSet(IContainerHome parent, string name) : base(parent, name)
      {
         _init();
      }

      /// <summary>
      /// Lower multiplicity: 0
      /// </summary>
      [System.ComponentModel.CategoryAttribute("EdgeChannel")]
      [System.ComponentModel.DescriptionAttribute("Configuration of an individual Edge channel.")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f0e09dcc-8ee2-4036-a05f-f16e376f2af5")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EdgeChannel")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel")]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Container)]
      [System.ComponentModel.Browsable(false)]
      public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEdgeChannel> EdgeChannel
      {
         get
         {
            return _EdgeChannel;
         }
      }

      private void _init()
      {
         _EdgeChannel = new Containers<EdgeChannel, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IEdgeChannel>(this, false);
      }

      public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }

      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
         {
            new ContainerPropertyInformation("EdgeChannel", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Edge/EdgeConfigSet/EdgeChannel"}),
         };

      void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
      {
         base.SetName(name);
      }

      bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
      {
         return base.CheckSetName(name);
      }

      string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
      {
         get
         {
            return base.DefinitionReference;
         }
      }

      string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
      {
         get
         {
            return base.Description;
         }
         set
         {
            base.Description = value;
         }
      }
   }
}

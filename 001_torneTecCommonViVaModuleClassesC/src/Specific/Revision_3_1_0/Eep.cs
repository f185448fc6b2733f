namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using torneTec.Common.ViVaModuleInterfaces;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
   using torneTec.CmnEcuConfigBaseServices;
   /// <summary >
   /// Configuration of the Eep (internal or external EEPROM driver) module.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [System.ComponentModel.CategoryAttribute("Eep")]
   [System.ComponentModel.DescriptionAttribute(@"Configuration of the Eep (internal or external EEPROM driver) module.")]
   [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:5d505a3d-1037-4d0c-89ef-0893c525089a")]
   [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Eep")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eep")]
   [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariant("VARIANT-POST-BUILD")]
   [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariant("VARIANT-PRE-COMPILE")]
   public class Eep: torneTec.CmnEcuConfigBaseServices.Module, IEep, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEep_EepGeneral, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEep_EepInitConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEep_EepPublishedInformation
   {
   
      #region "private fields"
      private Container<EepGeneral> _EepGeneral;
      private Container<EepInitConfiguration> _EepInitConfiguration;
      private Container<EepPublishedInformation> _EepPublishedInformation;
      #endregion "private fields"
      
      #region "constructor"
        /// <summary>
      /// Constructor  
      /// </summary>
      /// <param name = "moduleManager">the connection to the ecu manager; <see cref="torneTec.CmnEcuConfigBaseServices.ModuleManager"/> is the implementation of a Manager object</param>
      public Eep(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
      {
            this.NamespaceURI = @"http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Eep";
            this.DefinitionReference = @"/torneTec_Sim/Eep";
                  this.parameterDefinitionVersion = @"3.1.0";
            this._EepGeneral = new Container<EepGeneral>(this);
            this._EepInitConfiguration = new Container<EepInitConfiguration>(this);
            this._EepPublishedInformation = new Container<EepPublishedInformation>(this);
      }
      public override Type ImplementedInterface
      {
         get{ return typeof(IEep); }
      }
      #endregion "constructor"
      
      // Properties
      #region "Property EepGeneral"
      [System.ComponentModel.Category("EepGeneral")]
      [System.ComponentModel.Description(@"Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepGeneral")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eep/EepGeneral")]
      [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Parameter | EnumPropertyType.ContainerChoice)]
      [System.ComponentModel.BrowsableAttribute(false)]
      public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEepGeneral EepGeneral
      {
            get{ return (this._EepGeneral.Item); }
      }
      #endregion "Property EepGeneral"
      #region "Property EepInitConfiguration"
      [System.ComponentModel.Category("EepInitConfiguration")]
      [System.ComponentModel.Description(@"Container for runtime configuration parameters of the EEPROM driver.")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepInitConfiguration")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eep/EepInitConfiguration")]
      [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Parameter | EnumPropertyType.ContainerChoice)]
      [System.ComponentModel.BrowsableAttribute(false)]
      public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEepInitConfiguration EepInitConfiguration
      {
            get{ return (this._EepInitConfiguration.Item); }
      }
      #endregion "Property EepInitConfiguration"
      #region "Property EepPublishedInformation"
      [System.ComponentModel.Category("EepPublishedInformation")]
      [System.ComponentModel.Description(@"Additional published parameters not covered by CommonPublishedInformation container.")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepPublishedInformation")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute(@"/torneTec_Sim/Eep/EepPublishedInformation")]
      [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Parameter | EnumPropertyType.ContainerChoice)]
      [System.ComponentModel.BrowsableAttribute(false)]
      public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEepPublishedInformation EepPublishedInformation
      {
            get{ return (this._EepPublishedInformation.Item); }
      }
      #endregion "Property EepPublishedInformation"
      #region "PropertyInformation"
        private static ContainerPropertyInformation[] propertyInformation = 
      {
          new ContainerPropertyInformation(@"EepGeneral",EnumPropertyType.Parameter | EnumPropertyType.ContainerChoice, new string[] {@"/torneTec_Sim/Eep/EepGeneral"}),
          new ContainerPropertyInformation(@"EepInitConfiguration",EnumPropertyType.Parameter | EnumPropertyType.ContainerChoice, new string[] {@"/torneTec_Sim/Eep/EepInitConfiguration"}),
          new ContainerPropertyInformation(@"EepPublishedInformation",EnumPropertyType.Parameter | EnumPropertyType.ContainerChoice, new string[] {@"/torneTec_Sim/Eep/EepPublishedInformation"})
      };
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
            return propertyInformation;
      }
      #endregion PropertyInformation
   }
}

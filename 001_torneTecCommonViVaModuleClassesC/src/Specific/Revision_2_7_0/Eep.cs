/*
 * Represents the Eep module configuration root as a Module owned by a ModuleManager. The
 * constructor stamps the schema namespaces, the refined AUTOSAR module definition path, the
 * module's own definition path and the parameter definition version. It then creates one Container
 * wrapper for each of its three subcontainers. The EepGeneral, EepInitConfiguration and
 * EepPublishedInformation properties hand out each wrapper's Item. GetPropertyInformation lists
 * the same three as SUBCONTAINER entries with their definition paths, and ImplementedInterface
 * reports IEep.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {

   /// <summary>
   /// The attributes give the module lower multiplicity 0 and an empty upper multiplicity. They
   /// declare support for both the post-build and pre-compile configuration variants.
   /// </summary>
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [System.ComponentModel.CategoryAttribute("Eep")]
   [System.ComponentModel.DescriptionAttribute("Configuration of the Eep (internal or external EEPROM driver) module.")]
   [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:5d505a3d-1037-4d0c-89ef-0893c525089a")]
   [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Eep")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep")]
   [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
   [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
   public class Eep : global::torneTec.CmnEcuConfigBaseServices.Module, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEep, global::torneTec.CmnEcuConfigBaseServices.IModule, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEep_EepGeneral, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEep_EepInitConfiguration, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEep_EepPublishedInformation {

      // Each Container<T> wrapper is created once in the constructor with this module as owner and
      // is never reassigned. The read-only properties below are the only way to reach the wrapped
      // subcontainers.
      private global::torneTec.CmnEcuConfigBaseServices.Container<EepGeneral> _EepGeneral;
      private global::torneTec.CmnEcuConfigBaseServices.Container<EepInitConfiguration> _EepInitConfiguration;
      private global::torneTec.CmnEcuConfigBaseServices.Container<EepPublishedInformation> _EepPublishedInformation;

      // The namespace, definition and version strings are assigned before the three containers are
      // built. Anything the Container constructors read from this module therefore already sees
      // those values.
      public Eep(global::torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
              base(moduleManager) {
         this.NamespaceURI = "http://autosar.org/schema/r4.0";
         this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
         this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eep";
         this.DefinitionReference = "/torneTec_Sim/Eep";
         // The version string matches the Revision_2_7_0 namespace these classes live in.
         this.parameterDefinitionVersion = "2.7.0";
         this._EepGeneral = new global::torneTec.CmnEcuConfigBaseServices.Container<EepGeneral>(this);
         this._EepInitConfiguration = new global::torneTec.CmnEcuConfigBaseServices.Container<EepInitConfiguration>(this);
         this._EepPublishedInformation = new global::torneTec.CmnEcuConfigBaseServices.Container<EepPublishedInformation>(this);
      }

      public override System.Type ImplementedInterface {
         get {
            // Only IEep is reported here, even though the class also implements the module-base
            // interfaces and the three IEep_ subcontainer interfaces.
            return typeof(IEep);
         }
      }

      [System.ComponentModel.CategoryAttribute("EepGeneral")]
      [System.ComponentModel.DescriptionAttribute("Container for general configuration parameters of the EEPROM driver. These parameters are al" +
          "ways pre-compile.")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepGeneral")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUBCONTAINER)]
      [System.ComponentModel.BrowsableAttribute(false)]
      public IEepGeneral EepGeneral {
         get {
            // Returns the wrapper's Item rather than the wrapper. With no setter and multiplicity
            // 1..1, callers can change the subcontainer's contents but cannot replace it through
            // this property.
            return this._EepGeneral.Item;
         }
      }

      [System.ComponentModel.CategoryAttribute("EepInitConfiguration")]
      [System.ComponentModel.DescriptionAttribute("Container for runtime configuration parameters of the EEPROM driver.")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepInitConfiguration")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration")]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUBCONTAINER)]
      [System.ComponentModel.BrowsableAttribute(false)]
      public IEepInitConfiguration EepInitConfiguration {
         get {
            // Follows the same rule as EepGeneral: the read-only getter returns the Item of a
            // wrapper created once in the constructor.
            return this._EepInitConfiguration.Item;
         }
      }

      [System.ComponentModel.CategoryAttribute("EepPublishedInformation")]
      [System.ComponentModel.DescriptionAttribute("Additional published parameters not covered by CommonPublishedInformation container.")]
      [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
      [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EepPublishedInformation")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation")]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUBCONTAINER)]
      [System.ComponentModel.BrowsableAttribute(false)]
      public IEepPublishedInformation EepPublishedInformation {
         get {
            // Follows the same rule as EepGeneral: the read-only getter returns the Item of a
            // wrapper created once in the constructor.
            return this._EepPublishedInformation.Item;
         }
      }
      public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
        // Returns the single static array shared by every Eep instance, not a per-instance copy.
        return Eep.propertyInformation;
      }

      // Three SUBCONTAINER entries follow the property declaration order. Each path equals the
      // DefinitionRefAttribute on the matching property, so adding or renaming a subcontainer
      // means updating this table together with the property and its attribute.
      private static ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepGeneral", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUBCONTAINER, new global::System.Collections.Generic.List<string>(new string[] {
                            "/torneTec_Sim/Eep/EepGeneral"})),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepInitConfiguration", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUBCONTAINER, new global::System.Collections.Generic.List<string>(new string[] {
                            "/torneTec_Sim/Eep/EepInitConfiguration"})),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EepPublishedInformation", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SUBCONTAINER, new global::System.Collections.Generic.List<string>(new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation"}))};
   }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
   /// <summary>Configuration of the Icu (Input Capture Unit) module.</summary>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [CategoryAttribute("Icu")]
   [DescriptionAttribute("Configuration of the Icu (Input Capture Unit) module.")]
   [UUIDAttribute("DSECUC:7928b4aa-84fa-4313-bc22-2fe7f3838207")]
   [ShortNameAttribute("Icu")]
   [LowerMultiplicityAttribute("0")]
   [UpperMultiplicityAttribute("1")]
   [DefinitionRefAttribute("/torneTec_Sim/Icu")]
   [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
   [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
   public class Icu : Module, IIcu, IIcu_IcuConfigSet, IIcu_IcuGeneral, IIcu_IcuOptionalApis
   {
      #region Constructors and Destructors

      public Icu(ModuleManager moduleManager)
      : base(moduleManager)
      {
         this.NamespaceURI = "http://autosar.org/schema/r4.0";
         this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
         RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Icu";
         DefinitionReference = "/torneTec_Sim/Icu";
         parameterDefinitionVersion = "3.1.0";
         _IcuConfigSet = new Container<IcuConfigSet>(this);
         _IcuGeneral = new Container<IcuGeneral>(this);
         _IcuOptionalApis = new Container<IcuOptionalApis>(this);
      }
      #endregion

      public override System.Type ImplementedInterface
      {
         get
         {
            return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IIcu);
         }
      }
      private Container<IcuConfigSet> _IcuConfigSet;
      private Container<IcuGeneral> _IcuGeneral;
      private Container<IcuOptionalApis> _IcuOptionalApis;

      /// <summary>This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.</summary>
      [CategoryAttribute("IcuConfigSet")]
      [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
      [UUIDAttribute("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
      [ShortNameAttribute("IcuConfigSet")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet")]
      [PropertyTypeAttribute(EnumPropertyType.StructureType)]
      [BrowsableAttribute(false)]
      public IIcuConfigSet IcuConfigSet { get { return _IcuConfigSet.Item; } }

      /// <summary>Configuration of general ICU parameters.</summary>
      [CategoryAttribute("IcuGeneral")]
      [DescriptionAttribute("Configuration of general ICU parameters.")]
      [UUIDAttribute("DSECUC:e86dd338-f005-407e-b8c4-d7adc0c0b748")]
      [ShortNameAttribute("IcuGeneral")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuGeneral")]
      [PropertyTypeAttribute(EnumPropertyType.StructureType)]
      [BrowsableAttribute(false)]
      public IIcuGeneral IcuGeneral { get { return _IcuGeneral.Item; } }

      /// <summary>This container contains all configuration switches for configuring optional API services of the ICU driver.</summary>
      [CategoryAttribute("IcuOptionalApis")]
      [DescriptionAttribute("This container contains all configuration switches for configuring optional API services of the ICU driver.")]
      [UUIDAttribute("DSECUC:0bb5bbab-a696-43c7-a716-144d7ade8fb0")]
      [ShortNameAttribute("IcuOptionalApis")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuOptionalApis")]
      [PropertyTypeAttribute(EnumPropertyType.StructureType)]
      [BrowsableAttribute(false)]
      public IIcuOptionalApis IcuOptionalApis { get { return _IcuOptionalApis.Item; } }
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
         new ContainerPropertyInformation("IcuConfigSet", EnumPropertyType.StructureType, new string[] { "/torneTec_Sim/Icu/IcuConfigSet" }),
         new ContainerPropertyInformation("IcuGeneral", EnumPropertyType.StructureType, new string[] { "/torneTec_Sim/Icu/IcuGeneral" }),
         new ContainerPropertyInformation("IcuOptionalApis", EnumPropertyType.StructureType, new string[] { "/torneTec_Sim/Icu/IcuOptionalApis" })};

   }
}

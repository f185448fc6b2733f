using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

using System.Reflection;
using torneTec.CmnEcuConfigBaseServices;


using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    /// <summary>
   /// Configuration of the Eth (Ethernet Driver) module.
   /// <para>Path: AUTOSAR.EcucDefs.Eth</para>
   /// </summary>
   [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [global::System.ComponentModel.Category("Eth")]
   [Description(@"Configuration of the Eth (Ethernet Driver) module.")]
   [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:524cd497-75bb-41ac-a9ad-88fb3011c2fe")]
   [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Eth")]
   [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
   [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
   [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth")]
   [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
   [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
   [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
   public class Eth : torneTec.CmnEcuConfigBaseServices.Module, IEth {
      public Eth(ModuleManager moduleManager) :
            base(moduleManager) {
         base.NamespaceURI = "http://autosar.org/schema/r4.0";
         base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
         base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eth";
         base.DefinitionReference = "/torneTec_Sim/Eth";
         parameterDefinitionVersion = "2.7.0";
         _EthConfigSet = new Container<EthConfigSet>(this);
         _EthGeneral = new Container<EthGeneral>(this);
      }
   
      public override Type ImplementedInterface {
         get {
            return typeof(IEth);
         }
      }
      
      private Container<EthConfigSet> _EthConfigSet;
      ///<summary>
      /// This container contains the configuration parameters and sub containers of the
      /// AUTOSAR Eth module.
      ///<para>Multiplicity: 1 .. 1 </para>
      ///<para>Default value : :: n/a</para>
      /// <para>Path: AUTOSAR.EcucDefs.Eth.EthConfigSet</para>
      ///</summary>
      [global::System.ComponentModel.Category("EthConfigSet")]
      [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
      [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
      [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthConfigSet")]
      [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet")]
      [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Required)]
      [Browsable(false)]
      public IEthConfigSet EthConfigSet => _EthConfigSet.Item;
      
      private Container<EthGeneral> _EthGeneral;
      ///<summary>
      /// General configuration of Ethernet Driver module
      ///<para>Multiplicity: 1 .. 1 </para>
      ///<para>Default value : :: n/a</para>
      /// <para>Path: AUTOSAR.EcucDefs.Eth.EthGeneral</para>
      ///</summary>
      [global::System.ComponentModel.Category("EthGeneral")]
      [Description("General configuration of Ethernet Driver module")]
      [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
      [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthGeneral")]
      [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthGeneral")]
      [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Required)]
      [Browsable(false)]
      public IEthGeneral EthGeneral => _EthGeneral.Item;
      
   static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
        new ContainerPropertyInformation("EthConfigSet", EnumPropertyType.Required, new string[] {"/torneTec_Sim/Eth/EthConfigSet" }),
        new ContainerPropertyInformation("EthGeneral", EnumPropertyType.Required, new string[] {"/torneTec_Sim/Eth/EthGeneral" }),
      };
      
       public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
         return propertyInformation;
       }
   }
}

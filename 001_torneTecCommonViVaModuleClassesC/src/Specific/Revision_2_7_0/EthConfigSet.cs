using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    /// <summary>
   /// Configuration parameters of this module.
   /// </summary>
   [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [global::System.ComponentModel.Category("EthConfigSet")]
   [Description(@"This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
   [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
   [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthConfigSet")]
   [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
   [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
   [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet")]
   [Browsable(false)]
   [global::torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.Sequence)]
   public class EthConfigSet : ContainerBase, IEthConfigSet, IModuleContainer {
      public EthConfigSet() {
        _init();
      }
      
      public EthConfigSet(IContainerHome parent, string name) :
            base(parent, name) {
        _init();
      }
      private Containers<EthCtrlConfig, IEthCtrlConfig> _EthCtrlConfig;
      ///<summary>
      /// Configuration of the individual controller
      ///<para>Multiplicity: 1 .. * </para>
      ///<para>Default value : :: n/a</para>
      /// <para>Path: AUTOSAR.EcucDefs.Eth.EthConfigSet.EthCtrlConfig</para>
      ///</summary>
      [global::System.ComponentModel.Category("EthCtrlConfig")]
      [Description("Configuration of the individual controller")]
      [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
      [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("EthCtrlConfig")]
      [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
      [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
      [global::torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Required)]
      [Browsable(false)]
      public IContainers<IEthCtrlConfig> EthCtrlConfig { get { return _EthCtrlConfig; } }
      
      private void _init() {
        _EthCtrlConfig = new Containers<EthCtrlConfig, IEthCtrlConfig>(this, false);
      }
      
      public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> 
GetPropertyInformation() {
         return propertyInformation;
      }
      
      static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
       new ContainerPropertyInformation("EthCtrlConfig", EnumPropertyType.Required, new string[] {"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig" }),
      };

      void IModuleContainer.SetName(string name) {
         base.SetName(name);
      }

      bool IModuleContainer.CheckSetName(string name) {
         return base.CheckSetName(name);
      }

      string IModuleContainer.DefinitionReference {
         get { return base.DefinitionReference; }
      }

      string IModuleContainer.Description {
         get { return base.Description; }
         set { base.Description = value; }
      }

   }
}

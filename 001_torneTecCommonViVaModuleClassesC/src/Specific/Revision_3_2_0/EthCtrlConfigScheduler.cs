#pragma warning disable 1591

#pragma warning disable 108

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
   using System.ComponentModel; using torneTec.CmnEcuConfigBaseServices;
   using System.CodeDom.Compiler;  using System.Collections.Generic; using System;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
   using System.Xml.Serialization;
   
   
   [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [CategoryAttribute("EthCtrlConfigScheduler"), DescriptionAttribute("Represents a Scheduler on the egress side.")]
   [UUID("DSECUC:1fab8ea3-bf24-4bf4-954d-91835d517641"), ShortName("EthCtrlConfigScheduler")]
   [LowerMultiplicity("1"), UpperMultiplicity("")]
   [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler")]
   [BrowsableAttribute(false)]
   [ContainerType(EnumContainerType.ContainerType)]
   public class EthCtrlConfigScheduler : ContainerBase
    , IEthCtrlConfigScheduler
   {
       
      private Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor> _EthCtrlConfigSchedulerPredecessor;
       
       public EthCtrlConfigScheduler()
      {
         this._init();
      }
       
       public EthCtrlConfigScheduler(IContainerHome parent, string name) : 
              base(parent, name)
      {
         this._init();
      }
      
      #region Container EthCtrlConfigSchedulerPredecessor
#region GetSetMethods
      [CategoryAttribute("EthCtrlConfigSchedulerPredecessor"), DescriptionAttribute("Defines an ordered list of predecessors for this scheduler.")]
      [UUID("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea"), ShortName("EthCtrlConfigSchedulerPredecessor")]
      [LowerMultiplicity("1"), UpperMultiplicity("")]
      [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
      [PropertyType(EnumPropertyType.ContainerProperty)]
      [BrowsableAttribute(false)]
      public IContainers<IEthCtrlConfigSchedulerPredecessor> EthCtrlConfigSchedulerPredecessor
      {
        get
        {
           return this._EthCtrlConfigSchedulerPredecessor;
        }
      }
#endregion      
#endregion      

      
      private void _init()
      {
         this._EthCtrlConfigSchedulerPredecessor = new Containers<EthCtrlConfigSchedulerPredecessor, IEthCtrlConfigSchedulerPredecessor>(this, false);
      }

      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }
      
      private static ContainerPropertyInformation[] propertyInformation =
        {
         new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessor",
                                                    EnumPropertyType.ContainerProperty,
                                                    new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor"} )
        };

      #region IModuleContainerMethods
      void IModuleContainer.SetName (string name) => base.SetName(name);

      bool IModuleContainer.CheckSetName (string name) => base.CheckSetName(name);

      string IModuleContainer.DefinitionReference => base.DefinitionReference;

      string IModuleContainer.Description { get => base.Description; set => base.Description = value; } 
      #endregion

     
   }
   
   [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [CategoryAttribute("EthCtrlConfigSchedulerPredecessor"), DescriptionAttribute("Defines an ordered list of predecessors for this scheduler.")]
   [UUID("DSECUC:27c41ea6-644a-42ca-94d2-39da3c615aea"), ShortName("EthCtrlConfigSchedulerPredecessor")]
   [LowerMultiplicity("1"), UpperMultiplicity("")]
   [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor")]
   [BrowsableAttribute(false)]
   [ContainerType(EnumContainerType.ContainerType)]
   public class EthCtrlConfigSchedulerPredecessor : ContainerBase
    , IEthCtrlConfigSchedulerPredecessor
   {
       
      private Parameter<long> _EthCtrlConfigSchedulerPredecessorOrder;
      
      private Parameter<string> _EthCtrlConfigSchedulerPredecessorRef;
       
       public EthCtrlConfigSchedulerPredecessor()
      {
         this._init();
      }
       
       public EthCtrlConfigSchedulerPredecessor(IContainerHome parent, string name) : 
              base(parent, name)
      {
         this._init();
      }
      
      #region Parameter EthCtrlConfigSchedulerPredecessorOrder
#region GetSetMethods
      [CategoryAttribute("EthCtrlConfigSchedulerPredecessor"), DescriptionAttribute("Defines the order of the scheduler predecessors.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1"), UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder")]
      [MinValue("0")]
      [MaxValue("18446744073709551615")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Integer)]
      [PropertyType(EnumPropertyType.VariationPointProperty)]
      public long EthCtrlConfigSchedulerPredecessorOrder
      {
        get
        {
           return this._EthCtrlConfigSchedulerPredecessorOrder.GetValue();
        }
        set
        {
           this._EthCtrlConfigSchedulerPredecessorOrder.SetValue(value);
        }
      }
#endregion      
#endregion      

      #region Parameter EthCtrlConfigSchedulerPredecessorRef
#region GetSetMethods
      [CategoryAttribute("EthCtrlConfigSchedulerPredecessor"), DescriptionAttribute("Choice reference to the scheduler predecessor.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1"), UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef")]
      [ParameterType(EnumParameterType.ChoiceReference)]
      [PropertyType(EnumPropertyType.ReferenceProperty)]
      [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string EthCtrlConfigSchedulerPredecessorRef
      {
        get
        {
           return this._EthCtrlConfigSchedulerPredecessorRef.GetValue();
        }
        set
        {
           this._EthCtrlConfigSchedulerPredecessorRef.SetValue(value);
        }
      }
#endregion      
#endregion      

      
      private void _init()
      {
         this._EthCtrlConfigSchedulerPredecessorOrder = new Parameter<long>(this, "EthCtrlConfigSchedulerPredecessorOrder");
         this._EthCtrlConfigSchedulerPredecessorRef = new Parameter<string>(this, "EthCtrlConfigSchedulerPredecessorRef");
      }

      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }
      
      private static ContainerPropertyInformation[] propertyInformation =
        {
         new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorOrder",
                                                    EnumPropertyType.VariationPointProperty,
                                                    new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorOrder"} ),
         new ContainerPropertyInformation("EthCtrlConfigSchedulerPredecessorRef",
                                                    EnumPropertyType.ReferenceProperty,
                                                    new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigScheduler/EthCtrlConfigSchedulerPredecessor/EthCtrlConfigSchedulerPredecessorRef"} )
        };

      #region IModuleContainerMethods
      void IModuleContainer.SetName (string name) => base.SetName(name);

      bool IModuleContainer.CheckSetName (string name) => base.CheckSetName(name);

      string IModuleContainer.DefinitionReference => base.DefinitionReference;

      string IModuleContainer.Description { get => base.Description; set => base.Description = value; } 
      #endregion
   }
}

#pragma warning restore 1591

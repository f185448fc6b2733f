#pragma warning disable 1591

#pragma warning disable 108

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
   using System.ComponentModel; using torneTec.CmnEcuConfigBaseServices;
   using System.CodeDom.Compiler;  using System.Collections.Generic; using System;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
   using System.Xml.Serialization;
   
   
   [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [CategoryAttribute("EthCtrlConfigIngress"), DescriptionAttribute("Configuration of one Ethernet controler ingress behavior.")]
   [UUID("DSECUC:b847b050-603d-4894-8abe-1896e28365a9"), ShortName("EthCtrlConfigIngress")]
   [LowerMultiplicity("1"), UpperMultiplicity("1")]
   [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
   [BrowsableAttribute(false)]
   [ContainerType(EnumContainerType.ContainerType)]
   public class EthCtrlConfigIngress : ContainerBase
    , IEthCtrlConfigIngress
   {
       
      private Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo> _EthCtrlConfigIngressFifo;
       
       public EthCtrlConfigIngress()
      {
         this._init();
      }
       
       public EthCtrlConfigIngress(IContainerHome parent, string name) : 
              base(parent, name)
      {
         this._init();
      }
      
      #region Container EthCtrlConfigIngressFifo
#region GetSetMethods
      [CategoryAttribute("EthCtrlConfigIngressFifo"), DescriptionAttribute("Represents a Fifo at the ingress side.")]
      [UUID("DSECUC:a04f6046-9c8d-48b3-b93d-118e6e306322"), ShortName("EthCtrlConfigIngressFifo")]
      [LowerMultiplicity("0"), UpperMultiplicity("")]
      [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo")]
      [PropertyType(EnumPropertyType.ContainerProperty)]
      [BrowsableAttribute(false)]
      public IContainers<IEthCtrlConfigIngressFifo> EthCtrlConfigIngressFifo
      {
        get
        {
           return this._EthCtrlConfigIngressFifo;
        }
      }
#endregion      
#endregion      

      
      private void _init()
      {
         this._EthCtrlConfigIngressFifo = new Containers<EthCtrlConfigIngressFifo, IEthCtrlConfigIngressFifo>(this, false);
      }

      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }
      
      private static ContainerPropertyInformation[] propertyInformation =
        {
         new ContainerPropertyInformation("EthCtrlConfigIngressFifo",
                                                    EnumPropertyType.ContainerProperty,
                                                    new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress/EthCtrlConfigIngressFifo"} )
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

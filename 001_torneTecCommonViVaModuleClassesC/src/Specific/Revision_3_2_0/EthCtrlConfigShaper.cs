#pragma warning disable 1591

#pragma warning disable 108

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
   using System.ComponentModel; using torneTec.CmnEcuConfigBaseServices;
   using System.CodeDom.Compiler;  using System.Collections.Generic; using System;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
   using System.Xml.Serialization;
   
   
   [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [CategoryAttribute("EthCtrlConfigShaper"), DescriptionAttribute("Represents a Shaper an the egress side.")]
   [UUID("DSECUC:61a06553-24b7-4f0c-b8bc-a62b6ec69d87"), ShortName("EthCtrlConfigShaper")]
   [LowerMultiplicity("0"), UpperMultiplicity("")]
   [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper")]
   [BrowsableAttribute(false)]
   [ContainerType(EnumContainerType.ContainerType)]
   public class EthCtrlConfigShaper : ContainerBase
    , IEthCtrlConfigShaper
   {
       
      private Parameter<long?> _EthCtrlConfigShaperIdleSlope;
      
      private Parameter<string> _EthCtrlConfigShaperPredecessorFifoRef;
       
       public EthCtrlConfigShaper()
      {
         this._init();
      }
       
       public EthCtrlConfigShaper(IContainerHome parent, string name) : 
              base(parent, name)
      {
         this._init();
      }
      
      #region Parameter EthCtrlConfigShaperIdleSlope
#region GetSetMethods
      [CategoryAttribute("EthCtrlConfigShaper"), DescriptionAttribute("Defines the increase of credit in bits per second for the AVB shaper.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("0"), UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope")]
      [MinValue("0")]
      [MaxValue("18446744073709551615")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Integer)]
      [PropertyType(EnumPropertyType.VariationPointProperty)]
      public long? EthCtrlConfigShaperIdleSlope
      {
        get
        {
           return this._EthCtrlConfigShaperIdleSlope.GetValue();
        }
        set
        {
           this._EthCtrlConfigShaperIdleSlope.SetValue(value);
        }
      }
#endregion      
#endregion      

      #region Parameter EthCtrlConfigShaperPredecessorFifoRef
#region GetSetMethods
      [CategoryAttribute("EthCtrlConfigShaper"), DescriptionAttribute("Reference to the fifo which is the predecessor for this shaper.")]
      [DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1"), UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef")]
      [ParameterType(EnumParameterType.ForeignKey)]
      [PropertyType(EnumPropertyType.ReferenceProperty)]
      [DestinationRef("/AUTOSAR/EcucDefs/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigEgressFifo", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string EthCtrlConfigShaperPredecessorFifoRef
      {
        get
        {
           return this._EthCtrlConfigShaperPredecessorFifoRef.GetValue();
        }
        set
        {
           this._EthCtrlConfigShaperPredecessorFifoRef.SetValue(value);
        }
      }
#endregion      
#endregion      

      
      private void _init()
      {
         this._EthCtrlConfigShaperIdleSlope = new Parameter<long?>(this, "EthCtrlConfigShaperIdleSlope");
         this._EthCtrlConfigShaperPredecessorFifoRef = new Parameter<string>(this, "EthCtrlConfigShaperPredecessorFifoRef");
      }

      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
         return propertyInformation;
      }
      
      private static ContainerPropertyInformation[] propertyInformation =
        {
         new ContainerPropertyInformation("EthCtrlConfigShaperIdleSlope",
                                                    EnumPropertyType.VariationPointProperty,
                                                    new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperIdleSlope"} ),
         new ContainerPropertyInformation("EthCtrlConfigShaperPredecessorFifoRef",
                                                    EnumPropertyType.ReferenceProperty,
                                                    new string[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress/EthCtrlConfigShaper/EthCtrlConfigShaperPredecessorFifoRef"} )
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

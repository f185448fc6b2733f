using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
   /// <summary>This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.</summary>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [CategoryAttribute("IcuConfigSet")]
   [DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Icu module.")]
   [UUIDAttribute("DSECUC:abc21a3e-55af-412b-9d78-9be0aada4265")]
   [ShortNameAttribute("IcuConfigSet")]
   [LowerMultiplicityAttribute("1")]
   [UpperMultiplicityAttribute("1")]
   [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet")]
   [BrowsableAttribute(false)]
   [ContainerTypeAttribute(EnumContainerType.Group)]
   public class IcuConfigSet : ContainerBase, IIcuConfigSet
   {
      #region Constructors and Destructors

      public IcuConfigSet() { _init(); }
      public IcuConfigSet(IContainerHome parent, string name)
      : base(parent, name)
      {_init();}
      #endregion

      private Parameter<long> _IcuMaxChannel;
      private Containers<IcuChannel, IIcuChannel> _IcuChannel;

      /// <summary>This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.</summary>
      [CategoryAttribute("IcuConfigSet")]
      [DescriptionAttribute("This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel")]
      [MinValueAttribute("0")]
      [MaxValueAttribute("65535")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.INTEGER)]
      [PropertyTypeAttribute(EnumPropertyType.IntegerParameterType)]
      public long IcuMaxChannel
      {
         get { return _IcuMaxChannel.GetValue(); }
         set { _IcuMaxChannel.SetValue(value); }
      }

      /// <summary>Configuration of an individual ICU channel.</summary>
      [CategoryAttribute("IcuChannel")]
      [DescriptionAttribute("Configuration of an individual ICU channel.")]
      [UUIDAttribute("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
      [ShortNameAttribute("IcuChannel")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("")]
      [DefinitionRefAttribute("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
      [PropertyTypeAttribute(EnumPropertyType.StructureType)]
      [BrowsableAttribute(false)]
      public IContainers<IIcuChannel> IcuChannel { get { return _IcuChannel; } }
      private void _init()
      {
         _IcuMaxChannel = new Parameter<long>(this, "IcuMaxChannel");
         _IcuChannel = new Containers<IcuChannel, IIcuChannel>(this, false);
      }
      void IModuleContainer.SetName(string name){base.SetName(name);}

      bool IModuleContainer.CheckSetName(string name){return base.CheckSetName(name);}

      string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
      string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }


      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
         new ContainerPropertyInformation("IcuMaxChannel", EnumPropertyType.IntegerParameterType, new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuMaxChannel" }),
         new ContainerPropertyInformation("IcuChannel", EnumPropertyType.StructureType, new string[] { "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel" })};

   }
}

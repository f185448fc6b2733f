#pragma warning disable
//**************************************************************************************************
// Generated file: do not modify (unless you really know what you are doing :-) )
//**************************************************************************************************
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{

   using System;
   using System.Collections.Generic;
   using System.Linq;
   using torneTec.CmnEcuConfigBaseServices;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[System.ComponentModel.CategoryAttribute("Wdg")]
[System.ComponentModel.DescriptionAttribute("Configuration of the Wdg (Watchdog driver) module.")]
[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:12dfd788-c729-4f7a-843c-5240db17f79c")]
[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Wdg")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg")]
[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
[torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
public class Wdg : Module, IWdg
{

   public Wdg(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
   {
      NamespaceURI = "http://autosar.org/schema/r4.0";
      SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
      RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Wdg";
      DefinitionReference = "/torneTec_Sim/Wdg";
      parameterDefinitionVersion = "3.1.0";
      _WdgDemEventParameterRefs = new Containers<WdgDemEventParameterRefs, IWdgDemEventParameterRefs>(this, false);
      _WdgGeneral = new Container<WdgGeneral>(this);
      _WdgPublishedInformation = new Container<WdgPublishedInformation>(this);
      _WdgSettingsConfig = new Container<WdgSettingsConfig>(this);
   }


   public override Type ImplementedInterface
   {
        get
        {
            return typeof(Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IWdg);
        }
   }


   [System.ComponentModel.DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
   [System.ComponentModel.CategoryAttribute("WdgDemEventParameterRefs")]
   [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
   [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgDemEventParameterRefs")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
   [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Container)]
   [System.ComponentModel.Browsable(false)]
   public IContainers<IWdgDemEventParameterRefs> WdgDemEventParameterRefs
   {
      get
      {
         return _WdgDemEventParameterRefs;
      }
   }


   [System.ComponentModel.DescriptionAttribute("All general parameters of the watchdog driver are collected here.")]
   [System.ComponentModel.CategoryAttribute("WdgGeneral")]
   [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39")]
   [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgGeneral")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral")]
   [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Container)]
   [System.ComponentModel.Browsable(false)]
   public IWdgGeneral WdgGeneral
   {
      get
      {
         return _WdgGeneral.Item;
      }
   }


   [System.ComponentModel.DescriptionAttribute("Container holding all Wdg specific published information parameters")]
   [System.ComponentModel.CategoryAttribute("WdgPublishedInformation")]
   [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94")]
   [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgPublishedInformation")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation")]
   [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Container)]
   [System.ComponentModel.Browsable(false)]
   public IWdgPublishedInformation WdgPublishedInformation
   {
      get
      {
         return _WdgPublishedInformation.Item;
      }
   }


   [System.ComponentModel.DescriptionAttribute("Configuration items for the different watchdog settings, including those for external watchdog hardware.")]
   [System.ComponentModel.CategoryAttribute("WdgSettingsConfig")]
   [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cb640f37-3f26-4485-9342-e5263190620e")]
   [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsConfig")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig")]
   [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Container)]
   [System.ComponentModel.Browsable(false)]
   public IWdgSettingsConfig WdgSettingsConfig
   {
      get
      {
         return _WdgSettingsConfig.Item;
      }
   }

   public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
   {
      return propertyInformation;
   }

   private static ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation("WdgDemEventParameterRefs", EnumPropertyType.Container, new []{ "/torneTec_Sim/Wdg/WdgDemEventParameterRefs" }),
      new ContainerPropertyInformation("WdgGeneral", EnumPropertyType.Container, new []{ "/torneTec_Sim/Wdg/WdgGeneral" }),
      new ContainerPropertyInformation("WdgPublishedInformation", EnumPropertyType.Container, new []{ "/torneTec_Sim/Wdg/WdgPublishedInformation" }),
      new ContainerPropertyInformation("WdgSettingsConfig", EnumPropertyType.Container, new []{ "/torneTec_Sim/Wdg/WdgSettingsConfig" })
   };

   private Containers<WdgDemEventParameterRefs, IWdgDemEventParameterRefs> _WdgDemEventParameterRefs;
   private Container<WdgGeneral> _WdgGeneral;
   private Container<WdgPublishedInformation> _WdgPublishedInformation;
   private Container<WdgSettingsConfig> _WdgSettingsConfig;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[System.ComponentModel.CategoryAttribute("WdgDemEventParameterRefs")]
[System.ComponentModel.DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgDemEventParameterRefs")]
[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
[System.ComponentModel.Browsable(false)]
[torneTec.CmnEcuConfigBaseServices.ContainerType(EnumContainerType.ModuleContainer)]
public class WdgDemEventParameterRefs : ContainerBase, IWdgDemEventParameterRefs, IModuleContainer
{

   public WdgDemEventParameterRefs()
   {
      _init();
   }


   public WdgDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name)
   {
      _init();
   }


   [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Initialization or mode switch failed because it would disable the watchdog has occurred.")]
   [System.ComponentModel.CategoryAttribute("WdgDemEventParameterRefs")]
   [System.ComponentModel.DefaultValueAttribute("")]
   [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED")]
   [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Reference)]
   [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Attribute)]
   [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
   public string WDG_E_DISABLE_REJECTED
   {
      get
      {
         return _WDG_E_DISABLE_REJECTED.GetValue();
      }
      set
      {
         _WDG_E_DISABLE_REJECTED.SetValue(value);
      }
   }


   [System.ComponentModel.DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Setting a watchdog mode failed (during initialization or mode switch) has occurred.")]
   [System.ComponentModel.CategoryAttribute("WdgDemEventParameterRefs")]
   [System.ComponentModel.DefaultValueAttribute("")]
   [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED")]
   [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(EnumParameterType.Reference)]
   [torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.Attribute)]
   [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
   public string WDG_E_MODE_FAILED
   {
      get
      {
         return _WDG_E_MODE_FAILED.GetValue();
      }
      set
      {
         _WDG_E_MODE_FAILED.SetValue(value);
      }
   }


   private void _init()
   {
      _WDG_E_DISABLE_REJECTED = new Parameter<string>(this, "WDG_E_DISABLE_REJECTED");
      _WDG_E_MODE_FAILED = new Parameter<string>(this, "WDG_E_MODE_FAILED");
   }

   public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
   {
      return propertyInformation;
   }

   private static ContainerPropertyInformation[] propertyInformation = {
      new ContainerPropertyInformation("WDG_E_DISABLE_REJECTED", EnumPropertyType.Attribute, new []{ "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED" }),
      new ContainerPropertyInformation("WDG_E_MODE_FAILED", EnumPropertyType.Attribute, new []{ "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED" })
   };

   void IModuleContainer.SetName(string name)
   {
      base.SetName(name);
   }

   bool IModuleContainer.CheckSetName(string name)
   {
      return base.CheckSetName(name);
   }

   string IModuleContainer.DefinitionReference
   {
      get
      { 
         return base.DefinitionReference;
      }
   }

   string IModuleContainer.Description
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

   private Parameter<string> _WDG_E_DISABLE_REJECTED;
   private Parameter<string> _WDG_E_MODE_FAILED;
}

}

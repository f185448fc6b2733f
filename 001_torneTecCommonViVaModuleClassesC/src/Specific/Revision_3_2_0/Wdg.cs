using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Wdg")]
    [Description("Configuration of the Wdg (Watchdog driver) module.")]
    [UUIDAttribute("DSECUC:12dfd788-c729-4f7a-843c-5240db17f79c")]
    [ShortNameAttribute("Wdg")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg")]
    [SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Wdg : Module, IWdg
    {
        private Containers<WdgDemEventParameterRefs, IWdgDemEventParameterRefs> _WdgDemEventParameterRefs;
        private Container<WdgGeneral> _WdgGeneral;
        private Container<WdgPublishedInformation> _WdgPublishedInformation;
        private Container<WdgSettingsConfig> _WdgSettingsConfig;
        public Wdg(ModuleManager moduleManager) : base( moduleManager )
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Wdg";
            this.DefinitionReference = "/torneTec_Sim/Wdg";
            this.parameterDefinitionVersion = "3.2.0";
            this._WdgDemEventParameterRefs = new Containers<WdgDemEventParameterRefs, IWdgDemEventParameterRefs>( this, false );
            this._WdgGeneral = new Container<WdgGeneral>(this);
            this._WdgPublishedInformation = new Container<WdgPublishedInformation>(this);
            this._WdgSettingsConfig = new Container<WdgSettingsConfig>(this);
        }
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(IWdg);
            }
        }
        
        [Category("WdgDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUIDAttribute("DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb")]
        [ShortNameAttribute("WdgDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgDemEventParameterRefs")]
        [PropertyType(EnumPropertyType.Reference)]
        [Browsable(false)]
        public IContainers<IWdgDemEventParameterRefs> WdgDemEventParameterRefs
        {
            get
            {
                return this._WdgDemEventParameterRefs;
            }
        }

        [Category("WdgGeneral")]
        [Description("All general parameters of the watchdog driver are collected here.")]
        [UUIDAttribute("DSECUC:5957b91c-cefc-417e-a51f-665912a59f39")]
        [ShortNameAttribute("WdgGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgGeneral")]
        [PropertyType(EnumPropertyType.Reference)]
        [Browsable(false)]
        public IWdgGeneral WdgGeneral
        {
            get
            {
                return this._WdgGeneral.Item;
            }
        }

        [Category("WdgPublishedInformation")]
        [Description("Container holding all Wdg specific published information parameters")]
        [UUIDAttribute("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94")]
        [ShortNameAttribute("WdgPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation")]
        [PropertyType(EnumPropertyType.Reference)]
        [Browsable(false)]
        public IWdgPublishedInformation WdgPublishedInformation
        {
            get
            {
                return this._WdgPublishedInformation.Item;
            }
        }

        [Category("WdgSettingsConfig")]
        [Description("Configuration items for the different watchdog settings, including those for external watchdog hardware.")]
        [UUIDAttribute("DSECUC:cb640f37-3f26-4485-9342-e5263190620e")]
        [ShortNameAttribute("WdgSettingsConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig")]
        [PropertyType(EnumPropertyType.Reference)]
        [Browsable(false)]
        public IWdgSettingsConfig WdgSettingsConfig
        {
            get
            {
                return this._WdgSettingsConfig.Item;
            }
        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return Wdg.propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("WdgDemEventParameterRefs", EnumPropertyType.Reference, new string[] {
                    "/torneTec_Sim/Wdg/WdgDemEventParameterRefs"}),
            new ContainerPropertyInformation("WdgGeneral", EnumPropertyType.Reference, new string[] {
                    "/torneTec_Sim/Wdg/WdgGeneral"}),
            new ContainerPropertyInformation("WdgPublishedInformation", EnumPropertyType.Reference, new string[] {
                    "/torneTec_Sim/Wdg/WdgPublishedInformation"}),
            new ContainerPropertyInformation("WdgSettingsConfig", EnumPropertyType.Reference, new string[] {
                    "/torneTec_Sim/Wdg/WdgSettingsConfig"})};
    }
}

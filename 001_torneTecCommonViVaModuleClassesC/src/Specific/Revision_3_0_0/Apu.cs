using torneTec.CmnEcuConfigBaseServices;
using System;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using CT = torneTec.CmnEcuConfigBaseServices.EnumContainerType;
using PT = torneTec.CmnEcuConfigBaseServices.EnumParameterType;
using PPT = torneTec.CmnEcuConfigBaseServices.EnumPropertyType;
using DSECUC = torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Configuration of the Angular Processing Unit module.
    /// </summary>
    [Category("Apu")]
    [Description("Configuration of the Angular Processing Unit module.")]
    [DSECUC.UUIDAttribute("DSECUC:ab153ac5-d629-4955-8d97-d5891e2f5a6b")]
    [DSECUC.ShortNameAttribute("Apu")]
    [DSECUC.LowerMultiplicityAttribute("0")]
    [DSECUC.UpperMultiplicityAttribute("1")]
    [DSECUC.DefinitionRefAttribute("/torneTec_Sim/Apu")]
    [DSECUC.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [DSECUC.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Apu : global::torneTec.CmnEcuConfigBaseServices.Module, IApu, IApu_ApuConfigSet, IApu_ApuGeneral
    {
        public Apu(ModuleManager moduleManager) : base(moduleManager)
        {
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "";
            base.DefinitionReference = "/torneTec_Sim/Apu";
            this.parameterDefinitionVersion = "3.0.0";
            this._ApuConfigSet = new global::torneTec.CmnEcuConfigBaseServices.Container<ApuConfigSet>(this);
            this._ApuGeneral = new global::torneTec.CmnEcuConfigBaseServices.Container<ApuGeneral>(this);
        }

        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(IApu);
            }
        }

        private global::torneTec.CmnEcuConfigBaseServices.Container<ApuConfigSet> _ApuConfigSet;
        /// <summary>
        /// This container contains the configuration parameters and sub containers of the TORNETEC Apu module.
        /// </summary>
        [Category("ApuConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the TORNETEC Apu module.")]
        [DSECUC.UUIDAttribute("DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418")]
        [DSECUC.ShortNameAttribute("ApuConfigSet")]
        [DSECUC.LowerMultiplicityAttribute("1")]
        [DSECUC.UpperMultiplicityAttribute("1")]
        [DSECUC.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet")]
        [DSECUC.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PublishedInformation)]
        [System.ComponentModel.Browsable(false)]
        public IApuConfigSet ApuConfigSet
    	{
            get {
                return this._ApuConfigSet.Item;
    		}
    	}

        private global::torneTec.CmnEcuConfigBaseServices.Container<ApuGeneral> _ApuGeneral;
        /// <summary>
        /// General Angular processing unit module configuration parameters.
        /// </summary>
        [Category("ApuGeneral")]
        [Description("General Angular processing unit module configuration parameters.")]
        [DSECUC.UUIDAttribute("DSECUC:240676d5-065e-4377-9387-27805dc3972f")]
        [DSECUC.ShortNameAttribute("ApuGeneral")]
        [DSECUC.LowerMultiplicityAttribute("1")]
        [DSECUC.UpperMultiplicityAttribute("1")]
        [DSECUC.DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral")]
        [DSECUC.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.PublishedInformation)]
        [System.ComponentModel.Browsable(false)]
        public IApuGeneral ApuGeneral
    	{
            get {
                return this._ApuGeneral.Item;
    		}
    	}

        
        
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
            
        }
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ApuConfigSet", PPT.PublishedInformation, new []{"/torneTec_Sim/Apu/ApuConfigSet"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("ApuGeneral", PPT.PublishedInformation, new []{"/torneTec_Sim/Apu/ApuGeneral"}),
        };
    }
}

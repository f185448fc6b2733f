using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("Fls")]
	[Description("Configuration of the Fls (internal or external flash driver) module.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:81dd82d0-d17c-4a67-941f-ec20491b3b6e")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Fls")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Fls : Module, IFls
    {
        public Fls(ModuleManager moduleManager)
            : base(moduleManager)
        {
            NamespaceURI="http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace="http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition="/AUTOSAR/EcucDefs/Fls";
            DefinitionReference="/torneTec_Sim/Fls";
            parameterDefinitionVersion = "3.4.0";
            _FlsConfigSet = new Container<FlsConfigSet>(this);
            _FlsGeneral = new Container<FlsGeneral>(this);
            _FlsPublishedInformation = new Container<FlsPublishedInformation>(this);

        }

        public override Type ImplementedInterface { get { return typeof(IFls); } }


        #region Paramaters

        #endregion Paramaters

        #region Containers
        [Category("FlsConfigSet")]
        [Description(@"Container for runtime configuration parameters of the flash driver.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f68d6ad8-da3c-46f2-a971-a3946b4e675d")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Specialized)]
        [Browsable(false)]
        public IFlsConfigSet FlsConfigSet
        {
            get
            {
                return _FlsConfigSet.Item;
            }
        }
        private Container<FlsConfigSet> _FlsConfigSet;

        [Category("FlsGeneral")]
        [Description(@"Container for general parameters of the flash driver. These parameters are always pre-compile.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:39cab74f-53e5-4c44-aa0a-12aa4f140b59")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Specialized)]
        [Browsable(false)]
        public IFlsGeneral FlsGeneral
        {
            get
            {
                return _FlsGeneral.Item;
            }
        }
        private Container<FlsGeneral> _FlsGeneral;

        [Category("FlsPublishedInformation")]
        [Description(@"Additional published parameters not covered by CommonPublishedInformation container.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:80825db3-71e7-42b1-ac65-82eed51e79f3")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("FlsPublishedInformation")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Fls/FlsPublishedInformation")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.Specialized)]
        [Browsable(false)]
        public IFlsPublishedInformation FlsPublishedInformation
        {
            get
            {
                return _FlsPublishedInformation.Item;
            }
        }
        private Container<FlsPublishedInformation> _FlsPublishedInformation;

        #endregion Containers

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("FlsConfigSet",CmnEcuConfigBaseServices.EnumPropertyType.Specialized,new string[]{ @"/torneTec_Sim/Fls/FlsConfigSet"  }),
            new ContainerPropertyInformation("FlsGeneral",CmnEcuConfigBaseServices.EnumPropertyType.Specialized,new string[]{ @"/torneTec_Sim/Fls/FlsGeneral"  }),
            new ContainerPropertyInformation("FlsPublishedInformation",CmnEcuConfigBaseServices.EnumPropertyType.Specialized,new string[]{ @"/torneTec_Sim/Fls/FlsPublishedInformation"  })
        };
    }
}

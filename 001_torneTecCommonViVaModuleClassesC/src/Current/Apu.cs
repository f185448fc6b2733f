using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUID("DSECUC:ab153ac5-d629-4955-8d97-d5891e2f5a6b")]
    [ShortName("Apu")]
    [Category("Apu")]
    [Description("Configuration of the Angular Processing Unit module.")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Apu")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Apu : Module, IApu
    {
        private Container<ApuConfigSet> _ApuConfigSet;
        private Container<ApuGeneral> _ApuGeneral;

        public Apu(ModuleManager moduleManager) : base(moduleManager)
        {
          NamespaceURI = "http://autosar.org/schema/r4.0";
          SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
          RefinedModuleDefinition = "";
          DefinitionReference = "/torneTec_Sim/Apu";
          parameterDefinitionVersion = "3.4.0";
          _ApuConfigSet = new Container<ApuConfigSet>(this);
          _ApuGeneral = new Container<ApuGeneral>(this);
        }

        public override Type ImplementedInterface { get { return typeof(IApu); } }
        
        [Category("ApuConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the TORNETEC Apu module.")]
        [UUID("DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418")]
        [ShortName("ApuConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IApuConfigSet ApuConfigSet
        {
          get 
          {
            return _ApuConfigSet.Item;
          }
        }
        
        [Category("ApuGeneral")]
        [Description("General Angular processing unit module configuration parameters.")]
        [UUID("DSECUC:240676d5-065e-4377-9387-27805dc3972f")]
        [ShortName("ApuGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuGeneral")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IApuGeneral ApuGeneral
        {
          get 
          {
            return _ApuGeneral.Item;
          }
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
          new ContainerPropertyInformation("ApuConfigSet", EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/Apu/ApuConfigSet" }),
          new ContainerPropertyInformation("ApuGeneral", EnumPropertyType.CONTAINER, new string[] { @"/torneTec_Sim/Apu/ApuGeneral" })
        };
    }
}

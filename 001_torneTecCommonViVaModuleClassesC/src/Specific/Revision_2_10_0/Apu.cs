namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Apu")]
    [DescriptionAttribute("Configuration of the Angular Processing Unit module.")]
    [UUIDAttribute("DSECUC:ab153ac5-d629-4955-8d97-d5891e2f5a6b")]
    [ShortNameAttribute("Apu")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Apu")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Apu : Module, IApu, IApu_ApuConfigSet, IApu_ApuGeneral
    {
        
        private Container<ApuConfigSet> _ApuConfigSet;
        
        private Container<ApuGeneral> _ApuGeneral;
        
        #region Constructors and Initalizer

        public Apu(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Apu";
            parameterDefinitionVersion = "2.10.0";
            this._ApuConfigSet = new Container<ApuConfigSet>(this);
            this._ApuGeneral = new Container<ApuGeneral>(this);
        }

        public override Type ImplementedInterface
        {
            get
            {
                return typeof(IApu);
            }
        }
        #endregion

        #region Value Container Property Handling

        [CategoryAttribute("ApuConfigSet")]
        [DescriptionAttribute("This container contains the configuration parameters and sub containers of the D" +
            "SPACE Apu module.")]
        [UUIDAttribute("DSECUC:c4c6a03a-a977-4661-8dd3-b9c994fe1418")]
        [ShortNameAttribute("ApuConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IApuConfigSet ApuConfigSet
        {
            get
            {
                return this._ApuConfigSet.Item;
            }
        }
        
        [CategoryAttribute("ApuGeneral")]
        [DescriptionAttribute("General Angular processing unit module configuration parameters.")]
        [UUIDAttribute("DSECUC:240676d5-065e-4377-9387-27805dc3972f")]
        [ShortNameAttribute("ApuGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Apu/ApuGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IApuGeneral ApuGeneral
        {
            get
            {
                return this._ApuGeneral.Item;
            }
        }
        #endregion

        #region Static Container Properties Handling

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("ApuConfigSet", EnumPropertyType.CONTAINER, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet"}),
                new ContainerPropertyInformation("ApuGeneral", EnumPropertyType.CONTAINER, new string[] {
                            "/torneTec_Sim/Apu/ApuGeneral"})};
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion
    }
}

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// Configuration of the LinIf (LIN Interface) module.
    /// </summary>
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIf")]
    [Description("Configuration of the LinIf (LIN Interface) module.")]
    [UUID("DSECUC:a87f0156-dcc2-4c92-908f-a39dbf23c511")]
    [ShortName("LinIf")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf")]
    [SupportedConfigVariant("VARIANT-LINK-TIME")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class LinIf : Module, ILinIf
    {
        
        Container<LinIfGeneral> _LinIfGeneral;
        
        Container<LinIfGlobalConfig> _LinIfGlobalConfig;
        public LinIf(ModuleManager moduleManager) :
            base(moduleManager)
        {
            NamespaceURI = @"http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/LinIf";
            DefinitionReference = @"/torneTec_Sim/LinIf";
            parameterDefinitionVersion = "3.2.0";
            _LinIfGeneral = new Container<LinIfGeneral>(this);
            _LinIfGlobalConfig = new Container<LinIfGlobalConfig>(this);
        }
        
        public override Type ImplementedInterface
        {
            get { return typeof(ILinIf); }
        }
        #region "Container Members"
        #region "Container LinIfGeneral"
        /// <summary>
        /// This container contains the general parameters of LIN Interface module.
        /// </summary>
                
        [Category("LinIfGeneral")]
        [Description("This container contains the general parameters of LIN Interface module.")]
        [UUID("DSECUC:9dee1467-2ab2-47be-93ce-91ba0d4b1253")]
        [ShortName("LinIfGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public ILinIfGeneral LinIfGeneral
        {
            get
            { return _LinIfGeneral.Item; }
        }
        #endregion
        #region "Container LinIfGlobalConfig"
        /// <summary>
        /// This container contains the global configuration parameters of the LinIf.
        /// </summary>
                
        [Category("LinIfGlobalConfig")]
        [Description("This container contains the global configuration parameters of the LinIf.")]
        [UUID("DSECUC:3410cf47-20f7-4bcf-9f49-623058dc98ec")]
        [ShortName("LinIfGlobalConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public ILinIfGlobalConfig LinIfGlobalConfig
        {
            get
            { return _LinIfGlobalConfig.Item; }
        }
        #endregion
        #endregion
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfGeneral", EnumPropertyType.CONTAINER, new string[] {"/torneTec_Sim/LinIf/LinIfGeneral"}),
            new ContainerPropertyInformation("LinIfGlobalConfig", EnumPropertyType.CONTAINER, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig"})};

        /// <summary>
        /// Returns the property information of the container.
        /// </summary>
        /// <returns>An enumeration of ContainerPropertyInformation.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
            {
                return propertyInformation;
            }
    }
    }

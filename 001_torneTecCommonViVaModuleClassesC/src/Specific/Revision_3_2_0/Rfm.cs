namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    #region class Rfm
    [Category("Rfm")]
    [Description(@"Configuration of the Rfm (Resource file manager) module.")]
    [UUIDAttribute(@"")]
    [ShortName(@"Rfm")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Rfm")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Rfm : Module, IRfm, IRfm_RfmLoadConfig, IRfm_RfmSaveConfig
    {
        #region construction / initialization
        public Rfm(ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI   = @"http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace =  @"http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_Sim/Rfm";
            parameterDefinitionVersion = "3.2.0";
            _RfmLoadConfig = new Containers<RfmLoadConfig, IRfmLoadConfig>(this, false);;
            _RfmSaveConfig = new Containers<RfmSaveConfig, IRfmSaveConfig>(this, false);;
        }
        #endregion
        
        #region class properties
        public override Type ImplementedInterface
        {
            get { return typeof(IRfm); }
        }
        #endregion
        
        #region parameter and container members
        private Containers<RfmLoadConfig, IRfmLoadConfig> _RfmLoadConfig;
        private Containers<RfmSaveConfig, IRfmSaveConfig> _RfmSaveConfig;
        #endregion
        
        #region parameter and container interface members
        [Browsable(false)]
        [Category("RfmLoadConfig")]
        [Description(@"This container contains load memory configurations.")]
        [UUID(@"DSECUC:bb05214d-9631-4879-a519-752f7e37bec5")]
        [ShortName(@"RfmLoadConfig")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/Rfm/RfmLoadConfig")]
        [PropertyType(EnumPropertyType.Read)]
        public IContainers<IRfmLoadConfig> RfmLoadConfig { get { return _RfmLoadConfig; } }
        [Browsable(false)]
        [Category("RfmSaveConfig")]
        [Description(@"This container contains save memory configurations.")]
        [UUID(@"DSECUC:df7c7882-adf7-45bb-8a3b-7b6205a2117d")]
        [ShortName(@"RfmSaveConfig")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/Rfm/RfmSaveConfig")]
        [PropertyType(EnumPropertyType.Read)]
        public IContainers<IRfmSaveConfig> RfmSaveConfig { get { return _RfmSaveConfig; } }
        #endregion
        #region IContainerSource overrides
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation("RfmLoadConfig", EnumPropertyType.Read, new string[] {"/torneTec_Sim/Rfm/RfmLoadConfig"}),
                new ContainerPropertyInformation("RfmSaveConfig", EnumPropertyType.Read, new string[] {"/torneTec_Sim/Rfm/RfmSaveConfig"})
            };
        #endregion
    }
    #endregion
        
}
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    #region class RfmLoadConfig
    [Category("RfmLoadConfig")]
    [Description(@"This container contains load memory configurations.")]
    [UUIDAttribute(@"DSECUC:bb05214d-9631-4879-a519-752f7e37bec5")]
    [ShortName(@"RfmLoadConfig")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/Rfm/RfmLoadConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Base)]
    public class RfmLoadConfig : ContainerBase, IRfmLoadConfig, IModuleContainer
    {
        #region construction / initialization
        public RfmLoadConfig()
        {
            _init();
        }
        
        public RfmLoadConfig(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion
        
        #region class properties
        #endregion
        
        #region parameter and container members
        private Parameter<string> _RfmResourceFileName;
        private Parameter<string> _RfmMemoryModuleRef;
        #endregion
        
        #region parameter and container interface members
        [Category("RfmLoadConfig")]
        [Description(@"The name of the resource file.")]
        [DefaultValue(@"")]
        [Origin(@"")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Rfm/RfmLoadConfig/RfmResourceFileName")]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.Edit)]
        public string RfmResourceFileName { get { return _RfmResourceFileName.GetValue(); } set { _RfmResourceFileName.SetValue(value); } }
        [Category("RfmLoadConfig")]
        [Description(@"Reference to the memory module. ")]
        [DefaultValue(@"")]
        [Origin(@"torneTec")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Rfm/RfmLoadConfig/RfmMemoryModuleRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Configure)]
        
        [DestinationRef("/torneTec_Sim/Eep/EepGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/Fls/FlsGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/NvM/NvMCommon", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/SpiDev25x/SpiDevGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        
        public string RfmMemoryModuleRef { get { return _RfmMemoryModuleRef.GetValue(); } set { _RfmMemoryModuleRef.SetValue(value); } }
        #endregion
        #region IContainerSource overrides
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation("RfmResourceFileName", EnumPropertyType.Edit, new string[] {"/torneTec_Sim/Rfm/RfmLoadConfig/RfmResourceFileName"}),
                new ContainerPropertyInformation("RfmMemoryModuleRef", EnumPropertyType.Configure, new string[] {"/torneTec_Sim/Rfm/RfmLoadConfig/RfmMemoryModuleRef"})
            };
        #endregion
        #region interface IModuleContainer
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get{ return base.DefinitionReference; }
        }
        string IModuleContainer.Description
        {
            get{ return base.Description; }
            set{ base.Description = value; }
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        #endregion

        private void _init()
        {
            _RfmResourceFileName = new Parameter<string>(this, "RfmResourceFileName");
            _RfmMemoryModuleRef = new Parameter<string>(this, "RfmMemoryModuleRef");
        }
    }
    #endregion
        
}
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    #region class RfmSaveConfig
    [Category("RfmSaveConfig")]
    [Description(@"This container contains save memory configurations.")]
    [UUIDAttribute(@"DSECUC:df7c7882-adf7-45bb-8a3b-7b6205a2117d")]
    [ShortName(@"RfmSaveConfig")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"")]
    [DefinitionRef(@"/torneTec_Sim/Rfm/RfmSaveConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Base)]
    public class RfmSaveConfig : ContainerBase, IRfmSaveConfig, IModuleContainer
    {
        #region construction / initialization
        public RfmSaveConfig()
        {
            _init();
        }
        
        public RfmSaveConfig(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        #endregion
        
        #region class properties
        #endregion
        
        #region parameter and container members
        private Parameter<string> _RfmResourceFileName;
        private Parameter<string> _RfmMemoryModuleRef;
        #endregion
        
        #region parameter and container interface members
        [Category("RfmSaveConfig")]
        [Description(@"The name of the resource file.")]
        [DefaultValue(@"")]
        [Origin(@"")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Rfm/RfmSaveConfig/RfmResourceFileName")]
        [ParameterType(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.Edit)]
        public string RfmResourceFileName { get { return _RfmResourceFileName.GetValue(); } set { _RfmResourceFileName.SetValue(value); } }
        [Category("RfmSaveConfig")]
        [Description(@"Reference to the memory module. ")]
        [DefaultValue(@"")]
        [Origin(@"torneTec")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Rfm/RfmSaveConfig/RfmMemoryModuleRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Configure)]
        
        [DestinationRef("/torneTec_Sim/Eep/EepGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/Fls/FlsGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/NvM/NvMCommon", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/SpiDev25x/SpiDevGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        
        public string RfmMemoryModuleRef { get { return _RfmMemoryModuleRef.GetValue(); } set { _RfmMemoryModuleRef.SetValue(value); } }
        #endregion
        #region IContainerSource overrides
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
            new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation("RfmResourceFileName", EnumPropertyType.Edit, new string[] {"/torneTec_Sim/Rfm/RfmSaveConfig/RfmResourceFileName"}),
                new ContainerPropertyInformation("RfmMemoryModuleRef", EnumPropertyType.Configure, new string[] {"/torneTec_Sim/Rfm/RfmSaveConfig/RfmMemoryModuleRef"})
            };
        #endregion
        #region interface IModuleContainer
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get{ return base.DefinitionReference; }
        }
        string IModuleContainer.Description
        {
            get{ return base.Description; }
            set{ base.Description = value; }
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        #endregion

        private void _init()
        {
            _RfmResourceFileName = new Parameter<string>(this, "RfmResourceFileName");
            _RfmMemoryModuleRef = new Parameter<string>(this, "RfmMemoryModuleRef");
        }
    }
    #endregion
        
}

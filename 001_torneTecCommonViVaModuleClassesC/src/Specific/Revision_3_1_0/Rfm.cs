using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;


    /// <summary>
    ///This is a class to represent the ECU configuration module Rfm.
    ///
    /// </summary>
    /// <remarks>
    ///Configuration of the Rfm (Resource file manager) module.
    /// </remarks>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Rfm")]
    [Description("Configuration of the Rfm (Resource file manager) module.")]
    [UUID("")]
    [ShortName("Rfm")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Rfm")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Rfm : torneTec.CmnEcuConfigBaseServices.Module , torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRfm, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRfm_RfmLoadConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRfm_RfmSaveConfig
	{
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="moduleManager"></param>
        public Rfm(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Rfm";
            this.parameterDefinitionVersion = "3.1.0";
            this._RfmLoadConfig = new torneTec.CmnEcuConfigBaseServices.Containers<Classes.Specific.Revision_3_1_0.RfmLoadConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRfmLoadConfig>(this, false);
            this._RfmSaveConfig = new torneTec.CmnEcuConfigBaseServices.Containers<Classes.Specific.Revision_3_1_0.RfmSaveConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRfmSaveConfig>(this, false);
		}

        /// <summary>
        /// Returns the current type of the module implementation.
        /// </summary>
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRfm);
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Containers<Classes.Specific.Revision_3_1_0.RfmLoadConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRfmLoadConfig> _RfmLoadConfig;
        /// <summary>
        /// Accesses parameter RfmLoadConfig
        /// </summary>
        /// <remarks>
        /// This container contains load memory configurations.
        /// </remarks>
        [Category("RfmLoadConfig")]
        [Description("This container contains load memory configurations.")]
        [UUID("DSECUC:bb05214d-9631-4879-a519-752f7e37bec5")]
        [ShortName("RfmLoadConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Rfm/RfmLoadConfig")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRfmLoadConfig> RfmLoadConfig
        {
            get
            {
                return _RfmLoadConfig;
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Containers<Classes.Specific.Revision_3_1_0.RfmSaveConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRfmSaveConfig> _RfmSaveConfig;
        /// <summary>
        /// Accesses parameter RfmSaveConfig
        /// </summary>
        /// <remarks>
        /// This container contains save memory configurations.
        /// </remarks>
        [Category("RfmSaveConfig")]
        [Description("This container contains save memory configurations.")]
        [UUID("DSECUC:df7c7882-adf7-45bb-8a3b-7b6205a2117d")]
        [ShortName("RfmSaveConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Rfm/RfmSaveConfig")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRfmSaveConfig> RfmSaveConfig
        {
            get
            {
                return _RfmSaveConfig;
            }
        }

        private static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("RfmLoadConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] { "/torneTec_Sim/Rfm/RfmLoadConfig" }),
			new ContainerPropertyInformation("RfmSaveConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] { "/torneTec_Sim/Rfm/RfmSaveConfig" })
		};


        /// <summary>
        /// The meta information for all properties of the class Rfm and its parameters and references.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }

    /// <summary>
    ///This is a class to represent the ECU configuration container RfmLoadConfig.
    ///
    /// </summary>
    /// <remarks>
    ///This container contains load memory configurations.
    /// </remarks>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RfmLoadConfig")]
    [Description("This container contains load memory configurations.")]
    [UUID("DSECUC:bb05214d-9631-4879-a519-752f7e37bec5")]
    [ShortName("RfmLoadConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Rfm/RfmLoadConfig")]
    [Browsable(false)]
	[ContainerType(EnumContainerType.Container)]
	public class RfmLoadConfig : ContainerBase , torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRfmLoadConfig
	{
        /// <summary>
        /// Constructor
        /// </summary>
        public RfmLoadConfig()
        {
            _init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="name"></param>
        public RfmLoadConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private Parameter<string> _RfmResourceFileName;
        /// <summary>
        /// Accesses parameter RfmResourceFileName
        /// </summary>
        /// <remarks>
        /// The name of the resource file.
        /// </remarks>
        [Category("RfmLoadConfig")]
        [Description("The name of the resource file.")]
        [DefaultValue("")]
        [Origin("")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Rfm/RfmLoadConfig/RfmResourceFileName")]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public string RfmResourceFileName
        {
            get
            {
                return _RfmResourceFileName.GetValue();
            }
            set
            {
                _RfmResourceFileName.SetValue(value);
            }
        }

        private Parameter<string> _RfmMemoryModuleRef;
        /// <summary>
        /// Accesses reference RfmMemoryModuleRef
        /// </summary>
        /// <remarks>
        /// Reference to the memory module. 
        /// </remarks>
        [Category("RfmLoadConfig")]
        [Description("Reference to the memory module. ")]
        [DefaultValue("")]
        [Origin("torneTec")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Rfm/RfmLoadConfig/RfmMemoryModuleRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Eep/EepGeneral" ,"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/Fls/FlsGeneral" ,"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/NvM/NvMCommon" ,"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/SpiDev25x/SpiDevGeneral" ,"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string RfmMemoryModuleRef
        {
            get
            {
                return _RfmMemoryModuleRef.GetValue();
            }
            set
            {
                _RfmMemoryModuleRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._RfmResourceFileName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "RfmResourceFileName");
            this._RfmMemoryModuleRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "RfmMemoryModuleRef");
        }

        private static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("RfmResourceFileName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Rfm/RfmLoadConfig/RfmResourceFileName" }),
			new ContainerPropertyInformation("RfmMemoryModuleRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Rfm/RfmLoadConfig/RfmMemoryModuleRef" })
		};


        /// <summary>
        /// The meta information for all properties of the class RfmLoadConfig and its parameters and references.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region IModuleContainer implementation
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
        #endregion
	}

    /// <summary>
    ///This is a class to represent the ECU configuration container RfmSaveConfig.
    ///
    /// </summary>
    /// <remarks>
    ///This container contains save memory configurations.
    /// </remarks>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("RfmSaveConfig")]
    [Description("This container contains save memory configurations.")]
    [UUID("DSECUC:df7c7882-adf7-45bb-8a3b-7b6205a2117d")]
    [ShortName("RfmSaveConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Rfm/RfmSaveConfig")]
    [Browsable(false)]
	[ContainerType(EnumContainerType.Container)]
	public class RfmSaveConfig : ContainerBase , torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IRfmSaveConfig
	{
        /// <summary>
        /// Constructor
        /// </summary>
        public RfmSaveConfig()
        {
            _init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="name"></param>
        public RfmSaveConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private Parameter<string> _RfmResourceFileName;
        /// <summary>
        /// Accesses parameter RfmResourceFileName
        /// </summary>
        /// <remarks>
        /// The name of the resource file.
        /// </remarks>
        [Category("RfmSaveConfig")]
        [Description("The name of the resource file.")]
        [DefaultValue("")]
        [Origin("")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Rfm/RfmSaveConfig/RfmResourceFileName")]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public string RfmResourceFileName
        {
            get
            {
                return _RfmResourceFileName.GetValue();
            }
            set
            {
                _RfmResourceFileName.SetValue(value);
            }
        }

        private Parameter<string> _RfmMemoryModuleRef;
        /// <summary>
        /// Accesses reference RfmMemoryModuleRef
        /// </summary>
        /// <remarks>
        /// Reference to the memory module. 
        /// </remarks>
        [Category("RfmSaveConfig")]
        [Description("Reference to the memory module. ")]
        [DefaultValue("")]
        [Origin("torneTec")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Rfm/RfmSaveConfig/RfmMemoryModuleRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Eep/EepGeneral" ,"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/Fls/FlsGeneral" ,"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/NvM/NvMCommon" ,"ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/SpiDev25x/SpiDevGeneral" ,"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string RfmMemoryModuleRef
        {
            get
            {
                return _RfmMemoryModuleRef.GetValue();
            }
            set
            {
                _RfmMemoryModuleRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._RfmResourceFileName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "RfmResourceFileName");
            this._RfmMemoryModuleRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "RfmMemoryModuleRef");
        }

        private static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("RfmResourceFileName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Rfm/RfmSaveConfig/RfmResourceFileName" }),
			new ContainerPropertyInformation("RfmMemoryModuleRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Rfm/RfmSaveConfig/RfmMemoryModuleRef" })
		};


        /// <summary>
        /// The meta information for all properties of the class RfmSaveConfig and its parameters and references.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region IModuleContainer implementation
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
        #endregion
	}
}

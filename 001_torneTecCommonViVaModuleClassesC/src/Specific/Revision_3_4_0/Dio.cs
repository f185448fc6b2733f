using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    #region Classes

    /// <summary>
    /// Configuration of the Dio (Digital IO) module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Dio")]
    [Description("Configuration of the Dio (Digital IO) module.")]
    [UUID("DSECUC:025446b7-4970-4e49-a4af-fa118fbec5f6")]
    [ShortName("Dio")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Dio")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Dio : Module, IDio
    {
        private Container<DioConfig> _DioConfig;

        private Container<DioGeneral> _DioGeneral;

        /// <summary>
        /// Constructor for the ModuleManager. Is used to integrate the module into the tool environment.
        /// </summary>
        public Dio(ModuleManager moduleManager) :
                base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Dio";
            DefinitionReference = "/torneTec_Sim/Dio";
            parameterDefinitionVersion = "3.4.0";
            _DioConfig = new Container<DioConfig>(this);
            _DioGeneral = new Container<DioGeneral>(this);
        }

        /// <summary>
        /// The implemented Interface of the VIVA Module.
        /// </summary>
        public override Type ImplementedInterface
        {
            get { return typeof(IDio); }
        }

        /// <summary>
        /// This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.
        /// </summary>
        [Category("DioConfig")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
        [UUID("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
        [ShortName("DioConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IDioConfig DioConfig
        {
            get { return _DioConfig.Item; }
        }

        /// <summary>
        /// General DIO module configuration parameters.
        /// </summary>
        [Category("DioGeneral")]
        [Description("General DIO module configuration parameters.")]
        [UUID("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
        [ShortName("DioGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Dio/DioGeneral")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IDioGeneral DioGeneral
        {
            get { return _DioGeneral.Item; }
        }

        /// <summary>
        /// Steerer Method for custom infos.
        /// </summary>
        /// <returns>
        /// (PropertyName, JavaScriptPath) or (PropertyName, DefinitionRefPath)
        /// </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return _propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[] {new ContainerPropertyInformation("DioConfig", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Dio/DioConfig"}), new ContainerPropertyInformation("DioGeneral", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Dio/DioGeneral"})};
    }

    /// <summary>
    /// This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("DioConfig")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR DIO module.")]
    [UUID("DSECUC:d51553c5-6ece-4e68-b9bc-96161ab6858c")]
    [ShortName("DioConfig")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Dio/DioConfig")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class DioConfig : ContainerBase, IDioConfig
    {
        private Containers<DioPort, IDioPort> _DioPort;

        /// <summary>
        /// This constructor is used to create a default instance of the class DioConfig.
        /// </summary>
        public DioConfig() :
                base()
        {
            _init();
        }

        /// <summary>
        /// This constructor is used to create named instances of the class DioConfig while setting the containment relationship.
        /// </summary>
        /// <param name="parent">Parent is needed for setting the containment relationship.</param>
        /// <param name="name">Name of the defintion instance.</param>
        public DioConfig(IContainerHome parent, string name) :
                base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Configuration of individual DIO ports, consisting of channels and possible channel groups.
        /// </summary>
        [Category("DioPort")]
        [Description("Configuration of individual DIO ports, consisting of channels and possible channel groups.")]
        [UUID("DSECUC:df355012-1473-4318-8c8a-74b74f07a186")]
        [ShortName("DioPort")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Dio/DioConfig/DioPort")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<IDioPort> DioPort
        {
            get { return _DioPort; }
        }

        /// <summary>
        /// Internal initialization method
        /// </summary>
        private void _init()
        {
            _DioPort = new Containers<DioPort, IDioPort>(this, false);
        }

        /// <summary>
        /// Steerer Method for custom infos.
        /// </summary>
        /// <returns>
        /// (PropertyName, JavaScriptPath) or (PropertyName, DefinitionRefPath)
        /// </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return _propertyInformation;
        }

        private static readonly ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[] {new ContainerPropertyInformation("DioPort", EnumPropertyType.Container, new string[] {"/torneTec_Sim/Dio/DioConfig/DioPort"})};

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
    }

    #endregion Classes
}

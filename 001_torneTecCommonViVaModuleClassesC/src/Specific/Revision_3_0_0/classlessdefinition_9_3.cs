using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 {
//Container ########################
#region Container LinIfSlave
    /// <summary>
    /// The Node attributes of the Slaves are provided with these parameter.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [Category("LinIfSlave")]
    [Description("The Node attributes of the Slaves are provided with these parameter.")]
    [UUID("DSECUC:1906ebfe-fe2a-4703-bad3-cb7ba2736f62")]
    [ShortName("LinIfSlave")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave")]
        [Browsable(false)]
        [ContainerType(EnumContainerType.Container)]
    public class LinIfSlave : ContainerBase, ILinIfSlave
    {
        #region Private Containers

        #endregion

        #region Private Variables

        private Parameter<long> _LinIfConfiguredNad;
        private Parameter<long> _LinIfFunctionId;
        private Parameter<string> _LinIfProtocolVersion;
        private Parameter<long> _LinIfSupplierId;
        private Parameter<long> _LinIfVariant;
        private Container<LinIfNodeComposition> _LinIfNodeComposition;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public LinIfSlave() : base() {_init();}

        /// <summary>
        /// Constructor
        /// </summary>
        public LinIfSlave(IContainerHome parent, string name):base(parent, name) {_init();}

        #endregion      

        #region Parameter

        /// <summary>
        /// Definition of the initial node address
        /// </summary>
        [Category("LinIfSlave")]
            [Description("Definition of the initial node address")]
        [DefaultValue("0")]
            [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfConfiguredNad")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
            [SymbolicNameValue(false)]
            [ParameterType(EnumParameterType.LINTEGER)]
        [PropertyType(EnumPropertyType.local)]
        public long LinIfConfiguredNad{
            get { return _LinIfConfiguredNad.GetValue(); }
            set { _LinIfConfiguredNad.SetValue(value); }
        }


        /// <summary>
        /// LIN function ID
        /// </summary>
        [Category("LinIfSlave")]
            [Description("LIN function ID")]
        [DefaultValue("0")]
            [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfFunctionId")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
            [SymbolicNameValue(false)]
            [ParameterType(EnumParameterType.LINTEGER)]
        [PropertyType(EnumPropertyType.local)]
        public long LinIfFunctionId{
            get { return _LinIfFunctionId.GetValue(); }
            set { _LinIfFunctionId.SetValue(value); }
        }


        /// <summary>
        /// Defines the LIN Protocol version which is used by the slave.
        /// </summary>
        [Category("LinIfSlave")]
            [Description("Defines the LIN Protocol version which is used by the slave.")]
        [DefaultValue("")]
            [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfProtocolVersion")]
            [SymbolicNameValue(false)]
            [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.local)]
        public string LinIfProtocolVersion{
            get { return _LinIfProtocolVersion.GetValue(); }
            set { _LinIfProtocolVersion.SetValue(value); }
        }


        /// <summary>
        /// LIN Supplier ID
        /// </summary>
        [Category("LinIfSlave")]
            [Description("LIN Supplier ID")]
        [DefaultValue("0")]
            [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfSupplierId")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
            [SymbolicNameValue(false)]
            [ParameterType(EnumParameterType.LINTEGER)]
        [PropertyType(EnumPropertyType.local)]
        public long LinIfSupplierId{
            get { return _LinIfSupplierId.GetValue(); }
            set { _LinIfSupplierId.SetValue(value); }
        }


        /// <summary>
        /// Specifies the Variant ID
        /// </summary>
        [Category("LinIfSlave")]
            [Description("Specifies the Variant ID")]
        [DefaultValue("0")]
            [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfVariant")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
            [SymbolicNameValue(false)]
            [ParameterType(EnumParameterType.LINTEGER)]
        [PropertyType(EnumPropertyType.local)]
        public long LinIfVariant{
            get { return _LinIfVariant.GetValue(); }
            set { _LinIfVariant.SetValue(value); }
        }


        #endregion

        #region SubContainer 
        /// <summary>
        /// Generic container that describes the node composition
        /// </summary>
        [Category("LinIfNodeComposition")]
            [Description("Generic container that describes the node composition")]
        [UUID("DSECUC:238a28c8-da3b-4249-afb8-9a670fa32974")]
        [ShortName("LinIfNodeComposition")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition")]
        [PropertyType(EnumPropertyType.reference)]
        [Browsable(false)]
        public ILinIfNodeComposition LinIfNodeComposition{
            get { return _LinIfNodeComposition.Item; }
        }

        #endregion     

        #region Initialisation
        private void _init(){
            _LinIfConfiguredNad = new Parameter<long>(this, "LinIfConfiguredNad");
            _LinIfConfiguredNad.SetValue(0);
            _LinIfFunctionId = new Parameter<long>(this, "LinIfFunctionId");
            _LinIfFunctionId.SetValue(0);
            _LinIfProtocolVersion = new Parameter<string>(this, "LinIfProtocolVersion");
            _LinIfProtocolVersion.SetValue("");
            _LinIfSupplierId = new Parameter<long>(this, "LinIfSupplierId");
            _LinIfSupplierId.SetValue(0);
            _LinIfVariant = new Parameter<long>(this, "LinIfVariant");
            _LinIfVariant.SetValue(0);
            _LinIfNodeComposition = new Container<LinIfNodeComposition>(this);
        }
//ContainerPropertyInfo
            public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
                return propertyInformation;
            }
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("LinIfConfiguredNad", EnumPropertyType.local, new string[] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfConfiguredNad"}),
            new ContainerPropertyInformation("LinIfFunctionId", EnumPropertyType.local, new string[] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfFunctionId"}),
            new ContainerPropertyInformation("LinIfProtocolVersion", EnumPropertyType.local, new string[] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfProtocolVersion"}),
            new ContainerPropertyInformation("LinIfSupplierId", EnumPropertyType.local, new string[] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfSupplierId"}),
            new ContainerPropertyInformation("LinIfVariant", EnumPropertyType.local, new string[] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfVariant"}),
            new ContainerPropertyInformation("LinIfNodeComposition", EnumPropertyType.reference, new string[] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition"}),
        };
        #endregion

        #region Hide base properties/methods
        void IModuleContainer.SetName(string name){
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name){ 
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion

    }
#endregion
#region Container LinIfNodeComposition
    /// <summary>
    /// Generic container that describes the node composition
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [Category("LinIfNodeComposition")]
    [Description("Generic container that describes the node composition")]
    [UUID("DSECUC:238a28c8-da3b-4249-afb8-9a670fa32974")]
    [ShortName("LinIfNodeComposition")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition")]
        [Browsable(false)]
        [ContainerType(EnumContainerType.Container)]
    public class LinIfNodeComposition : ContainerBase, ILinIfNodeComposition
    {
        #region Private Containers

        #endregion

        #region Private Variables

        private Parameter<string> _LinIfNodeName;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public LinIfNodeComposition() : base() {_init();}

        /// <summary>
        /// Constructor
        /// </summary>
        public LinIfNodeComposition(IContainerHome parent, string name):base(parent, name) {_init();}

        #endregion      

        #region Parameter

        [Category("LinIfNodeComposition")]
            [Description("")]
        [DefaultValue("")]
            [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition/LinIfNodeName")]
            [SymbolicNameValue(false)]
            [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.local)]
        public string LinIfNodeName{
            get { return _LinIfNodeName.GetValue(); }
            set { _LinIfNodeName.SetValue(value); }
        }


        #endregion

        #region Initialisation
        private void _init(){
            _LinIfNodeName = new Parameter<string>(this, "LinIfNodeName");
            _LinIfNodeName.SetValue("");
        }
//ContainerPropertyInfo
            public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
                return propertyInformation;
            }
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("LinIfNodeName", EnumPropertyType.local, new string[] {@"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfSlave/LinIfNodeComposition/LinIfNodeName"}),
        };
        #endregion

        #region Hide base properties/methods
        void IModuleContainer.SetName(string name){
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name){ 
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion

    }
#endregion
#region Class Mcu
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
        [Category("Mcu")]

        [Description("Configuration of the Mcu (Microcontroller Unit) module.")]

        [UUID("DSECUC:38eda73f-dd15-49ab-82e4-f5c679935bb2")]

        [ShortName("Mcu")]

        [LowerMultiplicity("0")]

        [UpperMultiplicity("1")]

        [DefinitionRef("/torneTec_Sim/Mcu")]

        [SupportedConfigVariant("VARIANT-POST-BUILD")]
        [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
        public class Mcu : Module, IMcu, IMcu_McuGeneralConfiguration, IMcu_McuModuleConfiguration, IMcu_McuPublishedInformation
    {
        #region Private Containers
        private Container<McuGeneralConfiguration> _McuGeneralConfiguration;
        private Container<McuModuleConfiguration> _McuModuleConfiguration;
        private Container<McuPublishedInformation> _McuPublishedInformation;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public Mcu(ModuleManager moduleManager) : base(moduleManager)
        {
            this.NamespaceURI = @"http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Mcu";
            this.DefinitionReference = @"/torneTec_Sim/Mcu";
                        this.parameterDefinitionVersion =  "3.0.0";
            _McuGeneralConfiguration = new Container<McuGeneralConfiguration>(this);
            _McuModuleConfiguration = new Container<McuModuleConfiguration>(this);
            _McuPublishedInformation = new Container<McuPublishedInformation>(this);
        }

        #endregion

        #region InterfaceType
        /// <summary>
        /// AUTOSAR implemented interface
        /// </summary>
        public override Type ImplementedInterface{
            get 
            {
                return typeof(IMcu);
            }
        }
        #endregion

        #region Parameter

        #endregion

        #region Container 
         
         
        /// <summary>
        /// This container contains the configuration (parameters) of the MCU driver.
        /// </summary>
        [Category("McuGeneralConfiguration")]
        [Description(@"This container contains the configuration (parameters) of the MCU driver.")]
        [UUID("DSECUC:298cd419-a18e-4a0d-b5b6-d2e4d8d749ed")]
        [ShortName("McuGeneralConfiguration")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuGeneralConfiguration")]
            [PropertyType(EnumPropertyType.reference)]
            [Browsable(false)]
        public IMcuGeneralConfiguration McuGeneralConfiguration{
            get { return _McuGeneralConfiguration.Item; }
        }

         
         
        /// <summary>
        /// This container contains the configuration (parameters) of the MCU driver
        /// </summary>
        [Category("McuModuleConfiguration")]
        [Description(@"This container contains the configuration (parameters) of the MCU driver")]
        [UUID("DSECUC:af3a1436-5b2c-4869-ba38-f7efef7e29c2")]
        [ShortName("McuModuleConfiguration")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration")]
            [PropertyType(EnumPropertyType.reference)]
            [Browsable(false)]
        public IMcuModuleConfiguration McuModuleConfiguration{
            get { return _McuModuleConfiguration.Item; }
        }

         
         
        /// <summary>
        /// Container holding all MCU specific published information parameters
        /// </summary>
        [Category("McuPublishedInformation")]
        [Description(@"Container holding all MCU specific published information parameters")]
        [UUID("DSECUC:f04df6ce-8261-4427-8d97-49e444ea13e9")]
        [ShortName("McuPublishedInformation")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuPublishedInformation")]
            [PropertyType(EnumPropertyType.reference)]
            [Browsable(false)]
        public IMcuPublishedInformation McuPublishedInformation{
            get { return _McuPublishedInformation.Item; }
        }


        #endregion

        #region ChoiceContainer

        #endregion

        #region Initialisation
//ContainerPropertyInfo
            public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
                return propertyInformation;
            }
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("McuGeneralConfiguration", EnumPropertyType.reference, new string[] {@"/torneTec_Sim/Mcu/McuGeneralConfiguration"}),
            new ContainerPropertyInformation("McuModuleConfiguration", EnumPropertyType.reference, new string[] {@"/torneTec_Sim/Mcu/McuModuleConfiguration"}),
            new ContainerPropertyInformation("McuPublishedInformation", EnumPropertyType.reference, new string[] {@"/torneTec_Sim/Mcu/McuPublishedInformation"}),
        };
        #endregion

    }
#endregion
}

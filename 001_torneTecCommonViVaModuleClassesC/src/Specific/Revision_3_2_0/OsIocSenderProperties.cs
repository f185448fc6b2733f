using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity &gt; 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.
    /// </summary>
    [UUID("DSECUC:0a2b36b3-f97f-4972-9465-9b93fb8ecac3")]
    [ShortName("OsIocSenderProperties")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties")]
    [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Ecuc)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsIocSenderProperties")]
    [Description("Representation of sender properties for one communication. For each OsIocCommunication one (1:1) or many senders (N:1 or N:M) have to be defined. Multiplicity > 1 (N:1 or N:M communication) is only allowed for Multiplicity of OsIocDataTypeRef = 1.")]
    [global::System.ComponentModel.Browsable(false)]
    public class OsIocSenderProperties : torneTec.CmnEcuConfigBaseServices.ContainerBase, IOsIocSenderProperties, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<EnumOsIocFunctionImplementationKind?> _OsIocFunctionImplementationKind;

        private Parameter<long?> _OsIocSenderId;

        private Parameter<string> _OsIocSendingOsApplicationRef;

        /// <summary>
        /// Create a new instance of OsIocSenderProperties.
        /// </summary>
        public OsIocSenderProperties() : 
                base()
        {
            this._init();
        }
        
        /// <summary>
        /// Create a new instance of OsIocSenderProperties.
        /// </summary>
        /// <param name="parent">Parent container of this.</param>
        /// <param name="name">Short name of this.</param>
        public OsIocSenderProperties(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// This parameter is used to select whether this communication is implemented as a macro or as a function.
        /// </summary>
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.PROPERTY)]
        [Category("OsIocSenderProperties")]
        [Description("This parameter is used to select whether this communication is implemented as a macro or as a function.")]
        [DefaultValue("DO_NOT_CARE")]
        public EnumOsIocFunctionImplementationKind? OsIocFunctionImplementationKind
        {
            get
            {
                return this._OsIocFunctionImplementationKind.GetValue();
            }
            set
            {
                this._OsIocFunctionImplementationKind.SetValue(value);
            }
        }
        
        /// <summary>
        /// Representation of a sender in a N:1 or N:M communication to distinguish between senders.
        /// </summary>
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.PROPERTY)]
        [Category("OsIocSenderProperties")]
        [Description("Representation of a sender in a N:1 or N:M communication to distinguish between senders.")]
        [DefaultValue("")]
        public long? OsIocSenderId
        {
            get
            {
                return this._OsIocSenderId.GetValue();
            }
            set
            {
                this._OsIocSenderId.SetValue(value);
            }
        }
        
        /// <summary>
        /// This attribute is a reference to the sending OS-Application instance defined in the configuration file of the OS.
        /// </summary>
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/Os/OsApplication", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Category("OsIocSenderProperties")]
        [Description("This attribute is a reference to the sending OS-Application instance defined in the configuration file of the OS.")]
        [DefaultValue("")]
        public string OsIocSendingOsApplicationRef
        {
            get
            {
                return this._OsIocSendingOsApplicationRef.GetValue();
            }
            set
            {
                this._OsIocSendingOsApplicationRef.SetValue(value);
            }
        }

        private void _init()
        {
            this._OsIocFunctionImplementationKind = new Parameter<EnumOsIocFunctionImplementationKind?>(this, "OsIocFunctionImplementationKind");
            this._OsIocSenderId = new Parameter<long?>(this, "OsIocSenderId");
            this._OsIocSendingOsApplicationRef = new Parameter<string>(this, "OsIocSendingOsApplicationRef");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsIocSenderProperties.propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsIocFunctionImplementationKind", EnumPropertyType.PROPERTY, new string[] {
                        "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocFunctionImplementationKind"}),
            new ContainerPropertyInformation("OsIocSenderId", EnumPropertyType.PROPERTY, new string[] {
                        "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSenderId"}),
            new ContainerPropertyInformation("OsIocSendingOsApplicationRef", EnumPropertyType.REFERENCE, new string[] {
                        "/torneTec_Sim/Os/OsIoc/OsIocCommunication/OsIocSenderProperties/OsIocSendingOsApplicationRef"})};

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
           
        string IModuleContainer.Description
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
    }
    
    
    /// <summary>
    /// OS is the object used to define OSEK OS properties for an OSEK application.
    /// 
    ///                         Per CPU exactly one OS object has to be defined.
    /// </summary>
    [UUID("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
    [ShortName("OsOS")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Os/OsOS")]
    [ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Ecuc)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsOS")]
    [Description("OS is the object used to define OSEK OS properties for an OSEK application.\r\n\r\n                        Per CPU exactly one OS object has to be defined.")]
    [global::System.ComponentModel.Browsable(false)]
    public class OsOS : torneTec.CmnEcuConfigBaseServices.ContainerBase, IOsOS, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<long?> _OsNumberOfCores;

        private Parameter<EnumOsScalabilityClass?> _OsScalabilityClass;

        private Parameter<bool> _OsStackMonitoring;
        
        private Parameter<EnumOsStatus> _OsStatus;

        private Parameter<bool> _OsUseGetServiceId;
        
        private Parameter<bool> _OsUseParameterAccess;
        
        private Parameter<bool> _OsUseResScheduler;

        private Parameter<string> _OsMasterCoreRef;
        
        private Container<OsHooks> _OsHooks;

        /// <summary>
        /// Create a new instance of OsOS.
        /// </summary>
        public OsOS() : 
                base()
        {
            this._init();
        }
        
        /// <summary>
        /// Create a new instance of OsOS.
        /// </summary>
        /// <param name="parent">Parent container of this.</param>
        /// <param name="name">Short name of this.</param>
        public OsOS(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Maximum number of cores that are controlled by the OS.
        /// </summary>
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsNumberOfCores")]
        [MinValue("1")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.PROPERTY)]
        [Category("OsOS")]
        [Description("Maximum number of cores that are controlled by the OS.")]
        [DefaultValue("")]
        public long? OsNumberOfCores
        {
            get
            {
                return this._OsNumberOfCores.GetValue();
            }
            set
            {
                this._OsNumberOfCores.SetValue(value);
            }
        }
        
        /// <summary>
        /// A scalability class for each System Object OS has to be selected. In order to customize the operating system to the needs of the user and to take full advantage of the processor features the operating system can be scaled according to the scalability classes.
        /// 
        ///                                 If the scalability class is omitted this translates to the OIL AUTO mechanism.
        /// </summary>
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsScalabilityClass")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.PROPERTY)]
        [Category("OsOS")]
        [Description("A scalability class for each System Object OS has to be selected. In order to customize the operating system to the needs of the user and to take full advantage of the processor features the operating system can be scaled according to the scalability classes.\r\n\r\n                                If the scalability class is omitted this translates to the OIL AUTO mechanism.")]
        [DefaultValue("")]
        public EnumOsScalabilityClass? OsScalabilityClass
        {
            get
            {
                return this._OsScalabilityClass.GetValue();
            }
            set
            {
                this._OsScalabilityClass.SetValue(value);
            }
        }
        
        /// <summary>
        /// Select stack monitoring of Tasks/Category 2 ISRs
        /// 
        ///                                 true: Stacks are monitored
        ///                                 false: Stacks are not monitored
        /// </summary>
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsStackMonitoring")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.PROPERTY)]
        [Category("OsOS")]
        [Description("Select stack monitoring of Tasks/Category 2 ISRs\r\n\r\n                                true: Stacks are monitored\r\n                                false: Stacks are not monitored")]
        [DefaultValue("false")]
        public bool OsStackMonitoring
        {
            get
            {
                return this._OsStackMonitoring.GetValue();
            }
            set
            {
                this._OsStackMonitoring.SetValue(value);
            }
        }
        
        /// <summary>
        /// The Status attribute specifies whether a system with standard or extended status has to be used. Automatic assigment is not supported for this attribute.
        /// </summary>
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsStatus")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.PROPERTY)]
        [Category("OsOS")]
        [Description("The Status attribute specifies whether a system with standard or extended status has to be used. Automatic assigment is not supported for this attribute.")]
        [DefaultValue("")]
        public EnumOsStatus OsStatus
        {
            get
            {
                return this._OsStatus.GetValue();
            }
            set
            {
                this._OsStatus.SetValue(value);
            }
        }
        
        /// <summary>
        /// As defined by OSEK
        /// </summary>
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsUseGetServiceId")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.PROPERTY)]
        [Category("OsOS")]
        [Description("As defined by OSEK")]
        [DefaultValue("false")]
        public bool OsUseGetServiceId
        {
            get
            {
                return this._OsUseGetServiceId.GetValue();
            }
            set
            {
                this._OsUseGetServiceId.SetValue(value);
            }
        }
        
        /// <summary>
        /// As defined by OSEK
        /// </summary>
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsUseParameterAccess")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.PROPERTY)]
        [Category("OsOS")]
        [Description("As defined by OSEK")]
        [DefaultValue("false")]
        public bool OsUseParameterAccess
        {
            get
            {
                return this._OsUseParameterAccess.GetValue();
            }
            set
            {
                this._OsUseParameterAccess.SetValue(value);
            }
        }
        
        /// <summary>
        /// The OsUseResScheduler attribute defines whether the resource RES_SCHEDULER is used within the application.
        /// </summary>
        [Origin("AUTOSAR_ECUC")] 
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsUseResScheduler")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.PROPERTY)]
        [Category("OsOS")]
        [Description("The OsUseResScheduler attribute defines whether the resource RES_SCHEDULER is used within the application.")]
        [DefaultValue("true")]
        public bool OsUseResScheduler
        {
            get
            {
                return this._OsUseResScheduler.GetValue();
            }
            set
            {
                this._OsUseResScheduler.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the Core Definition in the Ecuc Module to define the master core.
        /// </summary>
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsMasterCoreRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Category("OsOS")]
        [Description("Reference to the Core Definition in the Ecuc Module to define the master core.")]
        [DefaultValue("")]
        public string OsMasterCoreRef
        {
            get
            {
                return this._OsMasterCoreRef.GetValue();
            }
            set
            {
                this._OsMasterCoreRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Container to structure all hooks belonging to the OS
        /// </summary>
        [UUID("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
        [ShortName("OsHooks")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsOS/OsHooks")]
        [PropertyType(EnumPropertyType.CONTAINER)]
        [Category("OsHooks")]
        [Description("Container to structure all hooks belonging to the OS")]
        [global::System.ComponentModel.Browsable(false)]
        public IOsHooks OsHooks
        {
            get
            {
                return this._OsHooks.Item;
            }
        }

        private void _init()
        {
            this._OsNumberOfCores = new Parameter<long?>(this, "OsNumberOfCores");
            this._OsScalabilityClass = new Parameter<EnumOsScalabilityClass?>(this, "OsScalabilityClass");
            this._OsStackMonitoring = new Parameter<bool>(this, "OsStackMonitoring");
            this._OsStackMonitoring.SetValue((bool)false);
            this._OsStatus = new Parameter<EnumOsStatus>(this, "OsStatus");
            this._OsUseGetServiceId = new Parameter<bool>(this, "OsUseGetServiceId");
            this._OsUseGetServiceId.SetValue((bool)false);
            this._OsUseParameterAccess = new Parameter<bool>(this, "OsUseParameterAccess");
            this._OsUseParameterAccess.SetValue((bool)false);
            this._OsUseResScheduler = new Parameter<bool>(this, "OsUseResScheduler");
            this._OsUseResScheduler.SetValue((bool)true);
            this._OsMasterCoreRef = new Parameter<string>(this, "OsMasterCoreRef");
            this._OsHooks = new Container<OsHooks>(this);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return OsOS.propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("OsNumberOfCores", EnumPropertyType.PROPERTY, new string[] {
                        "/torneTec_Sim/Os/OsOS/OsNumberOfCores"}),
            new ContainerPropertyInformation("OsScalabilityClass", EnumPropertyType.PROPERTY, new string[] {
                        "/torneTec_Sim/Os/OsOS/OsScalabilityClass"}),
            new ContainerPropertyInformation("OsStackMonitoring", EnumPropertyType.PROPERTY, new string[] {
                        "/torneTec_Sim/Os/OsOS/OsStackMonitoring"}),
            new ContainerPropertyInformation("OsStatus", EnumPropertyType.PROPERTY, new string[] {
                        "/torneTec_Sim/Os/OsOS/OsStatus"}),
            new ContainerPropertyInformation("OsUseGetServiceId", EnumPropertyType.PROPERTY, new string[] {
                        "/torneTec_Sim/Os/OsOS/OsUseGetServiceId"}),
            new ContainerPropertyInformation("OsUseParameterAccess", EnumPropertyType.PROPERTY, new string[] {
                        "/torneTec_Sim/Os/OsOS/OsUseParameterAccess"}),
            new ContainerPropertyInformation("OsUseResScheduler", EnumPropertyType.PROPERTY, new string[] {
                        "/torneTec_Sim/Os/OsOS/OsUseResScheduler"}),
            new ContainerPropertyInformation("OsMasterCoreRef", EnumPropertyType.REFERENCE, new string[] {
                        "/torneTec_Sim/Os/OsOS/OsMasterCoreRef"}),
            new ContainerPropertyInformation("OsHooks", EnumPropertyType.CONTAINER, new string[] {
                        "/torneTec_Sim/Os/OsOS/OsHooks"})};

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
           
        string IModuleContainer.Description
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
    }
}

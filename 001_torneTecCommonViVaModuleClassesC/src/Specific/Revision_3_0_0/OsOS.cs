namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary>
    ///                         OS is the object used to define OSEK OS properties for an OSEK application.
    /// 
    ///                         Per CPU exactly one OS object has to be defined.
    ///                     </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsOS")]
    [Description(@"OS is the object used to define OSEK OS properties for an OSEK application.

                        Per CPU exactly one OS object has to be defined.")]
    [UUIDAttribute(@"DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
    [ShortNameAttribute(@"OsOS")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.ParamConfContainerDef)]
    public class OsOS : ContainerBase, IOsOS
    {
        #region init

        public OsOS()
        {
            _init();
        }

        public OsOS(IContainerHome parent, String name)
            : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            this._OsNumberOfCores = new Parameter<System.Nullable<Int64>>(this, "OsNumberOfCores");
            this._OsScalabilityClass = new Parameter<System.Nullable<EnumOsScalabilityClass>>(this, "OsScalabilityClass");
            this._OsStackMonitoring = new Parameter<Boolean>(this, "OsStackMonitoring");
            this._OsStackMonitoring.SetValue(false);
            this._OsStatus = new Parameter<EnumOsStatus>(this, "OsStatus");
            this._OsUseGetServiceId = new Parameter<Boolean>(this, "OsUseGetServiceId");
            this._OsUseGetServiceId.SetValue(false);
            this._OsUseParameterAccess = new Parameter<Boolean>(this, "OsUseParameterAccess");
            this._OsUseParameterAccess.SetValue(false);
            this._OsUseResScheduler = new Parameter<Boolean>(this, "OsUseResScheduler");
            this._OsUseResScheduler.SetValue(true);
            this._OsMasterCoreRef = new Parameter<String>(this, "OsMasterCoreRef");
            this._OsHooks = new Container<OsHooks>(this);
        }
        #endregion
        Parameter<System.Nullable<Int64>> _OsNumberOfCores;
        Parameter<System.Nullable<EnumOsScalabilityClass>> _OsScalabilityClass;
        Parameter<Boolean> _OsStackMonitoring;
        Parameter<EnumOsStatus> _OsStatus;
        Parameter<Boolean> _OsUseGetServiceId;
        Parameter<Boolean> _OsUseParameterAccess;
        Parameter<Boolean> _OsUseResScheduler;
        Parameter<String> _OsMasterCoreRef;
        Container<OsHooks> _OsHooks;

        /// <summary>
        ///                             Maximum number of cores that are controlled by the OS.
        ///                         </summary>
        [Category("OsOS")]
        [Description(@"Maximum number of cores that are controlled by the OS.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsNumberOfCores")]
        [MinValue(@"1")]
        [MaxValue(@"65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.ConfigParameter)]
        public System.Nullable<Int64> OsNumberOfCores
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
        ///                             A scalability class for each System Object OS has to be selected. In order to customize the operating system to the needs of the user and to take full advantage of the processor features the operating system can be scaled according to the scalability classes.
        /// 
        ///                             If the scalability class is omitted this translates to the OIL AUTO mechanism.
        ///                         </summary>
        [Category("OsOS")]
        [Description(@"A scalability class for each System Object OS has to be selected. In order to customize the operating system to the needs of the user and to take full advantage of the processor features the operating system can be scaled according to the scalability classes.

                                If the scalability class is omitted this translates to the OIL AUTO mechanism.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsScalabilityClass")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.ConfigParameter)]
        public System.Nullable<EnumOsScalabilityClass> OsScalabilityClass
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
        ///                             Select stack monitoring of Tasks/Category 2 ISRs
        /// 
        ///                             true: Stacks are monitored
        ///                             false: Stacks are not monitored
        ///                         </summary>
        [Category("OsOS")]
        [Description(@"Select stack monitoring of Tasks/Category 2 ISRs

                                true: Stacks are monitored
                                false: Stacks are not monitored")]
        [DefaultValue("false")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsStackMonitoring")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ConfigParameter)]
        public Boolean OsStackMonitoring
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
        ///                             The Status attribute specifies whether a system with standard or extended status has to be used. Automatic assigment is not supported for this attribute.
        ///                         </summary>
        [Category("OsOS")]
        [Description(@"The Status attribute specifies whether a system with standard or extended status has to be used. Automatic assigment is not supported for this attribute.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsStatus")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUM)]
        [PropertyType(EnumPropertyType.ConfigParameter)]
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
        ///                             As defined by OSEK
        ///                         </summary>
        [Category("OsOS")]
        [Description(@"As defined by OSEK")]
        [DefaultValue("false")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsUseGetServiceId")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ConfigParameter)]
        public Boolean OsUseGetServiceId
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
        ///                             As defined by OSEK
        ///                         </summary>
        [Category("OsOS")]
        [Description(@"As defined by OSEK")]
        [DefaultValue("false")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsUseParameterAccess")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ConfigParameter)]
        public Boolean OsUseParameterAccess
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
        ///                             The OsUseResScheduler attribute defines whether the resource RES_SCHEDULER is used within the application.
        ///                         </summary>
        [Category("OsOS")]
        [Description(@"The OsUseResScheduler attribute defines whether the resource RES_SCHEDULER is used within the application.")]
        [DefaultValue("true")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsUseResScheduler")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ConfigParameter)]
        public Boolean OsUseResScheduler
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
        ///                             Reference to the Core Definition in the Ecuc Module to define the master core.
        ///                         </summary>
        [Category("OsOS")]
        [Description(@"Reference to the Core Definition in the Ecuc Module to define the master core.")]
        [DefaultValue("")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsMasterCoreRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.ReferenceProperty)]
        [DestinationRefAttribute(@"/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String OsMasterCoreRef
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
        ///                             Container to structure all hooks belonging to the OS
        ///                         </summary>
        [Category("OsHooks")]
        [Description(@"Container to structure all hooks belonging to the OS")]
        [UUIDAttribute(@"DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
        [ShortNameAttribute(@"OsHooks")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Os/OsOS/OsHooks")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IOsHooks OsHooks
        {
            get
            {
                return this._OsHooks.Item;
            }
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
         new ContainerPropertyInformation("OsNumberOfCores", EnumPropertyType.ConfigParameter, new String[]{ "/torneTec_Sim/Os/OsOS/OsNumberOfCores"}),
          new ContainerPropertyInformation("OsScalabilityClass", EnumPropertyType.ConfigParameter, new String[]{ "/torneTec_Sim/Os/OsOS/OsScalabilityClass"}),
          new ContainerPropertyInformation("OsStackMonitoring", EnumPropertyType.ConfigParameter, new String[]{ "/torneTec_Sim/Os/OsOS/OsStackMonitoring"}),
          new ContainerPropertyInformation("OsStatus", EnumPropertyType.ConfigParameter, new String[]{ "/torneTec_Sim/Os/OsOS/OsStatus"}),
          new ContainerPropertyInformation("OsUseGetServiceId", EnumPropertyType.ConfigParameter, new String[]{ "/torneTec_Sim/Os/OsOS/OsUseGetServiceId"}),
          new ContainerPropertyInformation("OsUseParameterAccess", EnumPropertyType.ConfigParameter, new String[]{ "/torneTec_Sim/Os/OsOS/OsUseParameterAccess"}),
          new ContainerPropertyInformation("OsUseResScheduler", EnumPropertyType.ConfigParameter, new String[]{ "/torneTec_Sim/Os/OsOS/OsUseResScheduler"}),
          new ContainerPropertyInformation("OsMasterCoreRef", EnumPropertyType.ReferenceProperty, new String[]{ "/torneTec_Sim/Os/OsOS/OsMasterCoreRef"}),
          new ContainerPropertyInformation("OsHooks", EnumPropertyType.Container, new String[]{ "/torneTec_Sim/Os/OsOS/OsHooks"})
        };


        #region explicit implemetation of the IModuleContainer interface #############################################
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
        void IModuleContainer.SetName(String name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(String name)
        {
            return base.CheckSetName(name);
        }
        #endregion ####################################################################################################
    }
}

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

    /// <summary>
    /// OS is the object used to define OSEK OS properties for an OSEK application.
    /// 
    ///                         Per CPU exactly one OS object has to be defined.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523" )]
    [CategoryAttribute( "OsOS" )]
    [DescriptionAttribute( "OS is the object used to define OSEK OS properties for an OSEK application.\r\n\r\n                        Per CPU exactly one OS object has to be defined." )]
    [UUIDAttribute( "DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e" )]
    [ShortNameAttribute( "OsOS" )]
    [LowerMultiplicityAttribute( "1" )]
    [UpperMultiplicityAttribute( "1" )]
    [DefinitionRefAttribute( "/torneTec_Sim/Os/OsOS" )]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ParamConfContainerDef)]
    public class OsOS : ContainerBase, IOsOS, IModuleContainer
    {
        public OsOS()
        {
            _init( );
        }

        public OsOS( IContainerHome parent, string name )  : base( parent, name )
        {
            _init( );
        }

        #region Parameters
        /// <summary>
        /// A scalability class for each System Object OS has to be selected. In order to customize the operating system to the needs of the user and to take full advantage of the processor features the operating system can be scaled according to the scalability classes.
        /// 
        ///                                 If the scalability class is omitted this translates to the OIL AUTO mechanism.
        /// </summary>
        [CategoryAttribute( "OsOS" )]
        [DescriptionAttribute( "A scalability class for each System Object OS has to be selected. In order to customize the operating system to the needs of the user and to take full advantage of the processor features the operating system can be scaled according to the scalability classes.\r\n\r\n                                If the scalability class is omitted this translates to the OIL AUTO mechanism." )]
        [DefaultValueAttribute( "" )]
        [OriginAttribute( "AUTOSAR_ECUC" )]
        [LowerMultiplicityAttribute( "0" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Os/OsOS/OsScalabilityClass" )]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationParameter)]
        [PropertyTypeAttribute(EnumPropertyType.editable)]
        public EnumOsScalabilityClass? OsScalabilityClass
        {
            get 
            { 
                return _OsScalabilityClass.GetValue(); 
            } 
            set 
            { 
                _OsScalabilityClass.SetValue(value); 
            } 
        } 

        /// <summary>
        /// Select stack monitoring of Tasks/Category 2 ISRs
        /// 
        ///                                 true: Stacks are monitored
        ///                                 false: Stacks are not monitored
        /// </summary>
        [CategoryAttribute( "OsOS" )]
        [DescriptionAttribute( "Select stack monitoring of Tasks/Category 2 ISRs\r\n\r\n                                true: Stacks are monitored\r\n                                false: Stacks are not monitored" )]
        [DefaultValueAttribute( "false" )]
        [OriginAttribute( "AUTOSAR_ECUC" )]
        [LowerMultiplicityAttribute( "1" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Os/OsOS/OsStackMonitoring" )]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.editable)]
        public bool OsStackMonitoring
        {
            get 
            { 
                return _OsStackMonitoring.GetValue(); 
            } 
            set 
            { 
                _OsStackMonitoring.SetValue(value); 
            } 
        } 

        /// <summary>
        /// The Status attribute specifies whether a system with standard or extended status has to be used. Automatic assigment is not supported for this attribute.
        /// </summary>
        [CategoryAttribute( "OsOS" )]
        [DescriptionAttribute( "The Status attribute specifies whether a system with standard or extended status has to be used. Automatic assigment is not supported for this attribute." )]
        [DefaultValueAttribute( "" )]
        [OriginAttribute( "AUTOSAR_ECUC" )]
        [LowerMultiplicityAttribute( "1" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Os/OsOS/OsStatus" )]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationParameter)]
        [PropertyTypeAttribute(EnumPropertyType.editable)]
        public EnumOsStatus OsStatus
        {
            get 
            { 
                return _OsStatus.GetValue(); 
            } 
            set 
            { 
                _OsStatus.SetValue(value); 
            } 
        } 

        /// <summary>
        /// As defined by OSEK
        /// </summary>
        [CategoryAttribute( "OsOS" )]
        [DescriptionAttribute( "As defined by OSEK" )]
        [DefaultValueAttribute( "false" )]
        [OriginAttribute( "AUTOSAR_ECUC" )]
        [LowerMultiplicityAttribute( "1" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Os/OsOS/OsUseGetServiceId" )]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.editable)]
        public bool OsUseGetServiceId
        {
            get 
            { 
                return _OsUseGetServiceId.GetValue(); 
            } 
            set 
            { 
                _OsUseGetServiceId.SetValue(value); 
            } 
        } 

        /// <summary>
        /// As defined by OSEK
        /// </summary>
        [CategoryAttribute( "OsOS" )]
        [DescriptionAttribute( "As defined by OSEK" )]
        [DefaultValueAttribute( "false" )]
        [OriginAttribute( "AUTOSAR_ECUC" )]
        [LowerMultiplicityAttribute( "1" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Os/OsOS/OsUseParameterAccess" )]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.editable)]
        public bool OsUseParameterAccess
        {
            get 
            { 
                return _OsUseParameterAccess.GetValue(); 
            } 
            set 
            { 
                _OsUseParameterAccess.SetValue(value); 
            } 
        } 

        /// <summary>
        /// The OsUseResScheduler attribute defines whether the resource RES_SCHEDULER is used within the application.
        /// </summary>
        [CategoryAttribute( "OsOS" )]
        [DescriptionAttribute( "The OsUseResScheduler attribute defines whether the resource RES_SCHEDULER is used within the application." )]
        [DefaultValueAttribute( "true" )]
        [OriginAttribute( "AUTOSAR_ECUC" )]
        [LowerMultiplicityAttribute( "1" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Os/OsOS/OsUseResScheduler" )]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.editable)]
        public bool OsUseResScheduler
        {
            get 
            { 
                return _OsUseResScheduler.GetValue(); 
            } 
            set 
            { 
                _OsUseResScheduler.SetValue(value); 
            } 
        } 
        #endregion parameters

        #region Sub containers
        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute("Container to structure all hooks belonging to the OS")]
        [UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
        [ShortNameAttribute("OsHooks")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks")]
        [PropertyTypeAttribute(EnumPropertyType.includedContainer)]
        [BrowsableAttribute(false)]
        public IOsHooks OsHooks
        {
            get 
            { 
                return this._OsHooks.Item; 
            }
        }
        #endregion


        #region constructors
        #endregion constructors

        #region initializer
        private void _init()
        {
            this._OsScalabilityClass = new Parameter<EnumOsScalabilityClass? >(this, "OsScalabilityClass");
            this._OsStackMonitoring = new Parameter<bool>(this, "OsStackMonitoring");
            this._OsStackMonitoring.SetValue(false);
            this._OsStatus = new Parameter<EnumOsStatus>(this, "OsStatus");
            this._OsUseGetServiceId = new Parameter<bool>(this, "OsUseGetServiceId");
            this._OsUseGetServiceId.SetValue(false);
            this._OsUseParameterAccess = new Parameter<bool>(this, "OsUseParameterAccess");
            this._OsUseParameterAccess.SetValue(false);
            this._OsUseResScheduler = new Parameter<bool>(this, "OsUseResScheduler");
            this._OsUseResScheduler.SetValue(true);
            this._OsHooks = new Container<OsHooks>(this);
        }
        #endregion initializer

        #region IContainer implementation

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation( )
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation( "OsScalabilityClass", EnumPropertyType.editable, new []{ "/torneTec_Sim/Os/OsOS/OsScalabilityClass" } ),
            new ContainerPropertyInformation( "OsStackMonitoring", EnumPropertyType.editable, new []{ "/torneTec_Sim/Os/OsOS/OsStackMonitoring" } ),
            new ContainerPropertyInformation( "OsStatus", EnumPropertyType.editable, new []{ "/torneTec_Sim/Os/OsOS/OsStatus" } ),
            new ContainerPropertyInformation( "OsUseGetServiceId", EnumPropertyType.editable, new []{ "/torneTec_Sim/Os/OsOS/OsUseGetServiceId" } ),
            new ContainerPropertyInformation( "OsUseParameterAccess", EnumPropertyType.editable, new []{ "/torneTec_Sim/Os/OsOS/OsUseParameterAccess" } ),
            new ContainerPropertyInformation( "OsUseResScheduler", EnumPropertyType.editable, new []{ "/torneTec_Sim/Os/OsOS/OsUseResScheduler" } ),
            new ContainerPropertyInformation( "OsHooks", EnumPropertyType.includedContainer, new []{ "/torneTec_Sim/Os/OsOS/OsHooks" } ),
        };
        #endregion IContainer implementation

        #region private data
        private Parameter<EnumOsScalabilityClass? > _OsScalabilityClass;
        private Parameter<bool> _OsStackMonitoring;
        private Parameter<EnumOsStatus> _OsStatus;
        private Parameter<bool> _OsUseGetServiceId;
        private Parameter<bool> _OsUseParameterAccess;
        private Parameter<bool> _OsUseResScheduler;
        private Container<OsHooks> _OsHooks;
        #endregion private data
        #region IModuleContainer interface members
        void IModuleContainer.SetName( string name )
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName( string name )
        {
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
}

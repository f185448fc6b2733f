namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    
    #region Module/container classes and container lists
    /// Node: LinGeneral
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("LinGeneral")]
    [System.ComponentModel.Description("This container contains the parameters related to each LIN Driver Unit.")]
    [UUID("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
    [ShortName("LinGeneral")]
    [LowerMultiplicity("1"), UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Lin/LinGeneral")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleSubContainer)]
    public class LinGeneral : torneTec.CmnEcuConfigBaseServices.ContainerBase, ILinGeneral
    {
        /// Parameter LinARVersion
        [System.ComponentModel.Category("LinGeneral")]
        [System.ComponentModel.Description("Defines the Autosar Version of the Lin Driver Module")]
        [System.ComponentModel.DefaultValue("AR4_3_0")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinARVersion")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.UserAttribute)]
        public EnumLinARVersion LinARVersion
        {
            get { return _LinARVersion.GetValue(); }
            set { _LinARVersion.SetValue(value); }
        }
        /// Parameter LinDevErrorDetect
        [System.ComponentModel.Category("LinGeneral")]
        [System.ComponentModel.Description("Switches the development error detection and notification on or off.")]
        [System.ComponentModel.DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.UserAttribute)]
        public System.Boolean LinDevErrorDetect
        {
            get { return _LinDevErrorDetect.GetValue(); }
            set { _LinDevErrorDetect.SetValue(value); }
        }
        /// Parameter LinIndex
        [System.ComponentModel.Category("LinGeneral")]
        [System.ComponentModel.Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinIndex")]
        [MinValue("0"), MaxValue("255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucIntegerParamDef)]
        [PropertyType(EnumPropertyType.UserAttribute)]
        public System.Int64 LinIndex
        {
            get { return _LinIndex.GetValue(); }
            set { _LinIndex.SetValue(value); }
        }
        /// Parameter LinTimeoutDuration
        [System.ComponentModel.Category("LinGeneral")]
        [System.ComponentModel.Description("Specifies the maximum number of loops for blocking function until a timeout is raised in short term wait loops")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration")]
        [MinValue("0"), MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucIntegerParamDef)]
        [PropertyType(EnumPropertyType.UserAttribute)]
        public System.Int64 LinTimeoutDuration
        {
            get { return _LinTimeoutDuration.GetValue(); }
            set { _LinTimeoutDuration.SetValue(value); }
        }
        /// Parameter LinVersionInfoApi
        [System.ComponentModel.Category("LinGeneral")]
        [System.ComponentModel.Description("Switches the Lin_GetVersionInfo function ON or OFF.")]
        [System.ComponentModel.DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1"), UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.UserAttribute)]
        public System.Boolean LinVersionInfoApi
        {
            get { return _LinVersionInfoApi.GetValue(); }
            set { _LinVersionInfoApi.SetValue(value); }
        }
        

        //**************************
        #region Fields
        private Parameter<EnumLinARVersion> _LinARVersion;
        private Parameter<System.Boolean> _LinDevErrorDetect;
        private Parameter<System.Int64> _LinIndex;
        private Parameter<System.Int64> _LinTimeoutDuration;
        private Parameter<System.Boolean> _LinVersionInfoApi;
        #endregion
        
        //**************************
        #region Constructors
        public LinGeneral()
        {
            _init();
        }
        public LinGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name)
            : base(parent, name) 
        {
            _init();
        }
        private void _init()
        {
            _LinARVersion = new Parameter<EnumLinARVersion>(this, "LinARVersion");
            _LinARVersion.SetValue(EnumLinARVersion.AR4_3_0);
            _LinDevErrorDetect = new Parameter<System.Boolean>(this, "LinDevErrorDetect");
            _LinDevErrorDetect.SetValue(false);
            _LinIndex = new Parameter<System.Int64>(this, "LinIndex");
            _LinTimeoutDuration = new Parameter<System.Int64>(this, "LinTimeoutDuration");
            _LinVersionInfoApi = new Parameter<System.Boolean>(this, "LinVersionInfoApi");
            _LinVersionInfoApi.SetValue(false);
        }
        #endregion

        //**************************
        #region Helper methods

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinARVersion", EnumPropertyType.UserAttribute, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinARVersion"}),
            new ContainerPropertyInformation("LinDevErrorDetect", EnumPropertyType.UserAttribute, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect"}),
            new ContainerPropertyInformation("LinIndex", EnumPropertyType.UserAttribute, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinIndex"}),
            new ContainerPropertyInformation("LinTimeoutDuration", EnumPropertyType.UserAttribute, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration"}),
            new ContainerPropertyInformation("LinVersionInfoApi", EnumPropertyType.UserAttribute, new string[] { "/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi"}),
        };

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
    
    #region Enumerations
    #endregion
    
}

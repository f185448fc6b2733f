namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.Undefined)]
    [UUIDAttribute("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
    [ShortNameAttribute("LinGeneral")]
    [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral")]
    [CategoryAttribute("LinGeneral")]
    [DescriptionAttribute("This container contains the parameters related to each LIN Driver Unit.")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [BrowsableAttribute(false)]
    public class LinGeneral : ContainerBase, ILinGeneral
    {
        #region Private field members
        private Parameter<EnumLinARVersion> _LinARVersion;
        private Parameter<bool> _LinDevErrorDetect;
        private Parameter<long> _LinIndex;
        private Parameter<long> _LinTimeoutDuration;
        private Parameter<bool> _LinVersionInfoApi;
        #endregion

        #region Constructors
        public LinGeneral()
        {
            _init();
        }

        public LinGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Public properties
        [CategoryAttribute("LinGeneral")]
        [DescriptionAttribute("Defines the Autosar Version of the Lin Driver Module")]
        [DefaultValueAttribute("AR4_3_0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral/LinARVersion")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Configurable)]
        public EnumLinARVersion LinARVersion
        {
            get { return _LinARVersion.GetValue(); }
            set { _LinARVersion.SetValue(value); }
        }

        [CategoryAttribute("LinGeneral")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Configurable)]
        public bool LinDevErrorDetect
        {
            get { return _LinDevErrorDetect.GetValue(); }
            set { _LinDevErrorDetect.SetValue(value); }
        }

        [CategoryAttribute("LinGeneral")]
        [DescriptionAttribute("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral/LinIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Configurable)]
        public long LinIndex
        {
            get { return _LinIndex.GetValue(); }
            set { _LinIndex.SetValue(value); }
        }

        [CategoryAttribute("LinGeneral")]
        [DescriptionAttribute("Specifies the maximum number of loops for blocking function until a timeout is raised in short term wait loops")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Configurable)]
        public long LinTimeoutDuration
        {
            get { return _LinTimeoutDuration.GetValue(); }
            set { _LinTimeoutDuration.SetValue(value); }
        }

        [CategoryAttribute("LinGeneral")]
        [DescriptionAttribute("Switches the Lin_GetVersionInfo function ON or OFF.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Configurable)]
        public bool LinVersionInfoApi
        {
            get { return _LinVersionInfoApi.GetValue(); }
            set { _LinVersionInfoApi.SetValue(value); }
        }

        #endregion
        #region Private methods

        private void _init()
        {
            _LinARVersion = new Parameter<EnumLinARVersion>(this, "LinARVersion");
            _LinARVersion.SetValue(EnumLinARVersion.AR4_3_0);
            _LinDevErrorDetect = new Parameter<bool>(this, "LinDevErrorDetect");
            _LinDevErrorDetect.SetValue(false);
            _LinIndex = new Parameter<long>(this, "LinIndex");
            _LinTimeoutDuration = new Parameter<long>(this, "LinTimeoutDuration");
            _LinVersionInfoApi = new Parameter<bool>(this, "LinVersionInfoApi");
            _LinVersionInfoApi.SetValue(false);
        }
        #endregion
        #region Property information

        private static ContainerPropertyInformation[] propertyInformation = {
             new ContainerPropertyInformation("LinARVersion", EnumPropertyType.Configurable, new string[] {
                                "/torneTec_Sim/Lin/LinGeneral/LinARVersion"}),
             new ContainerPropertyInformation("LinDevErrorDetect", EnumPropertyType.Configurable, new string[] {
                                "/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect"}),
             new ContainerPropertyInformation("LinIndex", EnumPropertyType.Configurable, new string[] {
                                "/torneTec_Sim/Lin/LinGeneral/LinIndex"}),
             new ContainerPropertyInformation("LinTimeoutDuration", EnumPropertyType.Configurable, new string[] {
                                "/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration"}),
             new ContainerPropertyInformation("LinVersionInfoApi", EnumPropertyType.Configurable, new string[] {
                                "/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi"})
            };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion
        #region Explicit interface implementations

        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return Description; }
            set { Description = value; }
        }

        #endregion
    }
}

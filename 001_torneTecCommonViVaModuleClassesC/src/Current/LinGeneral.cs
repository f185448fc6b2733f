namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// This container contains the parameters related to each LIN Driver Unit.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("LinGeneral")]
    [DescriptionAttribute("This container contains the parameters related to each LIN Driver Unit.")]
    [UUIDAttribute("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
    [ShortNameAttribute("LinGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Occurrence)]
    public class LinGeneral : ContainerBase, ILinGeneral
    {
        private Parameter<EnumLinARVersion> _LinARVersion;
        private Parameter<bool> _LinDevErrorDetect;
        private Parameter<long> _LinIndex;
        private Parameter<long> _LinTimeoutDuration;
        private Parameter<bool> _LinVersionInfoApi;

        public LinGeneral() : 
                base()
        {
            this._init();
        }

        public LinGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Defines the Autosar Version of the Lin Driver Module
        /// </summary>
        [CategoryAttribute("LinGeneral")]
        [DescriptionAttribute("Defines the Autosar Version of the Lin Driver Module")]
        [DefaultValueAttribute("AR4_3_0")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral/LinARVersion")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumLinARVersion LinARVersion
        {
            get
            {
                return this._LinARVersion.GetValue();
            }

            set
            {
                this._LinARVersion.SetValue(value);
            }
        }

        /// <summary>
        /// Switches the development error detection and notification on or off.
        /// </summary>
        [CategoryAttribute("LinGeneral")]
        [DescriptionAttribute("Switches the development error detection and notification on or off.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool LinDevErrorDetect
        {
            get
            {
                return this._LinDevErrorDetect.GetValue();
            }

            set
            {
                this._LinDevErrorDetect.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
        /// </summary>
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
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long LinIndex
        {
            get
            {
                return this._LinIndex.GetValue();
            }

            set
            {
                this._LinIndex.SetValue(value);
            }
        }

        /// <summary>
        /// Specifies the maximum number of loops for blocking function until a timeout is raised in short term wait loops
        /// </summary>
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
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long LinTimeoutDuration
        {
            get
            {
                return this._LinTimeoutDuration.GetValue();
            }

            set
            {
                this._LinTimeoutDuration.SetValue(value);
            }
        }

        /// <summary>
        /// Switches the Lin_GetVersionInfo function ON or OFF.
        /// </summary>
        [CategoryAttribute("LinGeneral")]
        [DescriptionAttribute("Switches the Lin_GetVersionInfo function ON or OFF.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool LinVersionInfoApi
        {
            get
            {
                return this._LinVersionInfoApi.GetValue();
            }

            set
            {
                this._LinVersionInfoApi.SetValue(value);
            }
        }

        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("LinARVersion", EnumPropertyType.Parameter, new[] {"/torneTec_Sim/Lin/LinGeneral/LinARVersion"}),
            new ContainerPropertyInformation("LinDevErrorDetect", EnumPropertyType.Parameter, new[] {"/torneTec_Sim/Lin/LinGeneral/LinDevErrorDetect"}),
            new ContainerPropertyInformation("LinIndex", EnumPropertyType.Parameter, new[] {"/torneTec_Sim/Lin/LinGeneral/LinIndex"}),
            new ContainerPropertyInformation("LinTimeoutDuration", EnumPropertyType.Parameter, new[] {"/torneTec_Sim/Lin/LinGeneral/LinTimeoutDuration"}),
            new ContainerPropertyInformation("LinVersionInfoApi", EnumPropertyType.Parameter, new[] {"/torneTec_Sim/Lin/LinGeneral/LinVersionInfoApi"})};

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private void _init()
        {
            this._LinARVersion = new Parameter<EnumLinARVersion>(this, "LinARVersion");
            this._LinARVersion.SetValue(EnumLinARVersion.AR4_3_0);
            this._LinDevErrorDetect = new Parameter<bool>(this, "LinDevErrorDetect");
            this._LinDevErrorDetect.SetValue(false);
            this._LinIndex = new Parameter<long>(this, "LinIndex");
            this._LinTimeoutDuration = new Parameter<long>(this, "LinTimeoutDuration");
            this._LinVersionInfoApi = new Parameter<bool>(this, "LinVersionInfoApi");
            this._LinVersionInfoApi.SetValue(false);
        }

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
}

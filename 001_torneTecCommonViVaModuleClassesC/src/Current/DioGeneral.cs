namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    
    /// <summary>
    /// General DIO module configuration parameters.
    /// </summary>
    [UUIDAttribute("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
    [ShortNameAttribute("DioGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DioGeneral")]
    [DescriptionAttribute("General DIO module configuration parameters.")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.CONTAINER)]
    public class DioGeneral : ContainerBase, IDioGeneral
    {
        
        private Parameter<bool> _DioDevErrorDetect;
        
        private Parameter<bool> _DioFlipChannelApi;
        
        private Parameter<bool> _DioVersionInfoApi;
        
        public DioGeneral()
        {
            this._init();
        }
        
        public DioGeneral(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Switches the Default Error Tracer (Det) detection and notification ON or OFF.
        /// </summary>
        [CategoryAttribute("DioGeneral")]
        [DescriptionAttribute("Switches the Default Error Tracer (Det) detection and notification ON or OFF.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.MODULE)]
        public bool DioDevErrorDetect
        {
            get
            {
                return this._DioDevErrorDetect.GetValue();
            }
            set
            {
                this._DioDevErrorDetect.SetValue(value);
            }
        }
        
        /// <summary>
        /// Adds / removes the service Dio_FlipChannel() from the code.
        /// </summary>
        [CategoryAttribute("DioGeneral")]
        [DescriptionAttribute("Adds / removes the service Dio_FlipChannel() from the code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.MODULE)]
        public bool DioFlipChannelApi
        {
            get
            {
                return this._DioFlipChannelApi.GetValue();
            }
            set
            {
                this._DioFlipChannelApi.SetValue(value);
            }
        }
        
        /// <summary>
        /// Adds / removes the service Dio_ GetVersionInfo() from the code.
        /// </summary>
        [CategoryAttribute("DioGeneral")]
        [DescriptionAttribute("Adds / removes the service Dio_ GetVersionInfo() from the code.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.MODULE)]
        public bool DioVersionInfoApi
        {
            get
            {
                return this._DioVersionInfoApi.GetValue();
            }
            set
            {
                this._DioVersionInfoApi.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._DioDevErrorDetect = new Parameter<System.Boolean>(this, "DioDevErrorDetect");
            this._DioFlipChannelApi = new Parameter<System.Boolean>(this, "DioFlipChannelApi");
            this._DioVersionInfoApi = new Parameter<System.Boolean>(this, "DioVersionInfoApi");
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioDevErrorDetect", EnumPropertyType.MODULE, new List<string>(new string[] {
                                "/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect"})),
                new ContainerPropertyInformation("DioFlipChannelApi", EnumPropertyType.MODULE, new List<string>(new string[] {
                                "/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi"})),
                new ContainerPropertyInformation("DioVersionInfoApi", EnumPropertyType.MODULE, new List<string>(new string[] {
                                "/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi"}))};
        
        /// <summary>
        /// Gets information about the properties of the container.
        /// </summary>
        /// <returns>
        /// Returns information about the container properties.
        /// </returns>
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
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

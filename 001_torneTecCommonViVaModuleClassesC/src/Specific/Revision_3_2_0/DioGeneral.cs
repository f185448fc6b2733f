namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// General DIO module configuration parameters.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("DioGeneral")]
    [DescriptionAttribute("General DIO module configuration parameters.")]
    [UUIDAttribute("DSECUC:b45dcdec-0463-4b4c-b0cd-7ed113397e2d")]
    [ShortNameAttribute("DioGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Dio/DioGeneral")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.DEFAULT)]
    public class DioGeneral : ContainerBase, IDioGeneral, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        
        private Parameter<Boolean> _DioDevErrorDetect;
        
        private Parameter<Boolean> _DioFlipChannelApi;
        
        private Parameter<Boolean> _DioVersionInfoApi;
        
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
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.ATTRIBUTE)]
        public Boolean DioDevErrorDetect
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
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.ATTRIBUTE)]
        public Boolean DioFlipChannelApi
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
        [ParameterTypeAttribute(EnumParameterType.STRING)]
        [PropertyTypeAttribute(EnumPropertyType.ATTRIBUTE)]
        public Boolean DioVersionInfoApi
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
            this._DioDevErrorDetect = new Parameter<bool>(this, "DioDevErrorDetect");
            this._DioFlipChannelApi = new Parameter<bool>(this, "DioFlipChannelApi");
            this._DioVersionInfoApi = new Parameter<bool>(this, "DioVersionInfoApi");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return DioGeneral.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("DioDevErrorDetect", EnumPropertyType.ATTRIBUTE, new string[] {
                            "/torneTec_Sim/Dio/DioGeneral/DioDevErrorDetect"}),
                new ContainerPropertyInformation("DioFlipChannelApi", EnumPropertyType.ATTRIBUTE, new string[] {
                            "/torneTec_Sim/Dio/DioGeneral/DioFlipChannelApi"}),
                new ContainerPropertyInformation("DioVersionInfoApi", EnumPropertyType.ATTRIBUTE, new string[] {
                            "/torneTec_Sim/Dio/DioGeneral/DioVersionInfoApi"})};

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

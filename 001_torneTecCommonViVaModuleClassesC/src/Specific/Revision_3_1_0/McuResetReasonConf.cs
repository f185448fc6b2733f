namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("McuResetReasonConf")]
    [System.ComponentModel.DescriptionAttribute("This container contains the configuration for the different type of reset reason that c" +
        "an be retrieved from Mcu_GetResetReason Api.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuResetReasonConf")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Definitive)]
    public partial class McuResetReasonConf : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuResetReasonConf
    {
        
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _McuResetReason;
        
        public McuResetReasonConf()
        {
            this._init();
        }
        
        public McuResetReasonConf(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [System.ComponentModel.CategoryAttribute("McuResetReasonConf")]
        [System.ComponentModel.DescriptionAttribute("The parameter represents the different type of reset that a Micro supports. This param" +
            "eter is referenced by the parameter EcuMResetReason in the ECU State manager mod" +
            "ule.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerType)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional)]
        public long McuResetReason
        {
            get
            {
                return this._McuResetReason.GetValue();
            }
            set
            {
                this._McuResetReason.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._McuResetReason = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "McuResetReason");
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0.McuResetReasonConf.propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"McuResetReason", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Optional, new string[] {
                        "/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason"})};
        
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

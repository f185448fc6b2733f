namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    
    
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("McuResetReasonConf")]
    [DescriptionAttribute("This container contains the configuration for the different type of reset reason that " +
        "can be retrieved from Mcu_GetResetReason Api.")]
    [UUIDAttribute("DSECUC:3ed5903c-7234-4b26-ae97-d814c04d532a")]
    [ShortNameAttribute("McuResetReasonConf")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Fixed)]
    public class McuResetReasonConf : ContainerBase, IMcuResetReasonConf
    {
        private Parameter<Int64> _McuResetReason;
        
        public McuResetReasonConf()
        {
            this._init();
        }
        
        public McuResetReasonConf(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [CategoryAttribute("McuResetReasonConf")]
        [DescriptionAttribute("The parameter represents the different type of reset that a Micro supports. " +
            "This parameter is referenced by the parameter EcuMResetReason in the ECU State manager module.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Attribute)]
        public System.Int64 McuResetReason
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
            this._McuResetReason = new Parameter<Int64>(this, "McuResetReason");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {new ContainerPropertyInformation("McuResetReason", EnumPropertyType.Attribute, new string[]
                {"/torneTec_Sim/Mcu/McuPublishedInformation/McuResetReasonConf/McuResetReason"})};
        #region IModuleContainer Members

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        #endregion

        #region IModuleContainer Members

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

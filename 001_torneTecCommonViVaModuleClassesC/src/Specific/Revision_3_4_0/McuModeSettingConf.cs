namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
     
    using torneTec.CmnEcuConfigBaseServices;
    
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    
    
    /// <summary>
    /// This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.
    /// </summary>
    [UUIDAttribute("DSECUC:5e1ab897-f9a7-45d4-b8f3-07a402bee6f5")]
    [ShortNameAttribute("McuModeSettingConf")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf")]
    [ContainerTypeAttribute(EnumContainerType.None)]
    [Browsable(false)]
    [Category("McuModeSettingConf")]
    [Description("This container contains the configuration (parameters) for the Mode setting of the MCU.  Please see MCU035 for more information on the MCU mode settings.")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class McuModeSettingConf : ContainerBase, IMcuModeSettingConf
    {
        /// <summary>
        /// The parameter represents the MCU Mode settings.
        /// </summary>
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.NONE)]
        [global::System.ComponentModel.CategoryAttribute("McuModeSettingConf")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::System.ComponentModel.DescriptionAttribute("The parameter represents the MCU Mode settings.")]
        public long McuMode
        {
            get
            {
                return this._McuMode.GetValue();
            }
            set
            {
                this._McuMode.SetValue(value);
            }
        }
        
        public McuModeSettingConf() : 
                base()
        {
            this._init();
        }

        public McuModeSettingConf(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        private void _init()
        {
            this._McuMode = new Parameter<long>(this, "McuMode");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region Private data
        
        private Parameter<long> _McuMode;
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("McuMode", EnumPropertyType.NONE, new[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuModeSettingConf/McuMode" }),
        };
        
        #endregion
        #region Children

        #endregion
        #region Implicit containers


        #endregion
        #region IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        String IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        String IModuleContainer.Description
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
        #endregion 
    }
}

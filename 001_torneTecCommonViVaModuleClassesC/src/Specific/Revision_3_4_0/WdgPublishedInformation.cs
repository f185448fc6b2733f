namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("WdgPublishedInformation")]
    [System.ComponentModel.DescriptionAttribute("Container holding all Wdg specific published information parameters")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgPublishedInformation")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.ModuleConfiguration)]
    public class WdgPublishedInformation : ContainerBase , IWdgPublishedInformation, IModuleContainer
    {
        private Parameter<EnumWdgTriggerMode> _WdgTriggerMode;
        
        public WdgPublishedInformation()
            : base()
        {
            _init();
        }
        
        public WdgPublishedInformation(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }

        [System.ComponentModel.CategoryAttribute("WdgPublishedInformation")]
        [System.ComponentModel.DescriptionAttribute("Watchdog trigger mode (toggle/window/both)")]
        [System.ComponentModel.DefaultValueAttribute("WDG_BOTH")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ECUC_ENUMERATION_PARAM_DEF)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference)]
        public EnumWdgTriggerMode WdgTriggerMode
        {
            get
            {
                return _WdgTriggerMode.GetValue();
            }
            set
            {
                _WdgTriggerMode.SetValue(value);
            }
        }
        
        private void _init()
        {
            _WdgTriggerMode = new Parameter<EnumWdgTriggerMode>(this, "WdgTriggerMode");
            _WdgTriggerMode.SetValue(EnumWdgTriggerMode.WDG_BOTH);
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("WdgTriggerMode", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NoReference, new string[] {
                        "/torneTec_Sim/Wdg/WdgPublishedInformation/WdgTriggerMode"})};
        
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

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using torneTec.CmnEcuConfigBaseServices;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("WdgSettingsSlow")]
    [System.ComponentModel.Description("Hardware dependent settings for the watchdog driver's slow mode.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ec91579d-bf94-4117-8b03-f77258138eed")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsSlow")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(default(torneTec.CmnEcuConfigBaseServices.EnumContainerType))]
    public class WdgSettingsSlow : ContainerBase, 
            torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdgSettingsSlow
    {
        public
        WdgSettingsSlow()
        {
this._init();
        }

        public
        WdgSettingsSlow(IContainerHome parent, string name) :
                base(parent, name)
        {
this._init();
        }

private void _init()
{
}

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private
        static
        ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[0];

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

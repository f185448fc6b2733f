namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    using torneTec.CmnEcuConfigBaseServices;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("WdgSettingsFast")]
    [System.ComponentModel.Description("Hardware dependent settings for the watchdog driver's fast mode.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4257cca7-d946-4c0d-a138-c128dc16c10f")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("WdgSettingsFast")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(default(torneTec.CmnEcuConfigBaseServices.EnumContainerType))]
    public class WdgSettingsFast : ContainerBase, 
            torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IWdgSettingsFast
    {
        public
        WdgSettingsFast()
        {
this._init();
        }

        public
        WdgSettingsFast(IContainerHome parent, string name) :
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

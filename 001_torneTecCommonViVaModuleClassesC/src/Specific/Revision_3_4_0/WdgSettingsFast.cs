using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// Hardware dependent settings for the watchdog driver's fast mode.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("WdgSettingsFast")]
    [DescriptionAttribute("Hardware dependent settings for the watchdog driver's fast mode.")]
    [UUIDAttribute("DSECUC:4257cca7-d946-4c0d-a138-c128dc16c10f")]
    [ShortNameAttribute("WdgSettingsFast")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class WdgSettingsFast : ContainerBase, IWdgSettingsFast, IModuleContainer
    {

        public WdgSettingsFast() : 
                base()
        {
            _init();
        }

        public WdgSettingsFast(
                    global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, 
                    string name) : 
                base(parent, name)
        {
            _init();
        }

        private void _init()
        {

        }
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
           return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
        };

        // IModuleContainer

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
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

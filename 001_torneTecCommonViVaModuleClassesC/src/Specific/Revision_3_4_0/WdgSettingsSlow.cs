using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    /// <summary>
    /// Hardware dependent settings for the watchdog driver's slow mode.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("WdgSettingsSlow")]
    [DescriptionAttribute("Hardware dependent settings for the watchdog driver's slow mode.")]
    [UUIDAttribute("DSECUC:ec91579d-bf94-4117-8b03-f77258138eed")]
    [ShortNameAttribute("WdgSettingsSlow")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Default)]
    public class WdgSettingsSlow : ContainerBase, IWdgSettingsSlow, IModuleContainer
    {

        public WdgSettingsSlow() : 
                base()
        {
            _init();
        }

        public WdgSettingsSlow(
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

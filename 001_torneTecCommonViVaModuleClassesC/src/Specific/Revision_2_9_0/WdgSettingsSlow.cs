using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// Hardware dependent settings for the watchdog driver's slow mode.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"WdgSettingsSlow")]
    [Browsable(false)]
    [Description(@"Hardware dependent settings for the watchdog driver's slow mode.")]
    [UUID("DSECUC:ec91579d-bf94-4117-8b03-f77258138eed")]
    [ShortName(@"WdgSettingsSlow")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef(@"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
    [ContainerType(EnumContainerType.Restricted)]
    public class WdgSettingsSlow : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgSettingsSlow
    {
        /// <summary>
        /// Constructor for WdgSettingsSlow
        /// </summary>
        public WdgSettingsSlow()
        {
            _init();
        }

        /// <summary>
        /// Construct WdgSettingsSlow that references its parent
        /// </summary>
        public WdgSettingsSlow(IContainerHome parent, string name) : base(parent, name)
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

        static ContainerPropertyInformation[] propertyInformation =
        {
        };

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

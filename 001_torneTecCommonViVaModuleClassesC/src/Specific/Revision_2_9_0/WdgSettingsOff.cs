using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>
    /// Hardware dependent settings for the watchdog driver's off mode.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"WdgSettingsOff")]
    [Browsable(false)]
    [Description(@"Hardware dependent settings for the watchdog driver's off mode.")]
    [UUID("DSECUC:b7e9ef68-eb17-467c-991d-68e40da7fdd0")]
    [ShortName(@"WdgSettingsOff")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef(@"/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff")]
    [ContainerType(EnumContainerType.Restricted)]
    public class WdgSettingsOff : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IWdgSettingsOff
    {
        /// <summary>
        /// Constructor for WdgSettingsOff
        /// </summary>
        public WdgSettingsOff()
        {
            _init();
        }

        /// <summary>
        /// Construct WdgSettingsOff that references its parent
        /// </summary>
        public WdgSettingsOff(IContainerHome parent, string name) : base(parent, name)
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

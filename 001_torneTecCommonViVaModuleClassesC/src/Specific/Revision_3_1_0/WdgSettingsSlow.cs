namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    using table = torneTec.CmnEcuConfigBaseServices;
    using interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// Hardware dependent settings for the watchdog driver's slow mode.
    /// Type: Container
    /// Adaptivity: fixed
    /// Symbolic name in IVtItem prefix ("UUID") and UUID: DSECUC:ec91579d-bf94-4117-8b03-f77258138eed
    /// Supported due to: torneTec_Sim
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("WdgSettingsSlow")]
    [Description("Hardware dependent settings for the watchdog driver's slow mode.")]
    [table.UUIDAttribute("DSECUC:ec91579d-bf94-4117-8b03-f77258138eed")]
    [table.ShortNameAttribute("WdgSettingsSlow")]
    [table.LowerMultiplicityAttribute("1")]
    [table.UpperMultiplicityAttribute("1")]
    [table.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsSlow")]
    [Browsable(false)]
    [table.ContainerType(table.EnumContainerType.DomainContainer)]
    public class WdgSettingsSlow : table.ContainerBase, interfaces.IWdgSettingsSlow
    {
        /// <summary>
        /// Constructor for WdgSettingsSlow.
        /// </summary>
        public WdgSettingsSlow()
        {
            this._init();
        }

        /// <summary>
        /// Constructor for WdgSettingsSlow.
        /// </summary>
        /// <param name="parent">Parent container of the container</param>
        /// <param name="name">Name of the container</param>
        public WdgSettingsSlow(table::IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Method generated to initialize container object. NEVER CHANGE OR REMOVE THIS METHOD.
        /// </summary>
        private void _init()
        {
        }

        /// <summary>
        /// GetPropertyInformation returns table of all properties.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<table.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Array of all properties.
        /// </summary>
        private static table.ContainerPropertyInformation[] propertyInformation = new table.ContainerPropertyInformation[]
        {
        };

        void table.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool table.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string table.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        string table.IModuleContainer.Description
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

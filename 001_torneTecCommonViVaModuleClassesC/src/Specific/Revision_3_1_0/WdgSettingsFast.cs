namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    using table = torneTec.CmnEcuConfigBaseServices;
    using interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// Hardware dependent settings for the watchdog driver's fast mode.
    /// Type: Container
    /// Adaptivity: fixed
    /// Symbolic name in IVtItem prefix ("UUID") and UUID: DSECUC:4257cca7-d946-4c0d-a138-c128dc16c10f
    /// Supported due to: torneTec_Sim
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("WdgSettingsFast")]
    [Description("Hardware dependent settings for the watchdog driver's fast mode.")]
    [table.UUIDAttribute("DSECUC:4257cca7-d946-4c0d-a138-c128dc16c10f")]
    [table.ShortNameAttribute("WdgSettingsFast")]
    [table.LowerMultiplicityAttribute("1")]
    [table.UpperMultiplicityAttribute("1")]
    [table.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsFast")]
    [Browsable(false)]
    [table.ContainerType(table.EnumContainerType.DomainContainer)]
    public class WdgSettingsFast : table.ContainerBase, interfaces.IWdgSettingsFast
    {
        /// <summary>
        /// Constructor for WdgSettingsFast.
        /// </summary>
        public WdgSettingsFast()
        {
            this._init();
        }

        /// <summary>
        /// Constructor for WdgSettingsFast.
        /// </summary>
        /// <param name="parent">Parent container of the container</param>
        /// <param name="name">Name of the container</param>
        public WdgSettingsFast(table::IContainerHome parent, string name)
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

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    using table = torneTec.CmnEcuConfigBaseServices;
    using interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// Hardware dependent settings for the watchdog driver's off mode.
    /// Type: Container
    /// Adaptivity: fixed
    /// Symbolic name in IVtItem prefix ("UUID") and UUID: DSECUC:b7e9ef68-eb17-467c-991d-68e40da7fdd0
    /// Supported due to: torneTec_Sim
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("WdgSettingsOff")]
    [Description("Hardware dependent settings for the watchdog driver's off mode.")]
    [table.UUIDAttribute("DSECUC:b7e9ef68-eb17-467c-991d-68e40da7fdd0")]
    [table.ShortNameAttribute("WdgSettingsOff")]
    [table.LowerMultiplicityAttribute("1")]
    [table.UpperMultiplicityAttribute("1")]
    [table.DefinitionRefAttribute("/torneTec_Sim/Wdg/WdgSettingsConfig/WdgSettingsOff")]
    [Browsable(false)]
    [table.ContainerType(table.EnumContainerType.DomainContainer)]
    public class WdgSettingsOff : table.ContainerBase, interfaces.IWdgSettingsOff
    {
        /// <summary>
        /// Constructor for WdgSettingsOff.
        /// </summary>
        public WdgSettingsOff()
        {
            this._init();
        }

        /// <summary>
        /// Constructor for WdgSettingsOff.
        /// </summary>
        /// <param name="parent">Parent container of the container</param>
        /// <param name="name">Name of the container</param>
        public WdgSettingsOff(table::IContainerHome parent, string name)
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

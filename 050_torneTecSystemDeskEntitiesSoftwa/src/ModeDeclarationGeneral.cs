namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

    /// <summary>
    /// Property base of the mode declaration group pages (the pattern of PropertiesBaseControlModeSwitchInterfaceType).
    /// </summary>
    internal class PropertiesBaseControlModeDeclarationGroup : PropertiesBaseControl<ModeDeclarationGroupType>
    {
    }

    /// <summary>
    /// General page of a mode declaration group type: its name and description, bound to the page's copy of the
    /// group through the bindingSource of PropertiesBaseControl.
    /// </summary>
    internal class ModeDeclarationGeneral : PropertiesBaseControlModeDeclarationGroup
    {
        private readonly GeneralInformation generalInformation;

        public ModeDeclarationGeneral()
        {
            this.generalInformation = new GeneralInformation { Name = "generalInformation", Dock = System.Windows.Forms.DockStyle.Top };
            this.Controls.Add(this.generalInformation);
        }

        /// <summary>
        /// The page is valid while the name is.
        /// </summary>
        public override bool IsValid
        {
            get { return this.generalInformation.IsValid; }
        }

        protected override void AdditionalDataObjects(System.Collections.IList value)
        {
            this.generalInformation.DataObjects = value;
        }

        protected override void AdditionalBindToDataSources()
        {
            this.generalInformation.BindingControls(this.bindingSource);
        }
    }
}

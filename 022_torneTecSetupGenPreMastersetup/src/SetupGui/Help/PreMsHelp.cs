namespace torneTec.SetupGen.PreMastersetup.SetupGui.Help
{
    using Dialogs;
    using Properties;
    using Core.Implementation;
    using Core.Interfaces;
    using Logger = Core.Interfaces.IPreMsLogger;

    /// <summary>
    /// This class implements a windows dialog which is dispalyed when torneTec Setup is called with the parameter --help
    /// </summary>
    /// <remarks>All content displayed on the dialog helpDialog will be retrieved by a call to GetHelpHeaderText()
    /// of type HelpText. The content of the resource file is present as the help text returned by a call
    /// to HelpText::GetHelpHeaderText() plus the help text which is specific for the Gui variant. 
    /// </remarks>
    public class PreMsHelp
    {
        /// <summary>
        /// Builds the text once when the object is made: shared header, new line, then the text for
        /// the Gui variant.
        /// </summary>
        public PreMsHelp(Logger logger)
        {
            this.logger = logger;

            IHelpText helpText = new HelpText(this.logger);
            helpTitle = helpText.GetHelpTitle();
            this.helpText = helpText.GetHelpHeaderText() + System.Environment.NewLine + Resources.HelpStringCommands_Gui_Variant;
        }

        /// <summary>
        /// The text of the help dialog
        /// </summary>
        private string helpText { get; set; }
        
        /// <summary>
        /// The title of the help dialog
        /// </summary>
        private string helpTitle { get; set; }

        /// <summary>
        /// Logger
        /// </summary>
        private readonly Logger logger;

        /// <summary>
        /// Shows the help dialog.
        /// </summary>
        public void ShowHelp()
        {
            // ShowDialog is modal, so ShowHelp returns only after the user closes the dialog.
            var helpDialog = new HelpDialog
            {
                Text = helpTitle,
                textBoxHelpText = { Text = helpText }
            };
            helpDialog.ShowDialog();
        }
    }
}

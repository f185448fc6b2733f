namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// What the progress dialog shows of a run and how the user stops it.
    /// </summary>
    public partial class ValidateProcedure
    {
        /// <summary>
        /// Whether a branch validation shows the progress dialog (when the host has a main window).
        /// </summary>
        public bool ShowProgressDialog { get; set; }

        /// <summary>
        /// Set when the user cancelled the run in the progress dialog.
        /// </summary>
        public bool UserBreak { get; set; }

        /// <summary>
        /// Whether the run validates the elements of a branch one by one (the dialog then shows no
        /// running statistics).
        /// </summary>
        public bool ElementBranchMode { get; set; }

        /// <summary>Errors found so far.</summary>
        public int RulesErrorCount { get; set; }

        /// <summary>Warnings found so far.</summary>
        public int RulesWarningCount { get; set; }

        /// <summary>Rules run so far (normal and Python rules).</summary>
        public int RulesCallCount { get; set; }

        /// <summary>How many elements the run is expected to validate (the progress bar's end).</summary>
        public int RulesElementsValidatedMax { get; set; }
    }
}

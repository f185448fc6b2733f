namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// Shows the intermediate results of an import to the user, who picks what is distributed.
    /// </summary>
    public abstract class IntermediateResultViewer
    {
        /// <summary>Sets the targets and selection the results start with; nothing by default.</summary>
        public virtual void PreconfigureResults()
        {
        }

        /// <summary>Shows the results; false when the user cancels the import.</summary>
        public abstract bool ShowResults(IntermediateResults results);
    }
}

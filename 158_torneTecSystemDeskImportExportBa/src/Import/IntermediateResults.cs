namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// What a converter read from the import files, before the distributor puts it into the project.
    /// </summary>
    public abstract class IntermediateResults
    {
        /// <summary>Forgets everything read.</summary>
        public abstract void Clear();
    }
}

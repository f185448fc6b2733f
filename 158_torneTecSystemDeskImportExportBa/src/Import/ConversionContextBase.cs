namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// The state a converter keeps while it reads the files of one import, and the results it fills.
    /// </summary>
    public abstract class ConversionContextBase
    {
        private IntermediateResults results;

        /// <summary>The intermediate results the converter fills.</summary>
        public IntermediateResults Results
        {
            get { return this.results; }
            set { this.results = value; }
        }

        /// <summary>Resets the state for the next import.</summary>
        public abstract void Clear();
    }
}

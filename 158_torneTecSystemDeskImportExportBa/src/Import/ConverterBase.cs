namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// Reads the import files of a plug-in's format into intermediate results.
    /// </summary>
    public abstract class ConverterBase
    {
        /// <summary>The converter's state while it reads; set by the plug-in's converter.</summary>
        protected ConversionContextBase conversionContext;

        /// <summary>Reads the files; null when nothing could be read.</summary>
        public abstract IntermediateResults Import(string[] importFiles);
    }
}

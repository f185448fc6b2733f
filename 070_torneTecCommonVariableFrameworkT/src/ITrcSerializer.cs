namespace torneTec.Common.VariableFramework.TrcParser
{
    /// <summary>
    /// Reads trace template files (*.trc) into a <see cref="Document.TrcDocument"/>.
    /// </summary>
    public interface ITrcSerializer
    {
        /// <summary>
        /// Loads the trace template file <paramref name="filePath"/>.
        /// </summary>
        /// <returns>The document, or none when the file holds errors, and the messages of the parser.</returns>
        TrcDocumentLoadResult Load(string filePath, TrcDocumentLoadOptions options);
    }
}

using System.IO;

namespace torneTec.Common.VariableFramework.TrcParser
{
    /// <summary>
    /// Reads trace template files (*.trc); <see cref="Document.TrcDocument.Save"/> writes them back.
    /// The text form is described at <see cref="TrcReader"/>.
    /// </summary>
    public class TrcSerializer : ITrcSerializer
    {
        public TrcDocumentLoadResult Load(string filePath, TrcDocumentLoadOptions options)
        {
            return new TrcReader(filePath).Read(File.ReadAllLines(filePath));
        }
    }
}

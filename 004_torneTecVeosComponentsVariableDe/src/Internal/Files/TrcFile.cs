/*
 * Variable file of TRC type, named within a directory; TrcHandler returns one as its main output.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using System.IO;

    using Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal sealed class TrcFile : VariableFile
    {
        public TrcFile(string name, DirectoryInfo directory)
            : base(name, directory, VariableDescriptionType.TRC)
        {
        }
    }
}

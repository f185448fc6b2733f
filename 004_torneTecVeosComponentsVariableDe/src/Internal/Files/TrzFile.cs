/*
 * Variable file of TRZ type, named within a directory; TrcHandler adds one to its result only when
 * requested.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using System.IO;

    using Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal sealed class TrzFile : VariableFile
    {
        public TrzFile(string name, DirectoryInfo directory)
            : base(name, directory, VariableDescriptionType.TRZ)
        {
        }
    }
}

/*
 * Variable file of HEX type, placed by name in a given directory; it has no descriptor-based
 * constructor.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using System.IO;

    using Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal sealed class HexFile : VariableFile
    {
        public HexFile(string name, DirectoryInfo directory)
            : base(name, directory, VariableDescriptionType.HEX)
        {
        }
    }
}

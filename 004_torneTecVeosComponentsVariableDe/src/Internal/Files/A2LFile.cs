/*
 * Wraps an A2L variable description file, built either from a name and directory with the A2L type
 * or from a descriptor's full path.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using System.IO;

    using Veos.Common.Libraries.BuilderTypes.IO;
    using Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal sealed class A2LFile : VariableFile
    {
        public A2LFile(string name, DirectoryInfo directory)
            : base(name, directory, VariableDescriptionType.A2L)
        {
        }

        /// <summary>
        /// Only the full path is taken from the descriptor; its type is not passed on.
        /// </summary>
        public A2LFile(IFileDescriptor file)
            : base(file.FullPath)
        {
        }
    }
}

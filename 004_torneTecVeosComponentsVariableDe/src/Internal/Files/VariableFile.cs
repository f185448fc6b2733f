/*
 * Base for variable description files that builds a VariableDescriptionFileDescriptor either from
 * a type, name and directory or from a full path. FileBase stores that descriptor, so the implicit
 * conversion can cast it back, which lets these wrappers be used wherever the descriptor type is
 * expected, for example in result file lists.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files
{
    using System.IO;

    using Veos.Common.Libraries.BuilderCore.IO;
    using Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal abstract class VariableFile : FileBase
    {
        protected VariableFile(string name, DirectoryInfo directory, VariableDescriptionType type)
            : base(new VariableDescriptionFileDescriptor(type, name, directory.FullName))
        {
        }

        protected VariableFile(string fullPath)
            : base(new VariableDescriptionFileDescriptor(fullPath, true))
        {
        }

        public static implicit operator VariableDescriptionFileDescriptor(VariableFile file)
        {
            return (VariableDescriptionFileDescriptor)file.File;
        }
    }
}

using System.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

namespace torneTec.Veos.Common.Libraries.BuilderCore.IO
{
    /// <summary>
    /// A file given by its full path.
    /// </summary>
    public class CommonFileDescriptor : FileDescriptorBase
    {
        public CommonFileDescriptor(string fullPath)
            : base(System.IO.Path.GetFileName(fullPath), System.IO.Path.GetDirectoryName(fullPath))
        {
        }
    }

    /// <summary>
    /// A code file given by its full path; its kind follows its extension.
    /// </summary>
    public class CodeFileDescriptor : FileDescriptorBase, ICodeFileDescriptor
    {
        public CodeFileDescriptor(string fullPath)
            : base(System.IO.Path.GetFileName(fullPath), System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(fullPath)))
        {
        }

        public CodeFileFormat FileFormat
        {
            get
            {
                switch (System.IO.Path.GetExtension(Name).ToLowerInvariant())
                {
                    case ".h":
                        return CodeFileFormat.Header;
                    case ".s":
                    case ".asm":
                        return CodeFileFormat.Assembler;
                    default:
                        return CodeFileFormat.C;
                }
            }
        }
    }

    /// <summary>
    /// A variable description file; made from a name and directory it gets the extension of its kind,
    /// made from a full path the kind is read from the extension.
    /// </summary>
    public class VariableDescriptionFileDescriptor : FileDescriptorBase, IVariableDescriptionFileDescriptor
    {
        public VariableDescriptionFileDescriptor(VariableDescriptionType type, string name, string path)
            : base(name + "." + type.ToString().ToLowerInvariant(), path)
        {
            VariableFilesType = type;
        }

        public VariableDescriptionFileDescriptor(string fullPath, bool exists = true)
            : base(System.IO.Path.GetFileName(fullPath), System.IO.Path.GetDirectoryName(fullPath))
        {
            VariableFilesType = TypeOf(fullPath);
        }

        public VariableDescriptionType VariableFilesType { get; }

        private static VariableDescriptionType TypeOf(string fullPath)
        {
            System.Enum.TryParse(System.IO.Path.GetExtension(fullPath).TrimStart('.'), true, out VariableDescriptionType type);
            return type;
        }
    }

    /// <summary>
    /// File system views of file descriptors.
    /// </summary>
    public static class FileDescriptorExtensions
    {
        public static FileInfo ToFileInfo(this IFileDescriptor file)
        {
            return new FileInfo(file.FullPath);
        }
    }
}

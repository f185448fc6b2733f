/*
 * A list of code file descriptors for one target platform that derives its include directories
 * from its header files.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;

namespace torneTec.Veos.Common.Libraries.BuilderCore.IO
{
    /// <summary>
    /// Code files for one target platform; the folders of its header files are its include directories.
    /// </summary>
    public class CodeFileCollection : Collection<ICodeFileDescriptor>, ICodeFileCollection
    {
        public CodeFileCollection(ITargetPlatform targetPlatform)
        {
            TargetPlatform = targetPlatform;
        }

        public ITargetPlatform TargetPlatform { get; }

        public IEnumerable<string> IncludeDirectories
        {
            get
            {
                // Nulls, non-header files and empty paths are skipped, and repeated directories
                // are kept once in first-seen order. For example, headers in "inc", "src" and
                // "inc" give "inc" then "src". The comparison is case-sensitive, and a new array
                // is built on every read.
                return this.Where(file => file != null && file.FileFormat == CodeFileFormat.Header)
                    .Select(file => file.Path)
                    .Where(path => !string.IsNullOrEmpty(path))
                    .Distinct()
                    .ToArray();
            }
        }
    }
}

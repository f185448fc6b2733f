using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// Provides a wrapper class to <see cref="DirectoryInfo" /> that provides easily sharable path retrievals.
    /// </summary>
    public class DirectoryAccess : FileSystemAccess<DirectoryInfo>, IDirectoryAccess
    {
        #region Static and Constant Fields

        /// <summary>
        /// Every DirectoryAccess ever constructed is kept here and is never removed, so all
        /// instances stay alive for the process lifetime.
        /// </summary>
        private static readonly IList<DirectoryAccess> instances = new List<DirectoryAccess>();

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectoryAccess" /> class.
        /// </summary>
        /// <param name="name">You can provide a relative, absolute, or UNC path to a directory that the <see cref="DirectoryAccess" /> instance will encapsulate.</param>
        public DirectoryAccess(string name)
            : this(name, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectoryAccess" /> class.
        /// </summary>
        /// <param name="name">You can provide a relative, absolute, or UNC path to a directory that the <see cref="DirectoryAccess" /> instance will encapsulate.</param>
        /// <param name="parentDirectory">A directory in the current directory's path hierarchy that is to be the root directory of the <see cref="DirectoryAccess" /> instance.</param>
        public DirectoryAccess(string name, DirectoryAccess parentDirectory)
            : base(name, parentDirectory)
        {
            instances.Add(this);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectoryAccess" /> class.
        /// </summary>
        /// <param name="info">A <see cref="DirectoryInfo" /> instance.</param>
        public DirectoryAccess(DirectoryInfo info)
            : base(info)
        {
            instances.Add(this);
        }
        #endregion

        #region Properties

        #endregion

        #region Methods

        /// <summary>
        /// The directory at the given path.
        /// </summary>
        public static DirectoryAccess GetDirectoryAccess(string path)
        {
            return new DirectoryAccess(path);
        }

        /// <summary>
        /// Create directory.
        /// </summary>
        public override void Create()
        {
            this.WrapperObject.Create();
        }

        /// <summary>
        /// Create a file in this directory with the given name and extension.
        /// </summary>
        /// <param name="fileName">A file name.</param>
        /// <param name="fileExtension">An explicit file extension.</param>
        /// <returns>The created file.</returns>
        public FileAccess CreateFile(string fileName, Extensions fileExtension)
        {
            // Extensions come back lower case with a leading dot, so "model" with ssd becomes
            // "model.ssd".
            fileName += fileExtension.ToFileExtension();
            var file = new FileAccess(this, fileName);
            // Creates an empty file, replacing any existing file of that name.
            file.Create();
            return file;
        }

        /// <summary>
        /// Lists all files that are children of this directory.
        /// </summary>
        /// <param name="filter">An optional filter function, which allows to filter out specific files.</param>
        /// <returns>An array of file wrapper objects.</returns>
        public FileAccess[] ListFiles(Func<FileInfo, bool> filter = null)
        {
            var result = new List<FileAccess>();
            foreach (var file in WrapperObject.GetFiles())
            {
                // A null filter keeps every file in the directory.
                if (filter == null || filter(file))
                {
                    result.Add(new FileAccess(file));
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Returns the wrapper of the containing directory: the directory of a file or the parent
        /// of a directory.
        /// </summary>
        internal static DirectoryAccess GetDirectoryAccessObject(FileSystemInfo infoObject)
        {
            DirectoryInfo infoDirectory = null;
            if (infoObject is FileInfo)
            {
                infoDirectory = (infoObject as FileInfo).Directory;
            }
            else if (infoObject is DirectoryInfo)
            {
                var directory = (DirectoryInfo)infoObject;
                infoDirectory = directory.Parent;
            }
            else if (infoObject == null)
            {
                // A null input yields a null parent, which marks the object as root.
                return null;
            }
            else
            {
                throw new NotSupportedException();
            }

            // The match is against the full name of the containing directory, not the object
            // itself, and ignores case.
            var alreadyInstance = instances.FirstOrDefault(da => !da.IsRoot && infoDirectory != null && string.Equals(da.FullPath, infoDirectory.FullName, StringComparison.InvariantCultureIgnoreCase));

            if (alreadyInstance == null)
            {
                // Passing a null infoDirectory here, for a drive root, would reach the base
                // constructor with null.
                return new DirectoryAccess(infoDirectory);
            }
            else
            {
                return alreadyInstance;
            }
        }
        #endregion
    }
}

using System;
using System.IO;
using System.Windows.Forms;

namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// A common abstraction for directories and files.
    /// </summary>
    public abstract class FileSystemAccess<TFileSystemObject> where TFileSystemObject : FileSystemInfo
    {
        /// <summary>
        /// Each subclass decides what creating its file system object means.
        /// </summary>
        public abstract void Create();

        #region Private Fields

        private readonly TFileSystemObject wrapper;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the FileSystemAccess class.
        /// </summary>
        /// <param name="name">You can provide a relative, absolute, or UNC path to a directory that the System.IO.DirectoryInfo instance will encapsulate.</param>
        /// <param name="parent">A directory in the current directory's path hierarchy that is to be the root directory of the System.IO.DirectoryInfo instance.</param>
        public FileSystemAccess(string name, DirectoryAccess parent)
        {
            // Without a parent, the name alone is used and is resolved against the current
            // directory when relative.
            var fullName = name;
            if (parent != null)
            {
                fullName = Path.Combine(parent.FullPath, fullName);
            }

            // Relies on the wrapped type having a public constructor that takes a single path
            // string, as FileInfo and DirectoryInfo do.
            this.wrapper = (TFileSystemObject)Activator.CreateInstance(typeof(TFileSystemObject), fullName);
            Parent = parent;
        }

        /// <summary>
        /// Initializes a new instance of the FileSystemAccess class.
        /// </summary>
        /// <param name="infoObject">A <see cref="FileInfo" />, <see cref="DirectoryInfo" />, or any derived FileSystemInfo object to wrap inside this
        /// <see
        ///   cref="FileSystemAccess{TFileSystemObject}" />
        /// .</param>
        public FileSystemAccess(TFileSystemObject infoObject)
        {
            wrapper = infoObject;
            // Looks up or creates the wrapper of the containing directory, which also adds it to
            // the shared instance list.
            Parent = DirectoryAccess.GetDirectoryAccessObject(infoObject);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the specialized derivation Of the FileSystemInfo (file Or directory) wrapped in this object.
        /// </summary>
        protected TFileSystemObject WrapperObject
        {
            get
            {
                // Refreshing on each access means Exists, Attributes and names reflect the disk
                // now, not when the object was made.
                wrapper.Refresh();
                return wrapper;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the directory or file exists.
        /// </summary>
        public virtual bool Exists
        {
            get { return WrapperObject.Exists; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the file system object is read-only.
        /// </summary>
        public virtual bool IsReadOnly
        {
            // The System attribute is treated like read-only for directories.
            get { return (WrapperObject.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly
                || (WrapperObject.Attributes & FileAttributes.System) == FileAttributes.System; }
            // Setting the flag is not supported here; FileAccess overrides this property.
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Gets the full path of the directory or file.
        /// </summary>
        public virtual string FullPath
        {
            get { return WrapperObject.FullName; }
        }

        /// <summary>
        /// Gets the name of the directory or file.
        /// </summary>
        public string Name
        {
            get { return WrapperObject.Name; }
        }

        /// <summary>
        /// Gets an instance of the parent directory.
        /// </summary>
        public DirectoryAccess Parent
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns whether this path is located at root level.
        /// </summary>
        public bool IsRoot
        {
            // True when no parent was given or the wrapped object has no parent directory.
            get { return Parent == null; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the short path.
        /// </summary>
        /// <returns></returns>
        public string GetShortPath()
        {
            // Converts the full path to its short form through PathNameConverter.
            return PathNameConverter.ToShortPathName(FullPath);
        }

        /// <summary>
        /// Returns the fully qualified path of the current file.
        /// </summary>
        /// <returns>A string that contains the fully qualified path.</returns>
        public override string ToString()
        {
            return FullPath;
        }

        #endregion
    }
}

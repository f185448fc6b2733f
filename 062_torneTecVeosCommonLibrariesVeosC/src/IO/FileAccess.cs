using System;
using System.IO;

namespace torneTec.Veos.Common.Libraries.VeosCore.IO
{
    /// <summary>
    /// Provides a wrapper class to <see cref="FileInfo" /> that provides easily sharable path retrievals.
    /// </summary>
    public class FileAccess : FileSystemAccess<FileInfo>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FileAccess" /> class.
        /// </summary>
        /// <param name="parent">The directory the file resides in.</param>
        /// <param name="name">A file name including the file extension.</param>
        public FileAccess(DirectoryAccess parent, string name)
            : base(name, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileAccess" /> class.
        /// </summary>
        /// <param name="parent">The directory the file resides in.</param>
        /// <param name="nameWithoutExtension">A file name without a file extension.</param>
        /// <param name="extension">An explicit file extension.</param>
        public FileAccess(DirectoryAccess parent, string nameWithoutExtension, Extensions extension)
            : base(nameWithoutExtension + extension.ToFileExtension(), parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileAccess" /> class.
        /// </summary>
        /// <param name="wrapper">A FileInfo instance.</param>
        public FileAccess(FileInfo wrapper)
            : base(wrapper)
        {
        }
        #endregion

        #region Properties

        /// <inheritdoc />
        public override bool IsReadOnly
        {
            // Uses FileInfo.IsReadOnly, which only checks the read-only attribute and not System.
            get { return WrapperObject.IsReadOnly; }
            set { WrapperObject.IsReadOnly = value; }
        }

        #endregion

        #region Methods

        /// <inheritdoc />
        public override void Create()
        {
            // Closes the stream at once so the new empty file is not left locked.
            WrapperObject.Create().Close();
        }

        /// <summary>
        /// Get a FileStream for file reading.
        /// </summary>
        /// <returns>A FileStream.</returns>
        public Stream ReadFile()
        {
            return WrapperObject.OpenRead();
        }

        /// <summary>
        /// Read stream into file.
        /// </summary>
        /// <param name="stream">Stream to be written into file.</param>
        public void WriteFile(Stream stream)
        {
            // save original file in temporary file, because if Stream is a FileStream
            // and stream is FileStream.... the StreamReader could read an empty FileStream
            // ReSharper disable once InconsistentNaming
            var tmpFileName = System.IO.Path.GetTempFileName();

            // Stays false unless every write step finishes, so the finally block knows whether to
            // restore the backup.
            bool wasOperationSuccessful = false;

            // True while the backup of an existing file is not yet made, so the original must stay.
            bool isOriginalUntouched = false;
            try
            {
                // GetTempFileName has already created an empty file, and CopyTo below fails if the
                // target exists.
                if (System.IO.File.Exists(tmpFileName))
                {
                    System.IO.File.Delete(tmpFileName);
                }

                if (Exists)
                {
                    // Keeps a backup of the existing content so a failed write can restore it.
                    isOriginalUntouched = true;
                    WrapperObject.CopyTo(tmpFileName);
                    isOriginalUntouched = false;
                    WrapperObject.Delete();
                }
                    
                using (FileStream stm = WrapperObject.Create())
                {
                    int size;
                    var buffer = new byte[4096];

                    // Copies from the stream's current position to its end in 4096-byte blocks;
                    // the caller keeps ownership of the stream.
                    while ((size = stream.Read(buffer, 0, 4096)) != 0)
                    {
                        stm.Write(buffer, 0, size);
                    }
                }

                wasOperationSuccessful = true; ;
            }
            finally
            {
                try
                {
                    // On failure, removes the partial file and copies the backup back.
                    if (!wasOperationSuccessful && !isOriginalUntouched)
                    {
                        if (System.IO.File.Exists(FullPath))
                        {
                            System.IO.File.Delete(FullPath);
                        }

                        // When the file did not exist before, this copies the empty temp file, so
                        // a failed write leaves an empty file.
                        System.IO.File.Copy(tmpFileName, FullPath);
                    }

                    System.IO.File.Delete(tmpFileName);
                }
                catch (Exception e)
                {
                    // fail safe should not disturb any running application / process
                    // ReSharper disable LocalizableElement
                    SimulatorOutput.WriteLine(e.ToString(), OutputMode.OnlyDebugBuild);
                    // ReSharper restore LocalizableElement
                }
            }
        }
        #endregion
    }
}

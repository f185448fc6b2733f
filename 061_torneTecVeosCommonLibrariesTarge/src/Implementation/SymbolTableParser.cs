using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Security;
using System.Threading;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.Veos.Common.Libraries.BuilderCore.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.Exceptions;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Exceptions;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.IO;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Implementation
{
    /// <summary>Implementation of <see cref="ISymbolTableParser"/>.</summary>
    internal sealed class SymbolTableParser : ISymbolTableParser
    {
        /// <summary>
        /// Holds the file extension of the symbol table files to return.
        /// </summary>
        /// <remarks>Value: <c>".xml"</c> (dots are included).</remarks>
        private const string SymbolTableFileExtension = ".xml";

        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolTableParser"/> class.
        /// </summary>
        /// <param name="callingParser">
        /// The <see cref="IParserEngine"/> instance that should be used to parse the model's
        /// object code and code files for symbolic information.
        /// </param>
        /// <param name="wrapperInstance">
        /// The unmanaged wrapper layer
        /// <see cref="NativeWrapper"/> instance that should be used.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="callingParser"/> or
        /// <paramref name="wrapperInstance"/> is <see langword="null"/>.
        /// </exception>
        public SymbolTableParser(
            IParserEngine callingParser, NativeWrapper wrapperInstance)
        {
            if (callingParser == null)
            {
                throw new ArgumentNullException("callingParser");
            }

            if (wrapperInstance == null)
            {
                throw new ArgumentNullException("wrapperInstance");
            }

            Engine = callingParser;
            SymbolTableParserLibrary = wrapperInstance;
            WorkingDirectory = null;

            this.disposed = false;
        }

        #region ISymbolTableParser Members

        /// <summary>
        /// Gets or sets the fully qualified path of the working directory used by the symbolic
        /// parser when parsing the symbol table.
        /// </summary>
        /// <value>The fully qualified path of the working directory used by the symbolic parser.</value>
        /// <remarks>
        /// If this property is <see langword="null"/> (the default), the
        /// calling assembly's working directory will be used.
        /// </remarks>
        public string WorkingDirectory { get; set; }

        /// <summary>
        /// Generates a symbol table using the given target application information file
        /// <see cref="IFileDescriptor"/> <paramref name="executableFile"/>
        /// as the input for the EH and a collection of source file descriptors of all
        /// <see cref="ICodeFileDescriptor">code files</see> to be included in
        /// the resulting symbol table.
        /// </summary>
        /// <param name="executableFile">
        /// An <see cref="IFileDescriptor"/> instance pointing to a valid
        /// target application information file that is to be parsed by this
        /// parser instance.
        /// </param>
        /// <param name="targetSimulationModule">
        /// The build specifications of Simulink C-MEX functions.
        /// </param>
        /// <param name="codeFiles">
        /// A collection of <see cref="IFileDescriptor"/>s pointing to the code
        /// files to create symbol tables for.
        /// </param>
        /// <returns>
        /// A valid file descriptor to the XML file containing the parsed symbolic
        /// information on successfully completion.
        /// </returns>
        /// <exception cref="SymbolParserFailedException">
        /// The symbol parser returned an error and failed parsing the
        /// target application's debugging information.
        /// </exception>
        public IFileDescriptor ParseSymbolTable(
            IFileDescriptor executableFile,
            ITsmConfiguration targetSimulationModule,
            IEnumerable<ICodeFileDescriptor> codeFiles)
        {
            // Only the name without extension is kept; the table file is that name plus ".xml" in
            // the executable's folder, e.g. "model.exe" in "C:\out" gives "C:\out\model.xml".
            string target = Path.GetFileNameWithoutExtension(executableFile.Name);
            
            // Create an IFileDescriptor instance for the TargetLink symbol table file.
            // The file extension ".xml" will be added automatically by the TargetLink
            // symbol parser library.
            string outputDir = executableFile.Path;
            // An executable given without a folder has an empty Path; "." makes GetFullPath below
            // resolve it against the working directory instead of failing on an empty string.
            if (string.IsNullOrWhiteSpace(outputDir))
            {
                outputDir = ".";
            }

            // The full path is fixed here, before the working directory is changed around the
            // native call, so the later waits still look in the folder the caller meant.
            // Resolved once, so the filter, the model directory lookup and the directory switch
            // all use the same folder even when WorkingDirectory is null.
            string workingDirectory = this.WorkingDirectory ?? Directory.GetCurrentDirectory();
            IFileDescriptor symbolTableFile = new FileDescriptorBase(target + SymbolTableFileExtension, Path.GetFullPath(Path.Combine(workingDirectory, outputDir)));

            ParserConfiguration parserConfig = ParserConfiguration.LoadFromTargetSimulationModule(targetSimulationModule, Environment);

            // Create the symbol table options and fill them in.
            CodeFileFilter filter = new CodeFileFilter(targetSimulationModule);
            foreach (var codeFile in codeFiles)
            {
                filter.CodeFiles.Add(codeFile);
            }

            // With list files on, code files that have no list file are dropped by the filter.
            filter.IgnoreFilesWithoutListFiles = parserConfig.UseListFiles;
            ModelDirectoryAccess mda = new ModelDirectoryAccess(workingDirectory, Path.GetFileNameWithoutExtension(executableFile.Name));
            // The cast assumes the build directory comes back as a FileSystemAccess over a
            // DirectoryInfo; any other type throws InvalidCastException here, outside the try
            // block, so it reaches the caller unwrapped.
            filter.InformationFilesDirectory = ((FileSystemAccess<DirectoryInfo>)mda.GetModelBuildDirectory(targetSimulationModule)).FullPath;
            // The raw property goes to the filter, so the filter sees null when no working
            // directory was set, not the resolved folder.
            filter.WorkingDirectory = this.WorkingDirectory;

            // ApplyFilter runs here, before the try, so its failures also reach the caller without
            // being wrapped.
            SymbolTableOptions options = new SymbolTableOptions(
                filter.ApplyFilter(),
                GetFilePathWithoutFileExtension(executableFile),
                targetSimulationModule,
                Environment);
            try
            {
                // Setup runs inside the try so that its failures are reported as
                // SymbolParserFailedException as well.
                SymbolTableParserLibrary.SetupParser(Environment);
                // The native parser resolves relative paths against the process current directory,
                // so it is switched for the call and restored on leaving the using block.
                using (new CurrentDirectory(workingDirectory))
                {
                    SymbolTableParserLibrary.ParseSymbolTable(options);
                }

                // The wait runs after the directory is restored; this is safe because
                // symbolTableFile already holds a full path.
                WaitForResultFile(symbolTableFile);
            }
            catch (SymbolParserFailedException)
            {
                // just rethrow
                throw;
            }
            catch (Win32Exception e)
            {
                // Win32Exception is wrapped the same way as any other exception; the separate
                // clause only names it.
                throw new SymbolParserFailedException(e);
            }
            catch (Exception e)
            {
                // Every failure leaves this method as SymbolParserFailedException, which matches
                // the interface contract; the original stays in InnerException.
                throw new SymbolParserFailedException(e);
            }
            finally
            {
                // Frees the native copies of the module names.
                options.Dispose();
            }

            return symbolTableFile;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Cleans up all unmanaged resources claimed by the current
        /// <see cref="SymbolTableParser"/> instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Holds the <see cref="IParserEngine"/> instance that created this
        /// <see cref="SymbolTableParser"/> instance.
        /// </summary>
        internal IParserEngine Engine { get; private set; }

        /// <summary>
        /// Gets a reference to the <see cref="IParserEnvironment"/> instance 
        /// the <see cref="Engine"/> property points to for convenience.
        /// </summary>
        /// <value>
        /// A reference to the <see cref="IParserEnvironment"/> instance the 
        /// <see cref="Engine"/> property points to.
        /// </value>
        internal IParserEnvironment Environment
        {
            get
            {
                return Engine.Environment;
            }
        }

        /// <summary>
        /// Holds the underlying <see cref="NativeWrapper"/> instance, providing access to
        /// the unmanaged symbol parser library.
        /// </summary>
        internal NativeWrapper SymbolTableParserLibrary { get; private set; }

        #region Finalization Method

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="SymbolTableParser"/> instance is reclaimed by garbage collection.
        /// </summary>
        /// <remarks>
        /// Release unmanaged resources and perform other cleanup operations
        /// because it will not be called again before this object's destruction.
        /// If disposing is <see langword="false" />, it was called by the
        /// finalizer and your code should not reference other objects.
        /// </remarks>
        ~SymbolTableParser()
        {
            // Called with false so that no managed objects are touched while finalizing.
            this.Dispose(false);
        }

        #endregion

        #region IDisposable support

        /// <summary>
        /// Cleans up all unmanaged resources, provided they have not been cleaned up yet.
        /// </summary>
        /// <param name="disposing">
        /// Indicates whether to clean up managed resources or not. If set to <see langword="true" />,
        /// the Dispose method disposes all managed and unmanaged resources.
        /// </param>
        private void Dispose(bool disposing)
        {
            if (this.disposed == false)
            {
            }

            // Set on every call, so calling Dispose more than once has no further effect.
            this.disposed = true;
        }

        /// <summary>Indicates whether this object instance has been disposed of or not.</summary>
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification = "This is a simple internal object and does not need a special getter/setter pair.")]
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "Rule shows bug, field is disposed properly.")]
        private bool disposed;

        #endregion

        /// <summary>
        /// Builds the path to a file without its file extension
        /// based on the file's path and file name properties.
        /// </summary>
        /// <param name="file">
        /// A reference to the file the path should to be built for.
        /// </param>
        /// <returns>
        /// The path to the given file without the file's extension or
        /// <see cref="string.Empty"/> if <paramref name="file"></paramref> is <see langword="null"/>.
        /// </returns>
        private static string GetFilePathWithoutFileExtension(IFileDescriptor file) 
        {
            if (file == null)
            {
                return string.Empty;
            }

            string path = file.Path;
            // Relative paths get a leading ".", so "out" becomes ".\out"; paths already starting
            // with "." are left as they are, e.g. "..\out".
            if (!Path.IsPathRooted(path) && !path.StartsWith(".", StringComparison.Ordinal))
            {
                path = Path.Combine(".", path);
            }
                        
            // The result has no extension, e.g. ".\out\model" for "out" and "model.exe".
            return Path.Combine(path, Path.GetFileNameWithoutExtension(file.Name) ?? string.Empty);
        }

        /// <summary>
        /// Asserts the file to be existent, waiting for a while until
        /// the runtime waiting threshold is exceeded.
        /// </summary>
        /// <param name="targetFile">An <see cref="IFileDescriptor"/> instance for the file to check.</param>
        /// <exception cref="FileNotFoundException">
        /// File does not exist even after an extended period of time.
        /// </exception>
        private void AssertFileExists(IFileDescriptor targetFile)
        {
            uint elapsed = 0;
            // A file that already exists skips the loop and sleeps no time at all.
            bool failed = !targetFile.Exists;
            while (failed)
            {
                ++elapsed;
                Thread.Sleep(TimeSpan.FromMilliseconds(this.Engine.IoRetryWaitingPeriod));

                failed = !targetFile.Exists;
                // With zero retries the loop has no limit and waits until the file appears.
                if (this.Engine.MaximumNumberOfIoRetries > 0)
                {
                    // With a limit of 3 and a period of 100 ms, the wait ends after about 300 ms,
                    // and the check below then decides success.
                    failed = failed && (elapsed < this.Engine.MaximumNumberOfIoRetries);
                }
            }

            // This checks again, so a file that shows up on the last try still counts as found.
            if (!targetFile.Exists)
            {
                throw new FileNotFoundException(Properties.Resources.SymbolTableParser_AssertFileExists_NotFound, targetFile.FullPath);
            }
        }

        /// <summary>
        /// Asserts the file to be accessible for reading purposes,
        /// waiting for a while until the runtime waiting threshold is exceeded.
        /// </summary>
        /// <param name="targetFile">An <see cref="IFileDescriptor"/> instance for the file to check.</param>
        /// <exception cref="IOException">
        /// File is locked or otherwise not accessible for reading purposes.
        /// </exception>
        private void AssertFileIsReadable(IFileDescriptor targetFile)
        {
            uint elapsed;
            bool success = false;
            bool failed = false;

            elapsed = 0;
            do
            {
                try
                {
                    // FileShare.ReadWrite lets the open succeed even if the writer still holds the
                    // file open; the open fails only while access is fully locked.
                    using (new FileStream(targetFile.FullPath, FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite))
                    {
                        success = true;
                    }
                }
                catch (Exception)
                {
                    // Every open failure, including a missing file or a bad path, counts as a
                    // retry and is not passed on.
                    success = false;
                }

                if (!success)
                {
                    Thread.Sleep(TimeSpan.FromMilliseconds(this.Engine.IoRetryWaitingPeriod));
                }

                // With zero retries, failed is never set, so the loop repeats until the file can
                // be opened.
                if (this.Engine.MaximumNumberOfIoRetries > 0)
                {
                    ++elapsed;
                    if (!success)
                    {
                        // With a limit of 3, three failed opens, each followed by one wait, throw
                        // the IOException.
                        failed = elapsed >= this.Engine.MaximumNumberOfIoRetries;
                    }
                }
            } 
            while (!success && !failed);

            if (failed)
            {
                throw new IOException(Properties.Resources.SymbolTableParser_AssertFileIsReadable_FileLocked);
            }
        }

        /// <summary>
        /// Waits for the result files to become available, as an asynchronous parser
        /// library may not have produced any results yet.
        /// </summary>
        /// <param name="targetFile">
        /// An <see cref="IFileDescriptor"/> for the file to check.
        /// Might be <see langword="null"/>.
        /// </param>
        /// <exception cref="FileNotFoundException">
        /// File <paramref name="targetFile"/> could not be opened.
        /// </exception>
        /// <exception cref="IOException"> File <paramref name="targetFile"/> locked.</exception>
        private void WaitForResultFile(IFileDescriptor targetFile)
        {
            // A null descriptor is accepted and nothing is waited for.
            if (targetFile == null)
            {
                return;
            }

            // Existence is checked first so that a missing file gives FileNotFoundException and
            // not a lock error.
            this.AssertFileExists(targetFile);
            this.AssertFileIsReadable(targetFile);
        }
    }
}

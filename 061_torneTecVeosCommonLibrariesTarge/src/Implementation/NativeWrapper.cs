using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Exceptions;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Messages;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Properties;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Implementation
{
    /// <summary>
    /// The native wrapper class for the underlying wrapper. Handles loading/unloading of unmanaged resources.
    /// </summary>
    /// <remarks>
    /// This class is a singleton.
    /// <threadsafety static="true" instance="false"/>
    /// </remarks>
    internal sealed class NativeWrapper : IDisposable
    {
        /// <summary>
        /// Loads the specified dynamic-link library module into the address space of the calling process. The specified module may cause other modules to be loaded.
        /// </summary>
        /// <param name="lpLibFileName">String that specifies the name or path of the file of the module to load. If the string specifies a path, the function searches only that path for the module.</param>
        /// <returns>If the function succeeds, the return value is the module handle.</returns>
        /// <remarks>/// If the function fails, the return value is <b>NULL</b>. To get extended error information, call Marshal#getLastWin32Error.</remarks>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadLibrary(string lpLibFileName);

        /// <summary>
        /// Frees the loaded dynamic-link library (DLL) module and, if necessary, decrements its reference count.
        /// </summary>
        /// <param name="hModule">Handle to the loaded DLL module.</param>
        /// <returns>If the function succeeds, the return value is nonzero.</returns>
        /// <remarks>If the function fails, the return value is zero. To get extended error information, call Marshal#getLastWin32Error.</remarks>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int FreeLibrary(IntPtr hModule);

        /// <summary>
        /// The parse symbol table implemented.
        /// </summary>
        [DllImport("SymbolTableParser.dll", CharSet = CharSet.Ansi, SetLastError = true,
            CallingConvention = CallingConvention.Cdecl)]
        private static extern ushort TlStartSymbolTableParsing(
            SymbolTableOptions inputArguments);

        /// <summary>
        /// Gets the error of symbol table parser.
        /// </summary>
        /// <returns>
        /// returns the function value
        /// </returns>
        /// <param name="messagePtr">
        /// Pointer to pointer of the error message ptr
        /// </param>
        [DllImport("SymbolTableParser.dll", CharSet = CharSet.Ansi, SetLastError = true,
            CallingConvention = CallingConvention.Cdecl)]
        private static extern ushort TlGetErrorMsgSymbolTableParser(out IntPtr messagePtr);

        /// <summary>
        /// Any other value returned by the native parser is treated as a failure.
        /// </summary>
        private const int SymbolTableParserNoError = 0;
        /// <summary>
        /// FreeLibrary reports failure by returning zero.
        /// </summary>
        private const int FreeLibraryError = 0;
        private const string SystemKernelLibraryName = "kernel32.dll";
        private const string SymbolTableParserLibraryName = "SymbolTableParser.dll";
        private bool disposed;
        private static readonly object Syncroot = new object();
        private static NativeWrapper instance = null;
        /// <summary>
        /// Zero means the parser library is not loaded by this wrapper.
        /// </summary>
        private IntPtr libraryHandle = IntPtr.Zero;

        #region Singleton implementation
        /// <summary>
        /// Gets the singleton instance of this native wrapper.
        /// </summary>
        /// <returns>
        /// The native warpoer instance.
        /// </returns>
        public static NativeWrapper Instance
        {
            get
            {
                lock (Syncroot)
                {
                    // Created under the lock so concurrent callers share one instance; after
                    // disposal a fresh, undisposed instance is created on the next access.
                    if (!HasInstance)
                    {
                        instance = new NativeWrapper();
                    }

                    return instance;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether an instance has been created or not.
        /// </summary>
        /// <value>
        /// <see langword="true"/> of an instance has been created; <see langword="false"/> if this is the first request.
        /// </value>
        public static bool HasInstance
        {
            get
            {
                lock (Syncroot)
                {
                    return !(null == instance);
                }
            }
        }

        /// <summary>
        /// Private constructor.
        /// </summary>
        /// <remarks>
        /// To implmenet singleton, make the constructor private.
        /// </remarks>
        private NativeWrapper()
        {
            disposed = false;
            libraryHandle = IntPtr.Zero;
        }

        /// <summary>
        /// Destructor of NativeWrapper.
        /// </summary>
        /// <remarks>
        /// This destructor will be called from the garbage collector, and just before
        /// the program ends. It will call the free library, which resets the library to its inital value.
        /// </remarks>
        ~NativeWrapper()
        {
            Dispose(false);
        }

        /// <summary>
        /// Destroys the instance of native wrapper.
        /// </summary>
        public static void DestroyInstance()
        {
            lock (Syncroot)
            {
                if (HasInstance)
                {
                    // Frees the library without throwing first, then disposes; Dispose clears the
                    // static field so the next Instance access builds a new wrapper.
                    Instance.DestroyParser();
                    instance.Dispose();
                }
            }
        }
        #endregion

        #region Parsing methods
        /// <summary>
        /// Parses the symbol table wrapper method.
        /// </summary>
        /// <param name="options">
        /// Input parameters containing list of input files
        /// </param>
        /// <exception cref="ObjectDisposedException">
        /// Native wrapper object has been disposed.
        /// </exception>
        /// <exception cref="SymbolParserFailedException">TlSymbolTableParser failed to perform operation</exception>
        public void ParseSymbolTable(SymbolTableOptions options)
        {
            ThrowIfDisposed();
            try
            {
                // The native call runs with whatever library is in the process; SetupParser should
                // have loaded it from the installation folder first.
                EvaluateSymbolTableParserError(TlStartSymbolTableParsing(options));
            }
            catch (SymbolParserFailedException)
            {
                // Already reported, so it is rethrown unchanged instead of being wrapped and
                // reported twice.
                throw;
            }
            catch (Exception e)
            {
              new SymbolTableParserInternalError(e.Message).Submit();
              throw new SymbolParserFailedException(e);
            }
        }
        #endregion

        #region Dispose pattern
        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        /// <remarks>
        /// Unloads the SymbolTableParser library.
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Internal methods
        /// <summary>
        /// Initializes this instance by loading the associated dynamic library.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if loading was successfully; otherwise <see langword="false"/>.
        /// </returns>
        /// <exception cref="SymbolParserFailedException">Error destroying symboltable parser library: { error message}</exception>
        internal bool SetupParser(IParserEnvironment environment)
        {
            try
            {
                LoadParserLibrary(environment);
            }
            catch (SymbolParserFailedException)
            {
                throw;
            }
            catch (Exception e)
            {
              new SymbolTableParserInternalError(e.Message).Submit();
              throw new SymbolParserFailedException(e);
            }
            return true;
        }

        /// <summary>
        /// Uninitializes this instance.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if unloading was successfully; otherwise <see langword="false"/>.
        /// </returns>
        internal bool DestroyParser()
        {
            try
            {
                FreeParserLibrary();
            }
            catch (Exception)
            {
                // Failure to unload is reported only as false so teardown can continue.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the full path to the native library file.
        /// </summary>
        /// <returns/>
        /// <exception cref="SymbolParserFailedException">Error getting 64-bit environment: { error message}</exception>
        /// <exception cref="SymbolParserFailedException">Error loading SymbolTableParser library: { error message}</exception>
        private static string GetTargetFilePath(IParserEnvironment environment)
        {
            if (environment == null)
            {
                throw new ArgumentNullException("environment");
            }

            // The library is looked up only in the environment's binary folder, not on the normal
            // search path.
            string targetFile = Path.Combine(environment.BinaryFilesFolder, SymbolTableParserLibraryName);

            if (File.Exists(targetFile))
            {
                return targetFile;
            }

            new SymbolTableParserNotFound(targetFile).Submit();
            throw new FileNotFoundException(string.Format(Resources.NativeWrapper_ParserDllNotFound, SymbolTableParserLibraryName), targetFile);
        }
        #endregion

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.</param>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        private void Dispose(bool disposing)
        {
            // Only explicit disposal frees the library; the finalizer path skips it, but both
            // clear the singleton and mark this instance disposed.
            if (!disposed)
            {
                if (disposing)
                {
                    FreeParserLibrary(true);
                }
            }

            // Cleared even on repeated disposal so the next Instance access creates a new wrapper.
            lock (Syncroot)
            {
              instance = null;
            }

            disposed = true;
        }

        /// <summary>
        /// Evaluates the symbol table parser error.
        /// </summary>
        /// <param name="errorCode">
        /// Error code.
        /// </param>
        private void EvaluateSymbolTableParserError(ushort errorCode)
        {
            ThrowIfDisposed();

            if (SymbolTableParserNoError != errorCode)
            {
                string errMsg = string.Empty;
                try
                {
                    IntPtr errPtr = IntPtr.Zero;
                    // The returned code replaces the original one, so the reported code comes from
                    // the error query, not from the parse call.
                    errorCode = TlGetErrorMsgSymbolTableParser(out errPtr);
                    errMsg = Marshal.PtrToStringAnsi(errPtr);
                }
                catch (Exception e)
                {
                  new SymbolTableParserInternalError(e.Message).Submit();
                  throw new SymbolParserFailedException(e);
                }

                new SymbolTableParserFailed(Convert.ToString(errorCode)).Submit();
                throw new SymbolParserFailedException(errorCode, errMsg);
            }
        }

        /// <summary>
        /// Frees the parser library.
        /// </summary>
        /// <param name="enforce"><see langword="true"/> to force destroying the library; otherwise <see langword="false"/> to destroy
        /// the library if it is not needed anymore.</param>
        /// <exception cref="ObjectDisposedException">
        /// Native wrapper object has been disposed.
        /// </exception>
        private void FreeParserLibrary(bool enforce = false)
        {
            ThrowIfDisposed();
            if (IntPtr.Zero != libraryHandle)
            {
                int result = FreeLibrary(libraryHandle);
                // In enforced mode a failed unload is ignored and the handle is still cleared, so
                // disposal never throws here.
                if (!enforce && ((int)FreeLibraryError == result))
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }

                libraryHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Loads the parser library.
        /// </summary>
        /// <param name="environment">The parser environment instance.</param>
        /// <exception cref="ObjectDisposedException">
        /// Native wrapper object has been disposed.
        /// </exception>
        private void LoadParserLibrary(IParserEnvironment environment)
        {
            ThrowIfDisposed();
            // Loading is idempotent: an already held handle is kept and the path is not resolved
            // again.
            if (libraryHandle == IntPtr.Zero)
            {
                string fullPathToLibrary = GetTargetFilePath(environment);
                IntPtr tmpHModule = LoadLibrary(fullPathToLibrary);
                if (tmpHModule == IntPtr.Zero)
                {
                    // The handle is stored only after a successful load, so a failure leaves the
                    // wrapper unloaded.
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }

                libraryHandle = tmpHModule;
            }
        }

    /// <summary>
    /// Throws and exception if instance has been disposed.
    /// </summary>
    private void ThrowIfDisposed()
    {
      if(disposed)
      {
        throw new ObjectDisposedException(Resources.NativeWrapper_Disposed);
      }
    }

    }
}

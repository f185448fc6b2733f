using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Implementation
{
    /// <summary>
    /// Contains Symbol Table Parser input arguments.
    /// </summary>
    /// <remarks>
    /// <threadsafety static="false" instance="false" />
    /// </remarks>
    internal struct SymbolTableOptions : IDisposable
    {
        /// <summary>
        /// Name of the executable file from which the symbol table has to be created.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string ExeFileName;

        /// <summary>
        /// Name of the map file from which the symbol table has to be created.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string MapFileName;

        /// <summary>
        /// Number of module names present in the list.
        /// </summary>
        public uint NumberOfModuleNames;

        /// <summary>
        /// The list of module names from which the symbol table has to be created.
        /// </summary>
        public IntPtr ModuleNames;

        /// <summary>
        /// File which contains necessary information for parser processing.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string ParserConfigFile;

        /// <summary>
        /// Extension of the map file.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string MapFileExtension;

        /// <summary>
        /// Extension of the list file.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string LstFileExtension;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="sourceFiles">Sets the source files of the ELF-file.</param>
        /// <param name="exeFile">Sets the exe-file (must not be null).</param>
        /// <param name="targetSimulationModule">Sets the current TSM configuration file.</param>
        /// <param name="environment">The torneTec parser environment instance.</param>
        /// <exception cref="ArgumentNullException"><paramref name="exeFile"/> is null or <paramref name="targetSimulationModule"/> is null or <paramref name="environment"/> is null.</exception>
        public SymbolTableOptions(IEnumerable<string> sourceFiles, string exeFile, ITsmConfiguration targetSimulationModule, IParserEnvironment environment)
        {
            if (exeFile == null)
            {
                throw new ArgumentNullException("exeFile");
            }

            if (targetSimulationModule == null)
            {
                throw new ArgumentNullException("targetSimulationModule");
            }

            if (environment == null)
            {
                throw new ArgumentNullException("environment");
            }

            ExeFileName = exeFile;
            // The map file takes the executable's name; the native parser gets the map extension
            // separately.
            MapFileName = exeFile;
            // NumberOfModuleNames is written here as the out parameter and always matches the
            // array length.
            ModuleNames = CreateModuleNames(sourceFiles, out NumberOfModuleNames);
            LstFileExtension = targetSimulationModule.LstFileExtension;
            MapFileExtension = targetSimulationModule.MapFileExtension;
            ParserConfigFile = environment.GetSymbolTableParserConfigurationFile(targetSimulationModule);
        }

        #region IDisposable support

        /// <summary>
        /// Disposes this instance and frees any unmanaged resources.
        /// </summary>
        /// <remarks>This method frees the unmanaged array of source file names. Other copied members are handled by the garbage collector.</remarks>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public void Dispose()
        {
            // Frees the individual name strings and then the pointer array.
            // Being a struct, a copy shares the same pointer, so only one copy may be disposed.
            if (ModuleNames != IntPtr.Zero)
            {
                for (int i = 0; i < NumberOfModuleNames; i++)
                {
                    Marshal.FreeCoTaskMem(Marshal.ReadIntPtr(ModuleNames, i * IntPtr.Size));
                }
                Marshal.FreeCoTaskMem(ModuleNames);
            }
        }

        #endregion IDisposable support

        /// <summary>
        /// Creates an unmanaged copy of the source file names.
        /// </summary>
        /// <param name="sourceFiles">The original collection of source file names.</param>
        /// <param name="numberOfModuleNames">The number of module names.</param>
        /// <returns>
        /// A pointer to the new unmanaged collection or <see cref="IntPtr.Zero"/> if nothing could be copied.
        /// </returns>
        /// <remarks>
        /// <para/>
        /// The unmanaged memory is allocated on the global memory pool (see Marshal
        /// class). Therefore, you are responsible to free the unmanaged copy of the
        /// collection.
        /// </remarks>
        private static IntPtr CreateModuleNames(IEnumerable<string> sourceFiles, out uint numberOfModuleNames)
        {
            var pointerToModuleNames = IntPtr.Zero;

            numberOfModuleNames = 0u;

            // Null or empty input gives IntPtr.Zero and a count of zero, which Dispose accepts.
            if (sourceFiles == null)
            {
                return pointerToModuleNames;
            }

            // We need a new array, since we transform to full paths and without extension
            sourceFiles = sourceFiles.ToArray();

            // Counted once on the materialized array so the allocation size and the loop agree.
            int numberOfSourceFiles = sourceFiles.Count();
            if (numberOfSourceFiles > 0)
            {
                IntPtr[] moduleNames = new IntPtr[numberOfSourceFiles];

                // Holds one native pointer per name; size is count times the pointer size, e.g. 3
                // files on 64-bit take 24 bytes.
                pointerToModuleNames = Marshal.AllocCoTaskMem(numberOfSourceFiles * IntPtr.Size);

                int i = 0;
                foreach (string sourceFile in sourceFiles)
                {
                  // A null entry still takes a slot, as an empty string, so the count and the
                  // array stay equal.
                  string file = sourceFile ?? string.Empty;
                  // Drops the extension but keeps the directory, e.g. "info\Main.c" becomes
                  // "info\Main", then lowercased below.
                  file = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file) ?? string.Empty, System.IO.Path.GetFileNameWithoutExtension(file) ?? string.Empty);

                  // Make sure upper cases are handled correctly, this is especially a problem with VxWorks.
                  moduleNames[i++] = Marshal.StringToCoTaskMemAnsi(file.ToLower());
                }

                // The pointers are copied only after every string is allocated, so the native
                // array holds no unfilled entries.
                Marshal.Copy(moduleNames, 0, pointerToModuleNames, numberOfSourceFiles);

                // The count is set last, so it stays zero if an allocation above throws.
                numberOfModuleNames = Convert.ToUInt32(numberOfSourceFiles);
            }

            return pointerToModuleNames;
        }
    }
}

using System;
using System.Runtime.InteropServices;
using System.Text;

namespace torneTec.SetupGen.Helpers.LocalizedFolderName
{
    /// <summary>
    /// This class wraps the shell, user32 and kernel32 calls needed to resolve a folder's display
    /// name.
    /// </summary>
    public class GetLocalizedName
    {
        /// <summary>
        /// Loads the module without resolving any references to other DLLs
        /// </summary>
        internal const uint DONT_RESOLVE_DLL_REFERENCES = 0x00000001;

        /// <summary>
        /// Loads the module as a data file. The loader maps the file into the process's virtual address space as if it were
        /// an executable image, but it does not execute the image
        /// </summary>
        internal const uint LOAD_LIBRARY_AS_DATAFILE = 0x00000002;

        /// <summary>
        /// Gets the name and indirect name of a localized resource.
        /// </summary>
        /// <param name="pszPath">Path of the file</param>
        /// <param name="pszResModule">Destination buffer for the localized name of the file</param>
        /// <param name="cch">Size of the destination buffer</param>
        /// <param name="pidsRes">Destination buffer for the string resource ID, such as -12345</param>
        [DllImport("shell32.dll", EntryPoint = "SHGetLocalizedName", CharSet = CharSet.Unicode)]
        internal static extern int SHGetLocalizedName(string pszPath, StringBuilder pszResModule, ref int cch, out int pidsRes);

        /// <summary>
        /// Loads a string resource from the executable file associated with a specified module
        /// </summary>
        /// <param name="hModule">Handle to an instance of the module whose executable file contains the string resource</param>
        /// <param name="resourceID">Unsigned integer value identifying the string resource to be loaded</param>
        /// <param name="resourceValue">Destination buffer for character to be loaded</param>
        /// <param name="len">Size of the buffer</param>
        [DllImport("user32.dll", EntryPoint = "LoadStringW", CharSet = CharSet.Unicode)]
        internal static extern int LoadString(IntPtr hModule, int resourceID, StringBuilder resourceValue, int len);

        /// <summary>
        /// Loads the specified module into the address space of the calling process.
        /// </summary>
        /// <param name="lpFileName">Name of the module</param>
        /// <param name="hFile">Reserved, must be NULL</param>
        /// <param name="dwFlags">The action to be taken when loading the module</param>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibraryExW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern IntPtr LoadLibraryEx(string lpFileName, IntPtr hFile, uint dwFlags);

        /// <summary>
        /// Frees the loaded dynamic-link library (DLL) module and, if necessary, decrements its reference count.
        /// </summary>
        /// <param name="hModule">Handle to the loaded DLL module</param>
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", ExactSpelling = true)]
        internal static extern int FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Expands environment-variable strings and replaces them with the values defined for the current user.
        /// </summary>
        /// <param name="lpSrc">String containing one or more environment-variable strings</param>
        /// <param name="lpDst">Destination buffer for the expanded strings</param>
        /// <param name="nSize">Maximum number of TCHARs to be copied to the destination buffer. </param>
        [DllImport("kernel32.dll", EntryPoint = "ExpandEnvironmentStringsW", CharSet = CharSet.Unicode, ExactSpelling = true)]
        internal static extern uint ExpandEnvironmentStrings(string lpSrc, StringBuilder lpDst, int nSize);

        /// <summary>
        /// Editing the Desktop.ini file is not required to be modified on systems 
        /// earlier than Windows Vista. On these operating systems,
        /// localization information is stored in the registry. 
        /// 
        /// MultiLanguage support starts with Windows Vista and later
        /// 
        /// This method returns a localized name for a folder.
        /// </summary>
        /// <param name="path">Folder path</param>
        /// <returns>localized name of the folder</returns>
        public static string GetLocalizedFoldername(string path)
        {
            // Environment.OSVersion is not reliable, so we use the OsInfo method
            string operatingSystem = OsInfo.GetOSString();

            //For Windows XP and earlier operating systems,we are not interested in localized folder names.
            if (operatingSystem.Equals("Windows2000", StringComparison.OrdinalIgnoreCase)
                || operatingSystem.Equals("WindowsXP", StringComparison.OrdinalIgnoreCase)
                || operatingSystem.Equals("Windows2003Server", StringComparison.OrdinalIgnoreCase))
            {
                // On these systems the method always returns an empty string without making any
                // native call.
                return string.Empty;
            }
            else
            {
                // If any step below fails, the result stays empty.
                String localizedDirName = string.Empty;

                // Checks if the folder path is in localized language, to get
                // multilingual system support
                // It uses the localized folder path to get the corresponding localized folder name
                StringBuilder curCulture = new StringBuilder(500);

                // Reads Localized resource name from registry
                int capacity = curCulture.Capacity;

                // The native calls report errors by return codes, not exceptions, and the empty
                // catch means this method never throws.
                try
                {
                    int index;
                    // A return of 0 means success. The buffer then holds the resource module path
                    // and index holds the string ID.
                    if (SHGetLocalizedName(path, curCulture, ref capacity, out index) == 0)
                    {
                        //we need to add expand env because the Localized name in winxp has embedded %windir%.
                        ExpandEnvironmentStrings(curCulture.ToString(), curCulture, curCulture.Capacity);//returns 0 on failure.

                        // The module is mapped only as data, with no references resolved and no
                        // code run, because it is used just for reading strings.
                        IntPtr sysdll = LoadLibraryEx(curCulture.ToString(), IntPtr.Zero, DONT_RESOLVE_DLL_REFERENCES | LOAD_LIBRARY_AS_DATAFILE);
                        if (sysdll != IntPtr.Zero)
                        {
                            // LoadString returns 0 on failure. The buffer is reused, so it holds
                            // the folder name only when this call succeeds.
                            if (LoadString(sysdll, index, curCulture, curCulture.Capacity) != 0)
                            {
                                localizedDirName = curCulture.ToString();
                            }

                            // The handle is freed even if the string is not found, which keeps
                            // load and free calls paired.
                            FreeLibrary(sysdll);
                        }
                    }
                }
                catch (Exception)
                {
                }

                return localizedDirName;
            }
        }
    }
}

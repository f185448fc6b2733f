/*
 * Reads and writes INI files through the Win32 private profile functions. Single values go through
 * GetPrivateProfileString and WritePrivateProfileStringW, while whole sections are fetched with
 * GetPrivateProfileSection into a byte buffer, decoded with the system ANSI code page and split at
 * the NUL characters into key=value entries. Reads throw, or return false, when a value is absent,
 * and the EULA helpers work on the accepted_eulas section, where name keys sit beside keys ending
 * in _Version. IniWriteHeader instead writes a new file directly, with a resource comment line
 * followed by the given header text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace torneTec.SetupGen.MasterSetup.Helper.IniFile
{
	public static class IniFile
	{
		// member variables
        public const string IniSectionAcceptedeEulas = "accepted_eulas";
        /// <summary>
        /// Keys with this suffix hold a version and are left out by GetKeyNamesOfEulaUniqueNames;
        /// for keys Foo and Foo_Version only Foo is returned.
        /// </summary>
        public const string IniEulaVersionKeyPostfix = "_Version";
        /// <summary>
        /// Serves as the character capacity of the value buffer and as the byte size of the section
        /// buffer; the API cuts off longer data.
        /// </summary>
        private const int BufferSize = 16384;

		// function prototypes for native code methods
		[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Declared without a CharSet, so the ANSI variant is bound, which is why the section bytes
        /// are decoded with Encoding.Default.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileSection")]
        static extern int GetPrivateProfileSection(string lpAppName, byte[] lpszReturnBuffer, int nSize, string lpFileName);

        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true)]
		static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFilename);

		static IniFile()
		{ 
		}

		/// <summary>
		/// Returns true on any nonzero API result and otherwise throws ArgumentException, so it
		/// never returns false.
		/// </summary>
		public static bool IniWriteValue(string path, bool createIfFileNotExists, string section, string key, string value)
		{
			var l = WritePrivateProfileString(section, key, value, path);
			if (l > 0) return true;
			throw new ArgumentException("Cannot set the ini value " + section + ":" + key + " to value " +
				value + "!");
		}

		public static string IniReadValue(string path, string section, string key)
        {
            if (String.IsNullOrEmpty(section)|| String.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Could not find ini value " + section + ": " + key  + " !");
            }
			var temp = new StringBuilder(BufferSize);
			// With an empty default, a missing key and a key with an empty value both give 0
			// characters, and both throw below.
			var charCount = GetPrivateProfileString(section, key, "", temp, BufferSize, path);
			if (charCount > 0)
			{
				return Convert.ToString(temp);
			}
			throw new ArgumentException("Could not find ini value " + section + ": " + key + " in file " + path + "!");
		}

		/// <summary>
		/// Reads an entire section of an INI file and stores the key/value pairs in a dictionary.
		/// </summary>
		/// <param name="path">The path to the INI file.</param>
		/// <param name="section">The section (without brackets) of the INI file.</param>
		/// <param name="iniReadErrorMessage">An Error message from the ini reading that is not thrown as Exception.</param>
		/// <returns>A dictionary containing the key/value pairs of the section.</returns>
		public static Dictionary<string, string> IniReadSection(string path, string section, out string iniReadErrorMessage)
		{
			var result = new Dictionary<string, string>();

            var sectionContentBuffer = new byte[BufferSize];
            var duplicateKeys = new List<string>();

            // The API fills the buffer with entries separated by NUL and ended by two NULs; the
            // rest of the buffer stays zero.
            GetPrivateProfileSection(section, sectionContentBuffer, BufferSize, path);

			// Example: "a=1\0b=2\0\0\0..." is trimmed to "a=1\0b=2" and split into "a=1" and
			// "b=2".
			string[] rawEntries = System.Text.Encoding.Default.GetString(sectionContentBuffer).Trim((char)0).Split((char)0);
            foreach (var rawEntry in rawEntries)
            {
                if (!String.IsNullOrWhiteSpace(rawEntry) && rawEntry.Contains("="))
                {
                    // Split cuts at every '=', so for "k=x=y" the stored value is only "x".
                    string[] splitEntry = rawEntry.Split('=');
                    if (result.ContainsKey(splitEntry[0]))
                    {
                        duplicateKeys.Add(splitEntry[0]);
                    }
                    else
                    {
                        result[splitEntry[0]] = splitEntry[1];
                    }
                }
            }

            // Any duplicate empties the whole result; a key seen three times is listed twice in
            // the message.
            if (duplicateKeys.Any())
            {
                iniReadErrorMessage = "The file contains the following keys more than once:" + "\n" + String.Join(", ",duplicateKeys) + ".";
                result = new Dictionary<string, string>();
            }
            else
            {
                iniReadErrorMessage = String.Empty;
            }
			return result;
		}

        /// <summary>
        /// Does the same lookup as IniReadValue, but reports false instead of throwing, also for an
        /// empty section, key or value.
        /// </summary>
        public static bool HasReadValue(string path, string section, string key) 
        { 
            if (String.IsNullOrEmpty(section)|| String.IsNullOrEmpty(key))
            {
                return false;
            }
            var temp = new StringBuilder(BufferSize);
            var charCount = GetPrivateProfileString(section, key, "", temp, BufferSize, path);
            return (charCount > 0);
        }

        public static IEnumerable<string> GetKeyNames(string path, string section)
        {
            var sectionContentBuffer = new byte[BufferSize];
            
            GetPrivateProfileSection(section, sectionContentBuffer, BufferSize, path);

            var rawEntries = System.Text.Encoding.Default.GetString(sectionContentBuffer).Trim((char)0).Split((char)0);
            var result = new List<string>();
            foreach (var rawEntry in rawEntries)
            {
                if (!String.IsNullOrWhiteSpace(rawEntry) && rawEntry.Contains("="))
                {
                    // The key is everything before the first '='; duplicate keys are kept in the
                    // list.
                    var unmodifiedKey = rawEntry.Substring(0, rawEntry.IndexOf("=", StringComparison.Ordinal));
                    result.Add(unmodifiedKey);
                }
            }
            return result;
        }
        
        public static IEnumerable<string> GetKeyNamesOfEulaUniqueNames(string path)
        {
            var sectionContentBuffer = new byte[BufferSize];
            
            GetPrivateProfileSection(IniSectionAcceptedeEulas, sectionContentBuffer, BufferSize, path);

            var rawEntries = System.Text.Encoding.Default.GetString(sectionContentBuffer).Trim((char)0).Split((char)0);
            var result = new List<string>();
            foreach (var rawEntry in rawEntries)
            {
                if (!String.IsNullOrWhiteSpace(rawEntry) && rawEntry.Contains("="))
                {
                    var unmodifiedKey = rawEntry.Substring(0, rawEntry.IndexOf("=", StringComparison.Ordinal));
                    if (!unmodifiedKey.EndsWith(IniEulaVersionKeyPostfix))
                    {
                        result.Add(unmodifiedKey);
                    }
                }
            }
            return result;
        }

      /// <summary>
      /// FileMode.Create truncates an existing file, so any previous content is replaced by the
      /// comment line and headerInfo.
      /// </summary>
      public static void IniWriteHeader(string cfgFile, StringBuilder headerInfo)
        {
            try
            {
                using (
                    var streamWriter = new StreamWriter(File.Open(cfgFile, FileMode.Create), Encoding.UTF8)
                    )
                {
                    streamWriter.WriteLine(Properties.Resources.IniFile_IniWriteHeader___torneTec_Setup_configuration_file_for_unattended_mode__do_not_remove_this_comment_line__);
                    streamWriter.Write(headerInfo.ToString());
                    streamWriter.Close();
                }
                if (!File.Exists(cfgFile))
                {
                    throw new FileNotFoundException(String.Format(Properties.Resources.IniFile_IniWriteHeader_Could_not_write_the_file_header_of_the_torneTec_Setup_configuration_file_for_unattended_mode___0_, cfgFile));
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }  
	}
}

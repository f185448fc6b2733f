/*
 * Offers two ways to obtain symbol addresses: CreateLookupTable reads an XML symbol table through
 * LookupTable and turns every failure into LookupTableCreationFailedException, while
 * ParseSymbolTable drives a native parser DLL. The native path keeps one static library handle.
 * LoadParserDll fills that handle once and first sets two environment variables naming the DLL
 * root and the parser configuration folder. FreeParserDll clears the handle. ParseSymbolTable
 * loads the DLL and marshals its options into a struct, including a hand-built array of ANSI
 * string pointers. It then calls the parser, frees that memory, and on a nonzero status fetches
 * the DLL's error text and throws SymbolParserFailedException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Exceptions;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Messages;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Properties;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser
{
   public static class TlParserWrapper
   {
      #region Fields ------------------------------------------------------------

      #region Dll
      // ReSharper disable FieldCanBeMadeReadOnly.Global
      private static string parserDllRoot = null;
      /// <summary>
      /// With the defaults the DLL is found at TsmRoot\ParserEngine\bin\SymbolTableParser.dll and
      /// configurations under TsmRoot\ParserEngine\Parser.
      /// </summary>
      const string tlSymbolTableParserName = "SymbolTableParser.dll";
      const string tlSymbolTableParserLocation = "ParserEngine";
      const string tlSymbolTableParserBinLocation = "bin";
      const string tlSymbolTableParserParserConfigLocation = "Parser";

      /// <summary>
      /// IntPtr.Zero means no library is loaded; LoadParserDll tests this and FreeDll sets it back.
      /// </summary>
      static IntPtr tlSymbolTableParserHandle = IntPtr.Zero;
      // ReSharper restore FieldCanBeMadeReadOnly.Global
      #endregion

      #region Environment Variables
      const string envVarName_SymTabUtilityRoot = "SYM_TAB_UTILITY_ROOT";
      /// <summary>
      /// Set by LoadParserDll before the library is loaded, so both values are in the process
      /// environment when the DLL initialises.
      /// </summary>
      const string envVarName_SymTabParserRoot = "SYM_TAB_PARSER_ROOT";
      #endregion

      #endregion

      #region Properties ---------------------------------------------------------

      /// <summary>
      /// When left null, LoadParserDll falls back to the bin folder under TsmRoot.
      /// </summary>
      public static string ParserDllRoot
      {
         get { return parserDllRoot; }
         set { parserDllRoot = value; }
      }
      #endregion

      #region Methods ------------------------------------------------------------

      #region Public
      /// <summary>
      /// Creates a lookup-table of the object-addresses extracted from the given symboltable.
      /// </summary>
      /// <param name="symbolTablePath">Path of symbol table to parse.</param>
      /// <param name="modulename">Modulename</param>
      /// <returns>The created lookup table.</returns>
      /// <exception cref="TargetLinkSymbolTableParser.Exceptions.LookupTableCreationFailedException">Something went wrong while parsing the symboltable</exception>
      public static IDictionary<string, UInt64> CreateLookupTable(string symbolTablePath, string modulename = null)
      {
         try
         {
            LookupTable lookupTable = LookupTable.CreateFromFile(symbolTablePath, modulename);
            return lookupTable;
         }
         catch (LookupTableCreationFailedException)
         {
            // Rethrown unchanged so the general catch below does not wrap it a second time.
            throw;
         }
         catch (FileNotFoundException fex)
         {
            // LookupTable.CreateFromFile throws this when the path does not exist; FileName
            // carries that path.
            throw new LookupTableCreationFailedException(string.Format("The file {0} was not found.", fex.FileName));
         }
         catch (XmlException)
         {
            throw new LookupTableCreationFailedException(string.Format("The file {0} is no valid xml document.", symbolTablePath) );
         }
         catch (Exception ex)
         {
            // Any other failure, such as an IOException while opening the file, keeps only its
            // message text.
            throw new LookupTableCreationFailedException("Unexpected exception occurred: " + ex.Message);
         }
      }

      /// <summary>
      /// Starts the symbol table parsing in the parser dll
      /// </summary>
      [DllImport("SymbolTableParser.dll", EntryPoint = "TlStartSymbolTableParsing", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
      private static extern UInt16 TlStartSymbolTableParsing(SymbolTableOptionsTypedef inputArguments);
      /// <summary>
      /// Returns a status and writes a pointer to an ANSI error string.
      /// </summary>
      [DllImport("SymbolTableParser.dll", EntryPoint = "TlGetErrorMsgSymbolTableParser", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
      private static extern UInt16 TlGetErrorMsgSymbolTableParser(out IntPtr messagePtr);

      [DllImport("kernel32", EntryPoint = "LoadLibrary")]
      private static extern IntPtr LoadLibrary(string lpLibFileName);
      [DllImport("kernel32", EntryPoint = "FreeLibrary")]
      private static extern int FreeLibrary(IntPtr hModule);
      [DllImport("kernel32", EntryPoint = "GetLastError")]
      private static extern uint GetLastError();

      public static void LoadParserDll()
      {
         // Loading happens only while the handle is zero, so repeated calls do nothing until
         // FreeParserDll resets it.
         if (tlSymbolTableParserHandle == IntPtr.Zero)
         {
            string dllRoot = parserDllRoot;

            if (dllRoot == null)
            {
               dllRoot = GetDllLocation();
            }

            Environment.SetEnvironmentVariable(envVarName_SymTabUtilityRoot, PathNameConverter.ToShortPathName(dllRoot, true));
            // Path.Combine with a single argument returns that argument unchanged.
            Environment.SetEnvironmentVariable(envVarName_SymTabParserRoot, PathNameConverter.ToShortPathName(Path.Combine(GetParserConfigLocation()), true));

            // Loading by full path first lets the DllImport declarations, which give only the file
            // name, bind to the module already loaded.
            LoadDll(ref tlSymbolTableParserHandle, Path.Combine(dllRoot, tlSymbolTableParserName));
         }
      }

      /// <summary>
         /// Frees the symbol table parser dll.
         /// </summary>
         /// <returns>0==Success. no 0 means errorcode</returns>
         public static int FreeParserDll()
         {
            // Returns 0 when nothing was loaded, otherwise the FreeLibrary result; either way a
            // later LoadParserDll loads the library again.
            return FreeDll(ref tlSymbolTableParserHandle);
         }

      public static void ParseSymbolTable(string exeFile, string[] sourceFiles, ITsmConfiguration tsmConfiguration)
      {
         LoadParserDll();

         string dllRoot = ParserDllRoot;

         if (dllRoot == null)
         {
            dllRoot = GetDllLocation();
         }

         // The configuration file name from tsmConfiguration is resolved relative to the Parser
         // folder.
         string parserConfig = Path.Combine(GetParserConfigLocation(), tsmConfiguration.SymTabParserCfgFile);

         SymbolTableOptionsTypedef symbolTableOptions = new SymbolTableOptionsTypedef();

         // Translate the array of modulenames to a pointer to an array of pointers of null-terminated strings
         IntPtr[] modulePointerArray = new IntPtr[sourceFiles.Length];
         // One pointer slot per source file, e.g. 3 files on a 64-bit process take 24 bytes.
         IntPtr modulenamesPtr = Marshal.AllocCoTaskMem(IntPtr.Size * sourceFiles.Length);
         for (int i = 0; i < sourceFiles.Length; i++)
         {
            // Each name is lower-cased and copied to unmanaged ANSI memory, which is freed in the
            // finally block below.
            modulePointerArray[i] = Marshal.StringToCoTaskMemAnsi(sourceFiles[i].ToLower());
         }
         // Writes the string pointers into the unmanaged block, forming the pointer-to-pointers
         // that ModuleNames carries.
         Marshal.Copy(modulePointerArray, 0, modulenamesPtr, sourceFiles.Length);

         symbolTableOptions.ExeFileName = exeFile;
         symbolTableOptions.MapFileName = exeFile;
         // Tells the native side how many entries ModuleNames holds.
         symbolTableOptions.NumberOfModuleNames = (uint) sourceFiles.Length;
         symbolTableOptions.ModuleNames = modulenamesPtr;
         symbolTableOptions.ParserConfigFile = parserConfig;

         symbolTableOptions.MapFileExtension = tsmConfiguration.MapFileExtension;
         symbolTableOptions.LstFileExtension = tsmConfiguration.LstFileExtension;

         UInt16 parserCallResult = 0;
         try
         {
            // The struct is passed by value; its string fields are marshalled as ANSI pointers for
            // the duration of the call.
            parserCallResult = TlStartSymbolTableParsing(symbolTableOptions);
         }
         catch (Exception ex)
         {
            // Covers managed failures of the call itself, such as a missing DLL or entry point,
            // which are reported and rewrapped.
            OffSimMessageForwarder.Submit(new SymbolTableParserInternalError(ex.Message));
            throw new SymbolParserFailedException(Resources.TlExceptionString + "\n\n" + ex.Message);
         }
         finally
         {
            // The native call is done with the names: each string and the pointer array are freed.
            foreach (IntPtr modulePointer in modulePointerArray)
            {
               Marshal.FreeCoTaskMem(modulePointer);
            }
            Marshal.FreeCoTaskMem(modulenamesPtr);
         }
        
         // A zero status means success; any other value is treated as a parser error.
         if (parserCallResult != 0)
         {
            string lastErrorMsg = string.Empty;

            try
            {
               IntPtr ptrSymTabParserErrorStr;
               parserCallResult = TlGetErrorMsgSymbolTableParser(out ptrSymTabParserErrorStr);

               // PtrToStringAnsi yields null for a zero pointer.
               lastErrorMsg = Marshal.PtrToStringAnsi(ptrSymTabParserErrorStr);
            }
            catch (Exception ex)
            {
               OffSimMessageForwarder.Submit(new SymbolTableParserInternalError(ex.Message));
               throw new SymbolParserFailedException(Resources.TlExceptionString + "\n\n" + ex.Message);
            }

            OffSimMessageForwarder.Submit(new SymbolTableParserFailed(parserCallResult.ToString()));
            // ErrorCode lets callers inspect the numeric status alongside the message.
            throw new SymbolParserFailedException( lastErrorMsg ) { ErrorCode = parserCallResult };
         }
      }
   
      #endregion

      #region Private

      /// <summary>
      /// A C# struct defaults to sequential layout, so field order here must match the native
      /// options structure.
      /// </summary>
      private struct SymbolTableOptionsTypedef
      {
         /// <summary>Path and name of the executable.</summary>
         [MarshalAs(UnmanagedType.LPStr)] public string ExeFileName;

         /// <summary>Path and name of the map file.</summary>
         [MarshalAs(UnmanagedType.LPStr)] public string MapFileName;

         /// <summary>Number of source files to analyze.</summary>
         public UInt32 NumberOfModuleNames;

         // what would be char** in C++, and not directly supported by marshalling: Pointer (as integer) to an array of pointers *to* zero terminated strings.
         public IntPtr ModuleNames;

         /// <summary>Path and name of the parser configuration file.</summary>
         [MarshalAs(UnmanagedType.LPStr)] public string ParserConfigFile;

         /// <summary>
         /// Both extensions are copied directly from tsmConfiguration.
         /// </summary>
         [MarshalAs(UnmanagedType.LPStr)] public string MapFileExtension;

         [MarshalAs(UnmanagedType.LPStr)] public string LstFileExtension;
   }

      
      private static string GetParserEngineLocation()
      {
         // All parser paths derive from SimulatorCore.TsmRoot.
         return Path.Combine(SimulatorCore.TsmRoot, tlSymbolTableParserLocation);
      }

      private static string GetDllLocation() 
      {
         return Path.Combine(GetParserEngineLocation(), tlSymbolTableParserBinLocation);
      }

      private static string GetParserConfigLocation()
      {
         return Path.Combine(GetParserEngineLocation(), tlSymbolTableParserParserConfigLocation);
      }

      /// <summary>
      /// Checking existence first separates a missing file from one that exists but fails to load;
      /// both report SymbolTableParserNotFound and throw FileNotFoundException.
      /// </summary>
      private static void LoadDll(ref IntPtr handle, string dllName)
      {
         if (File.Exists(dllName))
         {
            handle = LoadLibrary(dllName);

            if (handle == IntPtr.Zero)
            {
               // The Win32 error code is read immediately after the failed load and appended to
               // the exception text.
               uint errorNumber = GetLastError();

               OffSimMessageForwarder.Submit(new SymbolTableParserNotFound(dllName));
               throw new FileNotFoundException("Symbol table parser dll " + dllName + " could not be loaded! Error: " + errorNumber);
            }
         }
         else
         {
            OffSimMessageForwarder.Submit(new SymbolTableParserNotFound(dllName));
            throw new FileNotFoundException("Symbol table parser dll " + dllName + " not found!");
         }
      }

      private static int FreeDll(ref IntPtr handle)
      {
         int returnValue = 0;

         if (handle != IntPtr.Zero)
         {
            returnValue = FreeLibrary(handle);
            // Resetting the handle lets a later LoadParserDll load the library again.
            handle = IntPtr.Zero;
         }

         return returnValue;
      }

      #endregion
      #endregion Methods        
      


   }
}

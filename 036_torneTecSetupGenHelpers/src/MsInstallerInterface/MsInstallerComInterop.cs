using System;
using System.Runtime.InteropServices;
using System.Text;

namespace torneTec.SetupGen.Helpers.MsInstallerInterface
{
	/// <summary>
	/// Wrapper class for the unmanaged Win32 DLL with Msi functions.
	/// </summary>
	/// <remarks>Used for MSI-rollback in order to for example start Uninstallations before we aktualy reinstall an MSI.</remarks>
	public static class MsInstallerComInterop
	{
		/// <summary>
		/// Win32 status returned by MsiGetProductInfo when the supplied buffer is too small; the
		/// wrapper below retries once on it.
		/// </summary>
		private const uint ERROR_MORE_DATA = 234;

        /// <summary>
        /// Property names passed as the property argument of MsiGetProductInfo. These are mutable
        /// static fields, so any caller can reassign them process-wide.
        /// </summary>
        public static string INSTALLPROPERTY_INSTALLEDPRODUCTNAME = "InstalledProductName";
        public static string INSTALLPROPERTY_VERSIONSTRING = "VersionString";
        public static string INSTALLPROPERTY_HELPLINK = "HelpLink";
        public static string INSTALLPROPERTY_HELPTELEPHONE = "HelpTelephone";
        public static string INSTALLPROPERTY_INSTALLLOCATION = "InstallLocation";
        public static string INSTALLPROPERTY_INSTALLSOURCE = "InstallSource";
        public static string INSTALLPROPERTY_INSTALLDATE = "InstallDate";
        public static string INSTALLPROPERTY_PUBLISHER = "Publisher";
        public static string INSTALLPROPERTY_LOCALPACKAGE = "LocalPackage";
        public static string INSTALLPROPERTY_URLINFOABOUT = "URLInfoAbout";
        public static string INSTALLPROPERTY_URLUPDATEINFO = "URLUpdateInfo";
        public static string INSTALLPROPERTY_VERSIONMINOR = "VersionMinor";
        public static string INSTALLPROPERTY_VERSIONMAJOR = "VersionMajor";
        public static string INSTALLPROPERTY_PRODUCTID = "ProductID";
        public static string INSTALLPROPERTY_REGCOMPANY = "RegCompany";
        public static string INSTALLPROPERTY_REGOWNER = "RegOwner";
        public static string INSTALLPROPERTY_UNINSTALLABLE = "Uninstallable";
        /// <summary>
        /// Product state and patch state share the same property name, "State".
        /// </summary>
        public static string INSTALLPROPERTY_PRODUCTSTATE = "State";
        public static string INSTALLPROPERTY_PATCHSTATE = "State";
        public static string INSTALLPROPERTY_PATCHTYPE = "PatchType";
        public static string INSTALLPROPERTY_LUAENABLED = "LUAEnabled";
        public static string INSTALLPROPERTY_DISPLAYNAME = "DisplayName";
        public static string INSTALLPROPERTY_MOREINFOURL = "MoreInfoURL";

        /// <summary>
        /// The first six values are exclusive UI levels and are not single bits. Only the control
        /// flags 0x20, 0x40, 0x80 and 0x100 can be OR-ed onto one of them.
        /// </summary>
        [Flags]
		public enum INSTALLUILEVEL
		{
			INSTALLUILEVEL_NOCHANGE = 0,           // UI level is unchanged
			INSTALLUILEVEL_DEFAULT = 1,            // default UI is used
			INSTALLUILEVEL_NONE = 2,               // completely silent installation
			INSTALLUILEVEL_BASIC = 3,              // simple progress and error handling
			INSTALLUILEVEL_REDUCED = 4,			   // authored UI, wizard dialogs suppressed
			INSTALLUILEVEL_FULL = 5,			   // authored UI with wizards, progress, and errors
			INSTALLUILEVEL_ENDDIALOG = 0x80,	   // Ctrl flag, display a modal dialog at the end of install
			INSTALLUILEVEL_PROGRESSONLY = 0x40,	   // Ctrl flag, display progress only
			INSTALLUILEVEL_HIDECANCEL = 0x20,	   // Ctrl flag, do not display the cancel button in basic UI
			INSTALLUILEVEL_SOURCERESONLY = 0x100   // Ctrl flag, force display of source resolution even if quiet
		}

		/// <summary>
		/// MINIMUM and MAXIMUM are distinct values, but the comments on DEFAULT and MAXIMUM both
		/// say every feature is installed.
		/// </summary>
		public enum InstallLevel
		{
			INSTALLLEVEL_DEFAULT = 0,        // install all features
			INSTALLLEVEL_MINIMUM = 1,        // install only required features
			INSTALLLEVEL_MAXIMUM = -1,       // install all features
		}

		/// <summary>
		/// Flags can be combined, e.g. FileMissing | FileOlderVersion | MachineData = 0x86.
		/// </summary>
		[Flags]
		public enum Reinstallmode
		{
			Repair = 0x1,
			FileMissing = 0x2,
			FileOlderVersion = 0x4,
			FileEqualVersion = 0x8,
			FileExact = 0x10,
			FileVerify = 0x20,
			FileReplace = 0x40,
			MachineData = 0x80,
			UserData = 0x100,
			Shortcut = 0x200,
			Package = 0x400
		}

		/// <summary>
		/// The numbers follow the native INSTALLSTATE values, not their order here, so keep each
		/// value fixed even if the order changes.
		/// </summary>
		public enum MsiInstallState
		{
			INSTALLSTATE_LOCAL = 3,			// install that feature
			INSTALLSTATE_ABSENT = 2,		// uninstall that feature
			INSTALLSTATE_ADVERTISED = 1,	// secondary call level
			INSTALLSTATE_SOURCE = 4,
			INSTALLSTATE_DEFAULT = 5,		// use default state
		}

		public enum MsiTransactionAttributes : uint
		{
			MSITRANSACTION_CLOSE_EXISTING_EMBEDDEDUI = 0,
			MSITRANSACTION_CHAIN_EMBEDDEDUI = 0x1, //overrides MSITRANSACTION_CLOSE_EXISTING_EMBEDDEDUI
			MSITRANSACTION_JOIN_EXISTING_EMBEDDEDUI = 0x2, //automatically starts a transaction if non exists
		}

		/// <summary>
		/// This is declared as uint and passed by value to MsiEndTransaction.
		/// </summary>
		public enum MsiTransactionState : uint
		{
			MSITRANSACTIONSTATE_ROLLBACK = 0,
			MSITRANSACTIONSTATE_COMMIT = 1
		}

		[Flags]
		public enum LogAttributes : uint 
		{
			// Flags to specify logging attributes in call to MsiSetExternalUI and MsiSetExternalUIRecord.
			INSTALLLOGATTRIBUTES_APPEND		= 1 << 0, // CreateFile()::dwCreationDisposition == OPEN_ALWAYS
			INSTALLLOGATTRIBUTES_FLUSHEACHLINE	= 1 << 1 // CreateFile()::dwFlagsAndAttributes =| FILE_FLAG_WRITE_THROUGH
		}

		/// <summary>
		/// Bits 10, 12, 13 and 14 are used twice: PROGRESS equals PROPERTYDUMP, INITIALIZE equals
		/// VERBOSE, TERMINATE equals EXTRADEBUG and SHOWDIALOG equals LOGONLYONERROR. Flag names
		/// printed for such a value can be either member.
		/// </summary>
		[Flags]
		public enum MsiEnableLogMode : uint
		{
			// Flags to specify the mode of logging in call to MsiEnableLog.
			INSTALLLOGMODE_FATALEXIT		= 1 << 0,
			INSTALLLOGMODE_ERROR			= 1 << 1,
			INSTALLLOGMODE_WARNING			= 1 << 2,
			INSTALLLOGMODE_USER				= 1 << 3,
			INSTALLLOGMODE_INFO				= 1 << 4,
			INSTALLLOGMODE_RESOLVESOURCE	= 1 << 6,
			INSTALLLOGMODE_OUTOFDISKSPACE	= 1 << 7,
			INSTALLLOGMODE_ACTIONSTART		= 1 << 8,
			INSTALLLOGMODE_ACTIONDATA		= 1 << 9,
			INSTALLLOGMODE_COMMONDATA		= 1 << 11,
			INSTALLLOGMODE_PROPERTYDUMP		= 1 << 10, // Property dump available on Windows XP or greater.
			INSTALLLOGMODE_VERBOSE			= 1 << 12,
			INSTALLLOGMODE_EXTRADEBUG		= 1 << 13,
			INSTALLLOGMODE_LOGONLYONERROR	= 1 << 14,
			// Flags only for use with msiEnableUIPreview.
			INSTALLLOGMODE_PROGRESS			= 1 << 10,
			INSTALLLOGMODE_INITIALIZE		= 1 << 12,
			INSTALLLOGMODE_TERMINATE		= 1 << 13,
			INSTALLLOGMODE_SHOWDIALOG		= 1 << 14,

			INSTALLLOGMODE_FILESINUSE		= 1 << 5, // Files in use logging available on Windows 2003/XP or greater.
			INSTALLLOGMODE_RMFILESINUSE		= 1 << 25, // Restart Manager messages available on Vista/Server 2008 or greater.
			INSTALLLOGMODE_INSTALLSTART		= 1 << 26, // Emitted at start of install. Contains a summary of install settings. 
			INSTALLLOGMODE_INSTALLEND		= 1 << 27 // Emited at end of install. Contains a summary of install settings.
		}

        /// <summary>
        /// Message types sit in the high byte, e.g. ERROR is 0x01000000, so they are not
        /// independent bits. FATALEXIT is 0, so HasFlag is true for it on any value.
        /// </summary>
        [Flags]
		public enum MsiInstallMessage : int
		{
			// Flags to specify the return value from msid when called by MsiSetExternalUI and 
			// MsiSetExteralUIRecord using the MsiInstallMessage. Used with messageHandler callback function.
			INSTALLMESSAGE_FATALEXIT     = 0x00000000,
			INSTALLMESSAGE_ERROR         = 0x01000000,
			INSTALLMESSAGE_WARNING       = 0x02000000,
			INSTALLMESSAGE_USER          = 0x03000000,
			INSTALLMESSAGE_INFO          = 0x04000000,
			INSTALLMESSAGE_FILESINUSE    = 0x05000000,
			INSTALLMESSAGE_RESOLVESOURCE = 0x06000000,
			INSTALLMESSAGE_OUTOFDISKSPACE= 0x07000000,
			INSTALLMESSAGE_ACTIONSTART   = 0x08000000,
			INSTALLMESSAGE_ACTIONDATA    = 0x09000000,
			INSTALLMESSAGE_PROGRESS      = 0x0A000000,
			INSTALLMESSAGE_COMMONDATA    = 0x0B000000,
			INSTALLMESSAGE_INITIALIZE    = 0x0C000000,
			INSTALLMESSAGE_TERMINATE     = 0x0D000000,
			INSTALLMESSAGE_SHOWDIALOG    = 0x0E000000,
			INSTALLMESSAGE_RMFILESINUSE = 0x19000000,
			INSTALLMESSAGE_INSTALLSTART = 0x1A000000,
			INSTALLMESSAGE_INSTALLEND = 0x1B000000
		}

		#region Install functions
        /// <summary>
        /// The transaction ID and the change-of-owner event handle are returned through out
        /// parameters. The event handle is raw and is not wrapped here.
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling=true, EntryPoint="MsiBeginTransactionW")]
        public static extern uint MsiBeginTransaction(string transactionName, MsiTransactionAttributes transactionAttributes, out UInt32 transactionID, out IntPtr changeOfOwnerEvent);

        /// <summary>
        /// This entry point takes no string, so the W-suffix naming does not apply to it.
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "MsiEndTransaction")]
        public static extern uint MsiEndTransaction(MsiTransactionState transactionState);

        /// <summary>
        /// MsiInstallProduct installs or uninstalls the package given by its path
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "MsiInstallProductW")]
        public static extern uint MsiInstallProduct(string packagePath, string commandLine);

        /// <summary>
        /// MsiReinstallProduct reinstalls the product given by its product code
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "MsiReinstallProductW")]
        public static extern uint MsiReinstallProduct(string productCode, Reinstallmode reinstallMode);

        /// <summary>
        /// MsiConfigureProduct installs or uninstalls a product
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "MsiConfigureProductW")]
        public static extern uint MsiConfigureProduct(string product, InstallLevel installLevel, MsiInstallState installState);

        /// <summary>
        /// MsiConfigureProductEx installs or uninstalls a product with additional command line properties
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "MsiConfigureProductExW")]
        public static extern uint MsiConfigureProductEx(string product, InstallLevel installLevel, MsiInstallState installState, string commandLine);

        /// <summary>
        /// MsiConfigureFeature configures the installed state of a product feature
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "MsiConfigureFeatureW")]
        public static extern uint MsiConfigureFeature(string product, string feature, MsiInstallState installState);

        /// <summary>
        /// MsiSetInternalUI enables the installer's internal user interface
        /// </summary>
        [DllImport("msi.dll", SetLastError = true, EntryPoint = "MsiSetInternalUI")]
        public static extern int MsiSetInternalUI(INSTALLUILEVEL dwUILevel, ref IntPtr phWnd);

        /// <summary>
        /// MsiEnableLog sets the log mode for all subsequent installations
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "MsiEnableLogW")]
        public static extern uint MsiEnableLog(MsiEnableLogMode logMode, string logFile, LogAttributes attributes);

        /// <summary>
        /// MsiGetProductInfo returns installation package given product code
        /// </summary>
        /// <remarks>Declared as private to avoid problem with ByRef parameters</remarks>
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "MsiGetProductInfoW")]
        private static extern UInt32 __MsiGetProductInfo(string product, string property, StringBuilder value, ref UInt32 valueCapacity);

        /// <summary>
        /// MsiCloseAllHandles closes all MSI handles that are open
        /// in the current process.
        /// </summary>
        [DllImport("msi.dll", ExactSpelling = true, EntryPoint = "MsiCloseAllHandles")]
        public static extern uint MsiCloseAllHandles();
        #endregion

        /// <summary>
        /// MsiGetProductInfo returns installation package given product code
        /// </summary>
        /// <remarks>Reference parameters can't be used with the DllImport attribute.</remarks>
        public static uint MsiGetProductInfo(string product, string property, out string value)
        {
            // Calls the native function at most twice: once with 512 characters of room, then once
            // more with the size it reported, plus one.
            UInt32 ret;
            UInt32 valueCapacity;
            StringBuilder valueBuilder = new StringBuilder(512);


            // Set before the native call so the out parameter is assigned even if the call throws.
            value = null;
            // The capacity is passed in characters. The native function overwrites it with the
            // length of the value.
            valueCapacity = (UInt32)valueBuilder.Capacity;
            ret = __MsiGetProductInfo(product, property, valueBuilder, ref valueCapacity);
            // Other non-zero codes skip the retry. The code is returned with whatever text the
            // buffer then holds.
            if (ret == ERROR_MORE_DATA)
            {   // Try again with larger buffer. Documentation say that for some properties, valueCapacity doesn't count 
                // terminating null and then function return buffer overflow even if supplied buffer is large enough to
                // accommodate the returned value; from the experience, this seems to be the case of the 
                // INSTALLPROPERTY_INSTALLEDPRODUCTNAME property (ERROR_MORE_DATA is returned even if there is enough space for value
                // plus terminating null
                valueCapacity++;

                // resize to needed capacity
                valueBuilder.Capacity = (int)valueCapacity;

                // valueCapacity is updated again here. A second ERROR_MORE_DATA is returned to the
                // caller as is.
                ret = __MsiGetProductInfo(product, property, valueBuilder, ref valueCapacity);
            }
            // The value is set on every path, including failure, so callers must check the return
            // code before using it.
            value = valueBuilder.ToString();

            return ret;
        }
	}
}

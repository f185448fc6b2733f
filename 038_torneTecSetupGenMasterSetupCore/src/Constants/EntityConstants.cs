using System.IO;

namespace torneTec.SetupGen.MasterSetup.Core.Constants
{
    /// <summary>
    /// Contains constants used in MasterSetup
    /// </summary>
    public static class EntityConstants
    {
        /// <summary>
        /// ATTENTION: This is a legacy file name which is now replaced by File "ReleaseDvd"
        /// But stil used for compatibility reasons. If file is not found we expect ReleaseDvd.xml
        /// </summary>
        public const string DvdConfigFileName = "DVDInfo.xml";

        /// <summary>
        /// Avoid syntax error in SetupInfo.xml because lock is java script operator
        /// </summary>
        public const string DvdInfoSetupLockName = "SetupLock";

        /// <summary>
        /// "Common" Folder on DVD in master setup format
        /// </summary>
        public const string CommonFolderDvdName = "Common";

        /// <summary>
        /// "Products" Folder on DVD (in master setup format)
        /// </summary>
        public const string ProductsFolderDvdName = "Products";


        /// <summary>
        /// SetupInfo.xml in MasterSetup format
        /// ReleaseName,...e.g. MASTERSETUP_INFO.XML in Irma7Next
        /// </summary>
        public const string SetupInfoFileName = "SetupInfo.xml";

        /// <summary>
        /// Filename of Session file (store installed product information)
        /// </summary>
        public const string InstallSessionDataFilename = "InstallSessionData.xml";

        /// <summary>
        /// List of Folders to be created/checked/managed..
        /// </summary>
        public const string ExecutableList = "ExecutableList.xml";

        /// <summary>
        /// Specifies the folder on root level in which the EULA resides on DVD
        /// </summary>
        public const string EulaFolderName = "Resources";

        /// <summary>
        /// If a Dialog contains a command with this prefix, than MasterSetup assumes it is a special button 
        /// to be handled separetely: "e.g special EULA button"
        /// </summary>
        public const string Eula2ButtonCommandPrefix = "#EULA2#";

        /// <summary>
        /// Display name of EULA document which is being shown in special torneTec EULA button
        /// </summary>
        public const string TornetecEulaUniqueName = "torneTec_EULA";

        /// <summary>
        /// Parameter Key: FileFormatVersion
        /// </summary>
        public const string IniFileFormatVersionKeyname = "FileFormatVersion"; //Must stay as is before update MS version for products..


    }
}

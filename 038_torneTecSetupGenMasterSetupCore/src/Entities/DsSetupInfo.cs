using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core.Validation;
using torneTec.SetupGen.MasterSetup.DataAccess;
using torneTec.SetupGen.MasterSetup.Helper.FileSystem;
using torneTec.SetupGen.MasterSetup.Core.Validation.MasterSetupValidationAttributes;
using System.IO;
using System.Linq;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// Setup description read from SetupInfo.xml. The public constructor loads it at once and
    /// throws on a bad MainProductCode or an unknown SetupKind.
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsSetupInfo : DsEntityBase
    {
        private string setupInfoXmlFileName;
        /// <summary>
        /// Gets or sets the main product code of the setup.
        /// The last digit will always be Zero (0)
        /// </summary>
        /// <value>>
        /// The main product code.
        /// </value>
        [DataMember]
        [IsValidGuidDigitZero(ErrorMessage = @"Last digit of MainProductCode in SetupInfo.xml must be zero.")]
        public Guid MainProductCode { get; set; }

        /// <summary>
        /// Gets or sets the MSI platform of the setup (x86 or x64)
        /// </summary>
        [DataMember]
        [IsValidMsiPlatformValue(ErrorMessage = @"The <MsiPlatform> is invalid. Must be ""x86"" or ""x64"".")]
        public string MsiPlatform { get; set; }



        /// <summary>
        /// Gets or sets the base directory for the target product
        /// This is the installation base directory (not the product directory itself).
        /// </summary>
        /// <value>
        /// The default base directory.
        /// </value>
        [DataMember]
        public string DefaultTargetBaseDir
        {
            // The getter returns the resolved path, not the raw value set. Reading then writing
            // the property back (line 797) therefore stores the already transformed path.
            get
            {
                if (string.IsNullOrEmpty(defaultTargetBaseDir))
                {
                    return string.Empty;
                }

                return this.TransformToTargetBaseDir(this.defaultTargetBaseDir);
            }

            set { this.defaultTargetBaseDir = value; }
        }



        /// <summary>
        /// Gets or sets the default target directory.
        /// This is the installation directory (not base directory).
        /// </summary>
        /// <value>
        /// The default directory.
        /// </value>
        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = @"The <DefaultTargetDir> in SetupInfo.xml must not be null or empty.")]
        public string DefaultTargetDir { get; set; }

        /// <summary>
        /// Gets or sets the XML creation timestamp.
        /// </summary>
        /// <value>
        /// The XML creation timestamp.
        /// </value>
        [DataMember]
        [Required(AllowEmptyStrings = false, ErrorMessage = @"The <CreationTimestamp> in SetupInfo.xml must not be null or empty.")]
        public string CreationTimestamp { get; set; }

        /// <summary>
        /// Gets or sets the display name of the Setup
        /// </summary>
        /// <value>
        /// The display name of the Setup
        /// </value>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the supported operating systems of Setup
        /// </summary>
        [DataMember]
        public DsSupportedOs DsSupportedOs { get; set; }

        [DataMember]
        internal string PreReleaseFlag { get; set; }


        [DataMember]
        public SetupKindEnum SetupKind { get; set; }

        // default names in SetupInfo.xml
        public const string SiMsiPlatformAttribName = "MsiPlatform";
        public const string SiMainProductCodeAtttibName = "MainProductCode";
        public const string SiDisplayName = "DisplayName";
        public const string SiDefaultDefaultTargetBaseDirAttribName = "DefaultTargetBaseDir";
        public const string SiDefaultTargetDirAttribName = "DefaultTargetDir";
        public const string SiPrereleaseFlagAttribName = "PreRelease";
        public const string SiSetupKindAttribName = "SetupKind";


        private string defaultTargetBaseDir;
        /// <summary>
        /// Parameterless constructor, used when the object is created without reading a file.
        /// </summary>
        private DsSetupInfo()
        {
            this.PreReleaseFlag = string.Empty;
            this.SetupKind = SetupKindEnum.BOOTSTRAPPER;
            this.DefaultTargetBaseDir = string.Empty;
            this.DefaultTargetDir = string.Empty;
            this.DisplayName = string.Empty;
            this.MsiPlatform = string.Empty;
            this.MainProductCode = Guid.Empty;
        }

        public DsSetupInfo(string setupInfoXmlFileName)
        {
            this.PreReleaseFlag = string.Empty;
            this.SetupKind = SetupKindEnum.BOOTSTRAPPER;
            this.DefaultTargetBaseDir = string.Empty;
            this.DefaultTargetDir = string.Empty;
            this.DisplayName = string.Empty;
            this.MsiPlatform = string.Empty;
            this.MainProductCode = Guid.Empty;

            this.setupInfoXmlFileName = setupInfoXmlFileName;
            InitPropertiesFromSetupInfoXml(this.setupInfoXmlFileName);
        }







        /// <summary>
        /// Initializes the properties from setup information XML configuration file.
        /// </summary>
        /// <param name="configFile">The configuration file.</param>
        public void InitPropertiesFromSetupInfoXml(string configFile)
        {
            var mainProductCodeAsString =
                SetupInfoXmlData.GetAttributeInfoFromXml(
                    configFile,
                    SiMainProductCodeAtttibName);

            // new Guid throws on an empty or malformed attribute, so a missing MainProductCode
            // aborts construction.
            MainProductCode = new Guid(mainProductCodeAsString);

            DefaultTargetBaseDir = SetupInfoXmlData.GetAttributeInfoFromXml(
                configFile,
                SiDefaultDefaultTargetBaseDirAttribName);

            if (!string.IsNullOrEmpty(DefaultTargetBaseDir))
            {
                // The getter has already expanded any "[Folder]" token by this point, so the case
                // correction runs on a real path.
                DefaultTargetBaseDir = FoldersCaseSensitive.GetPathCaseSensitive(DefaultTargetBaseDir);
            }

            DefaultTargetDir = SetupInfoXmlData.GetAttributeInfoFromXml(
                configFile, SiDefaultTargetDirAttribName);

            CreationTimestamp = SetupInfoXmlData.GetAttributeInfoFromXml(
                configFile, "CreationTimestamp");

            DisplayName = SetupInfoXmlData.GetAttributeInfoFromXml(
                configFile, SiDisplayName);

            MsiPlatform = SetupInfoXmlData.GetAttributeInfoFromXml(
                configFile, SiMsiPlatformAttribName);

            PreReleaseFlag = SetupInfoXmlData.GetAttributeInfoFromXml(
                configFile, SiPrereleaseFlagAttribName);

            var setupKindStr = SetupInfoXmlData.GetAttributeInfoFromXml(
                configFile, SiSetupKindAttribName);


            if (string.IsNullOrEmpty(setupKindStr))
            {
                // no value set, so use default BootStrapper
                Logger.Instance.LogTraceMessage(
                    $"SetupKind of <{setupInfoXmlFileName}> is empty or does not exist, so set as normal BootStrapper Setup type: <{SetupKindEnum.BOOTSTRAPPER}>");
                SetupKind = SetupKindEnum.BOOTSTRAPPER;
            }
            else
            {
                try
                {
                    // Enum.Parse is case-sensitive here, so "nomsi" fails and the exception is
                    // rethrown after logging.
                    this.SetupKind = (SetupKindEnum)Enum.Parse(typeof(SetupKindEnum), setupKindStr);
                }
                catch (Exception e)
                {
                    Logger.Instance.LogErrorMessage(@"Unknown <SetupKind> in <" + setupInfoXmlFileName + ">");
                    Logger.Instance.LogErrorMessage(@"Reason: " + e.Message);
                    throw;
                }

            }

            Logger.Instance.LogTraceMessage(
                $"Resulting SetupKind of <{setupInfoXmlFileName}>: <{SetupKind}>");

            this.DsSupportedOs = new DsSupportedOs(configFile);
        }

        /// <summary>
        /// Gets the target base directory and transforms the special strings to a valid path.
        /// </summary>
        /// <param name="baseDir">The base directory.</param>
        /// <returns></returns>
        private string TransformToTargetBaseDir(string baseDir)
        {
            string resultBaseDir = string.Empty;
            string[] directorySplitted = baseDir.Split(new[] { ']' });

            // string.Split always returns at least one element, so this fallback never runs.
            if (directorySplitted.Length < 1)
            {
                return baseDir;
            }

            string baseDirPath = directorySplitted[0].TrimStart(new[] { '[' });

            if (baseDirPath.Equals("CommonFilesFolder", StringComparison.OrdinalIgnoreCase))
            {
                baseDirPath = DsTargetSystemInformations.Instance.CommonProgramFilesFolderPathX86;
            }
            else if (baseDirPath.Equals("CommonFiles64Folder", StringComparison.OrdinalIgnoreCase))
            {
                baseDirPath = DsTargetSystemInformations.Instance.CommonProgramFilesFolderPathX64;
            }
            else if (baseDirPath.Equals("ProgramFilesFolder", StringComparison.OrdinalIgnoreCase))
            {
                baseDirPath = DsTargetSystemInformations.Instance.ProgramFilesFolderPathX86;
            }
            else if (baseDirPath.Equals("ProgramFiles64Folder", StringComparison.OrdinalIgnoreCase))
            {
                baseDirPath = DsTargetSystemInformations.Instance.ProgramFilesFolderPath64;
            }


            string restOfDirectory = string.Empty;
            // Text after a second ']' is dropped, because only the first two pieces are used.
            if (directorySplitted.Length > 1)
            {
                restOfDirectory = directorySplitted[1];
            }

            restOfDirectory = restOfDirectory.TrimStart('\\');

            // restOfDirectory has no leading '\' here, so Path.Combine keeps the
            // resolved base.
            resultBaseDir = Path.Combine(baseDirPath, restOfDirectory);
            return resultBaseDir;
        }
    }
}

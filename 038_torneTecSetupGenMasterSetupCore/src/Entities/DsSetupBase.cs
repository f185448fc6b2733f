using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core.Validation;
using torneTec.SetupGen.MasterSetup.DataAccess;
using torneTec.SetupGen.MasterSetup.Helper.Errors;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// Base Class of DsSetup. Contains all functionalitty, which is not depending on a direct user interface
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsSetupBase : DsEntityBase
    {

        /// <summary>
        /// Only the install prefix carries an explicit "--install" verb. The uninstall, repair and
        /// modify prefixes add just the pending-reboot switch, because the mode comes from the ARP
        /// string or from an explicit "--modify"/"--repair" argument.
        /// </summary>
        public const string BsUnattendedInstallCmdPrefix = "--install --ignorependingreboot";
        public const string BsUnattendedUninstallCmdPrefix = "--ignorependingreboot";
        public const string BsUnattendedRepairCmdPrefix = "--ignorependingreboot";
        public const string BsUnattendedModifyCmdPrefix = "--ignorependingreboot";

        /// <summary>
        /// Relative to DvdProductPath, and Path.Combine joins it there. The uninstall, modify and
        /// repair paths instead search for "Bootstrapper.exe" ignoring case, so casing differences
        /// from ARP strings still match.
        /// </summary>
        public const string BsExtension = "BootStrapper\\BootStrapper.exe";

        /// <summary>
        /// Gets or sets the SetupInfoXml of the Setup
        /// </summary>
        [DataMember]
        public DsSetupInfo SetupInfoXml { get; set; }

        /// <summary>
        /// Gets or sets the list of msi files which are part of the setup.
        /// </summary>
        [DataMember]
        public List<DsMsiFile> DsMsiFilesProduct { get; set; }

        /// <summary>
        /// Picks the MSI whose SequenceNo is 1. If none has that number it falls back to the list
        /// head, so it only returns null when the list is null or empty. The list is sorted by
        /// InitProductDvd, so the fallback depends on that sort having run.
        /// </summary>
        public DsMsiFile FirstMsiFile
        {
            get
            {
                if (DsMsiFilesProduct == null)
                {
                    return null;
                }

                if (DsMsiFilesProduct.Count < 1)
                {
                    return null;
                }

                foreach (DsMsiFile dsMsiFile in DsMsiFilesProduct)
                {
                    if (dsMsiFile.SequenceNo.Equals(1))
                    {
                        return dsMsiFile;
                    }
                }

                // No file has SequenceNo 1, so the first entry is used. Before SortMsiList this is
                // plain discovery order from Directory.GetFiles.
                return DsMsiFilesProduct[0];
            }
        }


        /// <summary>
        /// Gets or sets the sub folder to the location, where this setup resides on the DVD. (like MLIB for x64 ControlDesk Essentials
        /// </summary>
        [DataMember]
        public string ProductSubFolderDvd { get; set; }

        /// <summary>
        /// Gets the full DVD product path.
        /// </summary>
        public string DvdProductPath
        {
            get
            {
                // ProductSubFolderDvd defaults to empty, and Path.Combine then yields
                // "<root>\Products". DirectoryInfo.FullName normalises the result to an absolute
                // path.
                DirectoryInfo dirInfo = new DirectoryInfo(
                    Path.Combine(DsBasicInformation.InitialDvdRoot, "Products", this.ProductSubFolderDvd));
                return dirInfo.FullName;
            }
        }


        public string DvdProductSearchPathCommon
        {
            get
            {
                DirectoryInfo dirInfo = new DirectoryInfo(Path.Combine(DsBasicInformation.InitialDvdRoot, "Products", "Common"));
                return dirInfo.FullName;
            }
        }



        /// <summary>
        /// Derived from DvdProductPath, so it is only meaningful once ProductSubFolderDvd is set.
        /// </summary>
        public string SetupInfoXmlFileName
        {
            get
            {
                FileInfo fileInfo = new FileInfo(Path.Combine(this.DvdProductPath, "SetupInfo.xml"));
                return fileInfo.FullName;
            }
        }

        [DataMember]
        public string ProductDvdBsFullName { get; set; }

        /// <summary>
        /// Gets or sets the Bootstrapper arguments, which are used to call the Bootstrapper from commandline. 
        /// </summary>
        public string ProductDvdBootStrapperArgs
        {
            set; get;
        }


        /// <summary>
        /// Gets or sets the name of the unattended Batch/Cmd/Exe file
        /// </summary>
        [DataMember]
        public string ProductUnattendedFile { get; set; }

        /// <summary>
        /// Gets or sets the flag, if the DS Installer should allow the modification of the setup. 
        /// </summary>
        [DataMember]
        public bool AllowModify { get; set; }

        /// <summary>
        /// Gets or sets the flag, if the DS Installer should allow the repair of the setup. 
        /// </summary>
        [DataMember]
        public bool AllowRepair { get; set; }


        /// <summary>
        /// Gets or sets the OsWarn flag.
        /// </summary>
        [DataMember]
        public bool OsWarn { get; set; }


        /// <summary>
        /// Gets or sets a value indicating, whether the current system is OS of the supported OSes.
        /// </summary>
        public bool IsOsCompatible { get; set; }



        /// <summary>
        /// Gets or sets a value indicating whether [install file with long file name].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [install file with long file name]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool Is8Dot3NamingRequired { get; set; }



        /// <summary>
        /// Gets or sets a value indicating if a product with a different creation timestamp in SetupInfo.xml is already installed.
        /// If one or more installation has a different timestapm, this value is <c>true</c>
        /// </summary>

        public bool IsDifferentCreationTimestampInstalled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if a product is marked as <c>InActiveMachine</c> and therefore should not be changed by the available product (MasterSetup -> DsInstall).
        /// </summary>
        public bool IsInactiveInstallation { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if a product is on the DVD or not. If OnMediaDvd="false" than this value is <c>false</c>.
        /// </summary>
        public bool IsOnMediaDvd { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use unchanged install path].
        /// </summary>
        /// <value>
        /// <c>true</c> if [use unchanged install path]; otherwise, <c>false</c>.
        /// </value>
        public bool UseUnchangedInstallPath { get; set; }


        /// <summary>
        /// Gets the MSIProduct version from the Property table of the first msi file read from MSI DB
        /// </summary>
        public string MsiProductVersion
        {
            get
            {
                if (this.FirstMsiFile != null)
                {
                    return FirstMsiFile.ProductVersionOfMsiFileDb;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the MSI ProductGuid from the Property table of the first MSI file
        /// </summary>
        public Guid MsiProductCode
        {
            get
            {
                if (this.FirstMsiFile != null)
                {
                    return FirstMsiFile.ProductCodeOfMsiFileDb;
                }

                return Guid.Empty;
            }
        }

        /// <summary>
        /// False when there is no MSI, so a setup with no MSI (NOMSI) never forces the target dir.
        /// </summary>
        public bool CpForceTargetDir
        {
            get
            {
                return this.FirstMsiFile != null && this.FirstMsiFile.CpForceTargetDir == 1;
            }
        }

        /// <summary>
        /// The null-conditional yields int?, and null compares unequal to 1, so an empty MSI list
        /// gives false.
        /// </summary>
        public bool IsMultiinstance
        {
            get
            {
                const int isMultiinstanveSetup = 1;
                return this.FirstMsiFile?.Transformations == isMultiinstanveSetup;
            }
        }

        public string DisplayVersion
        {
            get
            {
                if (this.FirstMsiFile != null)
                {
                    return FirstMsiFile.DisplayVersionOfMsiFileDb;
                }
                else
                {
                    // "0" rather than empty, unlike MsiProductVersion, so callers always get a
                    // parseable version even without an MSI.
                    return "0";
                }
            }
        }


        /// <summary>
        /// The defaults lean permissive: OS compatible, repair and modify allowed, and on media.
        /// Discovery (FindProductMsiFilesOnDvd) and later checks only ever narrow these.
        /// </summary>
        public DsSetupBase()
        {
            OsWarn = false;
            IsOsCompatible = true;
            AllowRepair = true;
            AllowModify = true;
            ProductUnattendedFile = string.Empty;
            ProductDvdBootStrapperArgs = string.Empty;
            ProductDvdBsFullName = string.Empty;
            ProductSubFolderDvd = string.Empty;
            Is8Dot3NamingRequired = true;
            IsInactiveInstallation = false;
            IsDifferentCreationTimestampInstalled = false;
            IsOnMediaDvd = true;
            UseUnchangedInstallPath = false;
            DsMsiFilesProduct = new List<DsMsiFile>();
        }



        /// <summary>
        /// Appends to DsMsiFilesProduct without clearing it, so calling this twice duplicates
        /// entries. SetupInfoXml must already be set, or the SetupKind check throws. Any exception
        /// is logged, counted in DsErrorState and turned into false instead of being rethrown.
        /// </summary>
        public bool FindProductMsiFilesOnDvd(string searchPath)
        {
            bool result = true;

            try
            {
                string[] products = Directory.GetFiles(searchPath, "*.msi", SearchOption.TopDirectoryOnly);
                foreach (string productFileName in products)
                {
                    // GetFiles with "*.msi" can also match longer extensions that begin with
                    // ".msi" through 8.3 short names. The explicit suffix test keeps only true
                    // .msi files.
                    if (productFileName.EndsWith(".msi", StringComparison.OrdinalIgnoreCase))
                    {
                        DsMsiFilesProduct.Add(new DsMsiFile(productFileName));
                    }
                }

                // NOMSI setups only need the bootstrapper, so a missing exe merely marks the
                // product as not on media. For MSI setups it is the MSI list that decides this.
                if (SetupInfoXml.SetupKind == SetupKindEnum.NOMSI)
                {
                    string searchPathBootstrapper = Path.Combine(searchPath.TrimEnd('\\'), "Bootstrapper", "Bootstrapper.exe");
                    if (!File.Exists(searchPathBootstrapper))
                    {
                        Logger.Instance.LogTraceMessage("No Bootstrapper.exe found in " + searchPath);
                        IsOnMediaDvd = false;
                    }
                }
                else if (!DsMsiFilesProduct.Any())
                {
                    Logger.Instance.LogTraceMessage("No msi file found in " + searchPath);
                    IsOnMediaDvd = false;
                }
                else
                {
                    // MSI files exist but the bootstrapper is missing. This is treated as broken
                    // media, so the method returns false with an error counted, rather than
                    // quietly marking the product as absent.
                    string searchPathBootstrapper = Path.Combine(searchPath.TrimEnd('\\'), "Bootstrapper", "Bootstrapper.exe");
                    if (!File.Exists(searchPathBootstrapper))
                    {
                        throw new FileNotFoundException("Could not find <" + searchPathBootstrapper + ">");
                    }
                }

                Logger.Instance.LogTraceMessage($"this.IsOnMediaDvd: {IsOnMediaDvd}");
            }
            catch (Exception e)
            {
                Logger.Instance.LogErrorMessage(@"Initialization error: {0}", e.Message);
                DsErrorState.IncrementErrorCount();
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Reads the three tables from each MSI before sorting, so the DsMsiFile comparer can use
        /// the data it has just read. Call this after FindProductMsiFilesOnDvd.
        /// </summary>
        public void InitProductDvd()
        {
            foreach (DsMsiFile dsMsiFile in DsMsiFilesProduct)
            {
                dsMsiFile.CT_BS_Info_TableContent = MsiData.ReadAll_CT_BS_Info_FromMsiFile(dsMsiFile.MsiFileName);
                dsMsiFile.PropertyTableContent = MsiData.ReadAllPropertiesFromMsiFile(dsMsiFile.MsiFileName);
                dsMsiFile.CT_Custom_Properties_Content =
                    MsiData.ReadAll_CT_Custom_Properties_FromMsiFile(dsMsiFile.MsiFileName);
            }

            SortMsiList();
        }


        /// <summary>
        /// Example: for guid 1b4e28ba-... on a typical system the result is
        /// "C:\ProgramData\torneTec\1B4E28BA-...\torneTecInstaller". Failures are logged and give
        /// an empty string, never an exception.
        /// </summary>
        public string GetBsLoggingDir(Guid guid)
        {
            string result = string.Empty;

            try
            {
                string commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                string guidString = guid.ToString().ToUpper();
                result = Path.Combine(commonAppData, "torneTec", guidString, "torneTecInstaller");
            }
            catch (Exception e)
            {
                Logger.Instance.LogErrorMessage("Could not get BS Logging directory! Reason: {0}", e.Message);
                result = string.Empty;
            }

            return result;
        }



        public void SortMsiList()
        {
            this.DsMsiFilesProduct.Sort();
        }


        public List<string> ValidateSetupInfoMsiData()
        {
            List<string> errorList = new List<string>();
            List<string> errorsInfo;
            // Validate is expected to always assign errorsInfo; the Clear below would throw if it
            // left it null.
            if (!SetupInfoXml.Validate(out errorsInfo))
            {
                foreach (string errorStr in errorsInfo)
                {
                    errorList.Add("Could not validate <" + SetupInfoXmlFileName + ">: " + errorStr);
                }
            }

            // The same list is reused as the out target for every MSI, so it is cleared between
            // uses to keep errors from being reported twice.
            errorsInfo.Clear();
            foreach (DsMsiFile msiFile in DsMsiFilesProduct)
            {
                if (!msiFile.Validate(out errorsInfo))
                {
                    foreach (string errorStr in errorsInfo)
                    {
                        errorList.Add("Could not validate <" + msiFile.MsiFileName + ">: " + errorStr);
                    }
                }

                errorsInfo.Clear();

                // Each MSI must carry the same MainProductCode as SetupInfo.xml. A mismatch is
                // reported per file, and validation carries on over all files.
                if (!msiFile.MainProductCodeOfMsiFileDb.Equals(SetupInfoXml.MainProductCode))
                {
                    string error =
                        $"The MainProductcode of the msi file <{msiFile.MsiFileName}>: {msiFile.MainProductCodeOfMsiFileDb} does not match to the SetupInfo.xml Data: {SetupInfoXml.MainProductCode}";

                    errorList.Add(error);
                }
            }

            return errorList;

        }


        /// <summary>
        /// Generates the Bootstrapper argument line. This line is used to call the same Bootstrapper.exe (in CD/OnlineDownload\Bootstrapper\Bootstrapper.exe) the same way, as HTML would do
        /// The new Bootstrapper resides outside the CD/OnlineDownload in another folder.
        /// </summary>
        public void GenerateBootStrapperArgumentLineInstall(string addLogFolder = "")
        {
            // Cleared first so a failure partway through cannot leave arguments from an earlier
            // mode.
            this.ProductDvdBootStrapperArgs = String.Empty;
            ProductDvdBsFullName = Path.Combine(this.DvdProductPath, BsExtension);

            StringBuilder builder = new StringBuilder();
            builder.Append(BsUnattendedInstallCmdPrefix);
            builder.Append(" ");
            // Values are wrapped in double quotes without escaping, so paths containing a quote
            // would break the command line.
            builder.AppendFormat(@"--load ""{0}""", this.ProductUnattendedFile);
            builder.Append(" ");
            builder.AppendFormat(@"--msisearchPath=""{0}""", this.DvdProductPath);
            builder.Append(" ");
            builder.AppendFormat(@"--searchPath=""{0}""", this.DvdProductSearchPathCommon);

            if (!string.IsNullOrEmpty(addLogFolder))
            {
                builder.Append(" ");
                builder.AppendFormat(@"--logfolder ""{0}""", addLogFolder);
            }

            this.ProductDvdBootStrapperArgs = builder.ToString();
            Logger.Instance.LogTraceMessage(@"BootStrapper Args: {0}", this.ProductDvdBootStrapperArgs);

        }

        /// <summary>
        /// Generates the bootstrapper argument line uninstall.
        /// </summary>
        /// <param name="arpUninstallstring">The ARP uninstallstring.</param>
        /// <param name="addLogFolder">The add log folder.</param>
        public void GenerateBootStrapperArgumentLineUninstall(string arpUninstallstring, string addLogFolder = "")
        {
            string bootStrapperArgs = string.Empty;
            const string exeSuffix = @"Bootstrapper.exe";
            int exeIndex;

            if (string.IsNullOrWhiteSpace(arpUninstallstring))
            {
                var errorMessage = "Uninstall string is null or empty! Setup: " + this.SetupInfoXml.MainProductCode.ToString("B").ToUpper();
                this.ProductDvdBsFullName = string.Empty;
                this.ProductDvdBootStrapperArgs = string.Empty;
                throw new Exception(errorMessage);
            }

            // Leading whitespace is removed so it does not end up in the executable path taken
            // from the start of the string.
            arpUninstallstring = arpUninstallstring.TrimStart();

            // Only the first occurrence counts. A directory named like the exe earlier in the path
            // would cut the string there.
            exeIndex = arpUninstallstring.IndexOf(exeSuffix, StringComparison.OrdinalIgnoreCase);

            if (exeIndex < 0)
            {
                string error =
                    "Could not find BootStrapper.exe in uninstall string: " + arpUninstallstring +
                    " of Setup: " + this.SetupInfoXml.MainProductCode.ToString("B").ToUpper();
                this.ProductDvdBsFullName = string.Empty;
                this.ProductDvdBootStrapperArgs = string.Empty;
                throw new Exception(error);
            }

            try
            {
                this.ProductDvdBsFullName = arpUninstallstring.Substring(0, exeIndex + exeSuffix.Length).Trim('"');
                bootStrapperArgs = arpUninstallstring.Substring(exeIndex + exeSuffix.Length).TrimStart('"');
                bootStrapperArgs = bootStrapperArgs.Trim();

                StringBuilder builder = new StringBuilder();
                // The existing ARP arguments go first, followed by the pending-reboot switch and
                // an optional log folder.
                builder.Append(bootStrapperArgs);
                builder.Append(" ");
                builder.Append(BsUnattendedUninstallCmdPrefix);
                if (!string.IsNullOrEmpty(addLogFolder))
                {
                    builder.Append(" ");
                    builder.AppendFormat(@"--logfolder ""{0}""", addLogFolder);
                }

                this.ProductDvdBootStrapperArgs = builder.ToString();
                Logger.Instance.LogTraceMessage(@"BootStrapper Args: {0}", this.ProductDvdBootStrapperArgs);
            }
            catch (Exception)
            {
                this.ProductDvdBsFullName = string.Empty;
                this.ProductDvdBootStrapperArgs = string.Empty;
                throw;
            }

        }

        /// <summary>
        /// Generates the bootstrapper argument line modify.
        /// </summary>
        /// <param name="arpUninstallstring">The ARP uninstallstring.</param>
        /// <param name="instanceGuid">The instance unique identifier.</param>
        /// <param name="addLogFolder">The add log folder.</param>
        public void GenerateBootStrapperArgumentLineModify(string arpUninstallstring, Guid instanceGuid, string addLogFolder = "")
        {
            string bootStrapperArgs = string.Empty;
            const string exeSuffix = @"Bootstrapper.exe";
            int exeIndex;

            if (string.IsNullOrWhiteSpace(arpUninstallstring))
            {
                var errorMessage = "Uninstall string is null or empty! Setup: " + this.SetupInfoXml.MainProductCode.ToString("B").ToUpper();
                this.ProductDvdBsFullName = string.Empty;
                this.ProductDvdBootStrapperArgs = string.Empty;
                throw new Exception(errorMessage);
            }

            arpUninstallstring = arpUninstallstring.TrimStart();

            exeIndex = arpUninstallstring.IndexOf(exeSuffix, StringComparison.OrdinalIgnoreCase);

            if (exeIndex < 0)
            {
                string error =
                    "Could not find BootStrapper.exe in uninstall string: " + arpUninstallstring +
                    " of Setup: " + this.SetupInfoXml.MainProductCode.ToString("B").ToUpper();
                this.ProductDvdBsFullName = string.Empty;
                this.ProductDvdBootStrapperArgs = string.Empty;
                throw new Exception(error);
            }

            try
            {
                this.ProductDvdBsFullName = arpUninstallstring.Substring(0, exeIndex + exeSuffix.Length).Trim('"');

                bootStrapperArgs = "--modify \"" + instanceGuid.ToString("B").ToUpper() + "\"";
                StringBuilder builder = new StringBuilder();
                builder.Append(bootStrapperArgs);
                builder.Append(" ");
                builder.Append(BsUnattendedUninstallCmdPrefix);
                builder.Append(" ");
                builder.AppendFormat(@"--load ""{0}""", this.ProductUnattendedFile);
                builder.Append(" ");
                builder.AppendFormat(@"--msisearchPath=""{0}""", this.DvdProductPath);
                builder.Append(" ");
                builder.AppendFormat(@"--searchPath=""{0}""", this.DvdProductSearchPathCommon);

                if (!string.IsNullOrEmpty(addLogFolder))
                {
                    builder.Append(" ");
                    builder.AppendFormat(@"--logfolder ""{0}""", addLogFolder);
                }

                this.ProductDvdBootStrapperArgs = builder.ToString();
                Logger.Instance.LogTraceMessage(@"BootStrapper Args: {0}", this.ProductDvdBootStrapperArgs);
            }
            catch (Exception)
            {
                this.ProductDvdBsFullName = string.Empty;
                this.ProductDvdBootStrapperArgs = string.Empty;
                throw;
            }
        }


        /// <summary>
        /// Same exe extraction as modify. Unlike modify it passes no "--load" of the unattended
        /// file, and it puts the search paths before the pending-reboot switch.
        /// </summary>
        public void GenerateBootStrapperArgumentLineRepair(string arpUninstallstring, Guid instanceGuid, string addLogFolder = "")
        {
            string bootStrapperArgs = string.Empty;
            const string exeSuffix = @"Bootstrapper.exe";
            int exeIndex;

            if (string.IsNullOrWhiteSpace(arpUninstallstring))
            {
                var errorMessage = "Uninstall string is null or empty! Setup: " + this.SetupInfoXml.MainProductCode.ToString("B").ToUpper();
                this.ProductDvdBsFullName = string.Empty;
                this.ProductDvdBootStrapperArgs = string.Empty;
                throw new Exception(errorMessage);
            }

            arpUninstallstring = arpUninstallstring.TrimStart();

            exeIndex = arpUninstallstring.IndexOf(exeSuffix, StringComparison.OrdinalIgnoreCase);

            if (exeIndex < 0)
            {
                string error =
                    "Could not find BootStrapper.exe in uninstall string: " + arpUninstallstring +
                    " of Setup: " + this.SetupInfoXml.MainProductCode.ToString("B").ToUpper();
                this.ProductDvdBsFullName = string.Empty;
                this.ProductDvdBootStrapperArgs = string.Empty;
                throw new Exception(error);
            }

            try
            {
                this.ProductDvdBsFullName = arpUninstallstring.Substring(0, exeIndex + exeSuffix.Length).Trim('"');

                bootStrapperArgs = "--repair \"" + instanceGuid.ToString("B").ToUpper() + "\"";
              
                StringBuilder builder = new StringBuilder();
                builder.Append(bootStrapperArgs);
                builder.Append(" ");
                builder.AppendFormat(@"--msisearchPath=""{0}""", this.DvdProductPath);
                builder.Append(" ");
                builder.AppendFormat(@"--searchPath=""{0}""", this.DvdProductSearchPathCommon);
                builder.Append(" ");
                builder.Append(BsUnattendedUninstallCmdPrefix);

                if (!string.IsNullOrEmpty(addLogFolder))
                {
                    builder.Append(" ");
                    builder.AppendFormat(@"--logfolder ""{0}""", addLogFolder);
                }


                this.ProductDvdBootStrapperArgs = builder.ToString();
                Logger.Instance.LogTraceMessage(@"BootStrapper Args: {0}", this.ProductDvdBootStrapperArgs);
            }
            catch (Exception)
            {
                this.ProductDvdBsFullName = string.Empty;
                this.ProductDvdBootStrapperArgs = string.Empty;
                throw;
            }
        }
    }
}

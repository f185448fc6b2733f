using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.SystemInfo;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core.EntityAttributes;
using torneTec.SetupGen.MasterSetup.Core.Validation;
using torneTec.SetupGen.MasterSetup.Helper.FileSystem;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// Contains information about the target system
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsTargetSystemInformations : DsEntityBase
    {
        [DataMember]
        [LogInfo]
        public string OsName { get; set; }

        [DataMember]
        [LogInfo]
        public string OsCaption { get; set; }

        [DataMember]
        [LogInfo]
        public int OsBitSize { get; set; }

        [DataMember]
        [LogInfo]
        public string OsBuildNumber { get; set; }

        [DataMember]
        [LogInfo]
        public uint OsOperatingSystemSku { get; set; }

        [DataMember]
        [LogInfo]
        public ushort OsServicePackMajor { get; set; }

        [DataMember]
        [LogInfo]
        public ushort OsServicePackMinor { get; set; }

        /// <summary>
        /// Dictionary containing currently set process environment paths
        /// </summary>
        public Dictionary<object, object> ProcessEnvironmentVars { get; set; }

        /// <summary>
        /// Dictionary containing currently set machine environment paths
        /// </summary>
        public Dictionary<object, object> SystemEnvironmentVars { get; set; }

        [DataMember]
        [LogInfo]
        public string OsVersion { get; set; }

        [DataMember]
        [LogInfo]
        public string OsReleaseId { get; set; }

        [DataMember]
        [LogInfo]
        public string OsBranchInfo { get; set; }

        [DataMember]
        [LogInfo]
        public uint OsLanguageInfo { get; set; }

        [DataMember]
        [LogInfo]
        public string OsPlatform { get; set; }

        /// <summary>
        /// In contrast to DefaultTargetPartition8Dot3NamingEnabled, the SystemPartition8Dot3NamingEnabled flag
        /// is not based on 8.3 naming on drive where OS is installed. is is based on the 8.3 naming on the
        /// drive / path where Windows Dir is: C:\Windows (e.g. reg entries are based on the Windows folder
        /// not on the OS drive)
        /// </summary>
        [DataMember]
        [LogInfo]
        public bool SystemPartition8Dot3NamingEnabled { get; internal set; }

        /// <summary>
        /// Contains checkstate where 8.3 naming was checked in target folders: e.g:
        /// <ul>
        ///     <li>Program Files (x86)</li>
        ///     <li>ProgramFiles</li>
        ///     <li>... e.g. more to add the future if required</li>
        /// </ul>
        /// </summary>
        [DataMember]
        public bool TargetPartition8Dot3NamingEnabled { get; set; }

        /// <summary>
        /// DefaultTargetPartition = %SystemDrive% e.g C:\Program Files (x86) (per default %SystemDrive)
        /// </summary>
        [DataMember]
        [LogInfo]
        public string DefaultTargetPartition { get; internal set; }

        /// <summary>
        /// Contains information if 8.3 naming is enabled / disabled for the drive where OS is installed.
        /// ATTENTION: this is not relevant for our setup because we allow the user to modify the default target
        /// partition
        /// </summary>
        [DataMember]
        [LogInfo]
        public bool DefaultTargetPartition8Dot3NamingEnabled { get; internal set; }

        /// <summary>
        /// CSIDL_COMMON_PROGRAM_FILES / CSIDL_COMMON_PROGRAM_FILES_X86
        /// </summary>
        [DataMember]
        [LogInfo]
        public string CommonProgramFilesFolderPathX86 { get; internal set; }

        /// <summary>
        /// Empty for x86 systems
        /// CSIDL_COMMON_FILES: get common path inluded in all products from MS (x64 path)
        /// </summary>
        [DataMember]
        [LogInfo]
        public string CommonProgramFilesFolderPathX64 { get; internal set; }

        /// <summary>
        /// CSIDL_PROGRAM_FILES (x86 / x64 systems)
        /// </summary>
        [DataMember]
        [LogInfo]
        public string ProgramFilesFolderPathX86 { get; internal set; }

        /// <summary>
        /// CSIDL_PROGRAM_FILESX86 (x64 systems)
        /// </summary>
        [DataMember]
        [LogInfo]
        public string ProgramFilesFolderPath64 { get; internal set; }

        /// <summary>
        /// Lazily created on first read of Instance, so the constructor's system probing runs once
        /// per process unless the setter replaces it.
        /// </summary>
        private static DsTargetSystemInformations instance = null;
        private static readonly object SigletonLock = new object();
        public static DsTargetSystemInformations Instance
        {
            get
            {
                // The lock guards creation only; the setter assigns without it, so a value set
                // concurrently with a first read may be overwritten by the freshly created
                // instance.
                lock (SigletonLock)
                {
                    if (instance == null)
                    {
                        instance = new DsTargetSystemInformations();
                    }
                    return instance;
                }
            }
            // Allows a deserialized or prepared instance to replace the probed one; assigning null
            // makes the next read probe the system again.
            set
            {
                instance = value;
            }
        }

        private DsTargetSystemInformations()
        {
            //Set the infos which are not supposed to be null, elsewise serialization failes
            OsInformation osInfo = new OsInformation();
            // Preset to empty so the value is never null on 32-bit systems, where the 64-bit
            // branch below never assigns it.
            ProgramFilesFolderPath64 = string.Empty;
            SystemEnvironmentVars = new Dictionary<object, object>();
            ProcessEnvironmentVars = new Dictionary<object, object>();
            OsPlatform = Environment.OSVersion.Platform.ToString();
            OsVersion = osInfo.Version ?? "unknown";
            OsBuildNumber = osInfo.BuildNumber ?? "unknown";
            OsReleaseId = osInfo.ReleaseId ?? "unknown";
            OsBranchInfo = osInfo.BranchInfo ?? "unknown";
            OsLanguageInfo = osInfo.OsLanguage;
            OsCaption = osInfo.Caption ?? "unknown";
            OsOperatingSystemSku = osInfo.OperatingSystemSku;
            OsServicePackMajor = osInfo.ServicePackMajorVersion;
            OsServicePackMinor = osInfo.ServicePackMinorVersion;
            // OsName and OsBitSize come from the static OsInfo helper rather than the osInfo
            // object created above.
            OsName = OsInfo.GetOSString();
            OsBitSize = OsInfo.GetOsBitSize();
            
            //This should always work, elsewise GetPathRoot would throw an exception:
            DefaultTargetPartition = Path.GetPathRoot(Environment.SystemDirectory);

            // On a 32-bit process under a 64-bit OS this returns the x86 Program Files folder,
            // which is why the 64-bit path is read from ProgramW6432 instead.
            ProgramFilesFolderPathX86 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            if (string.IsNullOrEmpty(ProgramFilesFolderPathX86))
            {
                throw new Exception(string.Format("Could not get environment variable <{0}>",Environment.SpecialFolder.ProgramFiles ));
            }

            // Each 64-bit path is required here; an empty value aborts construction, so Instance
            // throws and no partial instance is kept.
            if (OsBitSize.Equals(64))
            {
                // ProgramW6432 names the native 64-bit Program Files folder regardless of the
                // process bitness.
                ProgramFilesFolderPath64 = Environment.GetEnvironmentVariable("ProgramW6432");
                if (string.IsNullOrEmpty(ProgramFilesFolderPath64))
                {
                    Logger.Instance.LogInfoMessage("Could not get Environment Variable for : <ProgramW6432>!");
                    throw new Exception("Could not get environment variable <ProgramW6432>");
                }
                CommonProgramFilesFolderPathX86 = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86);
                if (string.IsNullOrEmpty(CommonProgramFilesFolderPathX86))
                {
                    Logger.Instance.LogInfoMessage("Could not get Environment Variable for : <CommonProgramFilesX86>!");
                    throw new Exception("Could not get environment variable <CommonProgramFilesX86>");
                }
                CommonProgramFilesFolderPathX64 = Environment.GetEnvironmentVariable("CommonProgramW6432");
                if (string.IsNullOrEmpty(CommonProgramFilesFolderPathX64))
                {
                    Logger.Instance.LogInfoMessage("Could not get Environment Variable for : <CommonProgramW6432>!");
                    throw new Exception("Could not get environment variable <CommonProgramW6432>");
                }
            }
            else
            {
                // On 32-bit systems only one common files folder exists; the x64 path stays empty
                // so serialization gets a non-null value.
                CommonProgramFilesFolderPathX86 = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
                if (string.IsNullOrEmpty(CommonProgramFilesFolderPathX86))
                {
                    Logger.Instance.LogInfoMessage("Could not get Environment Variable for : <CommonProgramFiles>!");
                    throw new Exception("Could not get environment variable <CommonProgramFiles>");
                }
                CommonProgramFilesFolderPathX64 = string.Empty;
            }

            // Read only to fail early when the common application data folder cannot be resolved;
            // the value itself is not stored.
            string commonAppDataPathX86 = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            if (string.IsNullOrEmpty(commonAppDataPathX86))
            {
                Logger.Instance.LogInfoMessage("Could not get Environment Variable for : <CommonApplicationData>!");
                throw new Exception("Could not get environment variable <CommonApplicationData>");
            }

            // Checked on the Windows folder, not the system drive root, because registry-based
            // settings follow the Windows folder.
            SystemPartition8Dot3NamingEnabled = NameCreation.CheckIs8Dot3Enabled(Environment.GetFolderPath(Environment.SpecialFolder.Windows));
            // Starts equal to the system partition value; only the system drive is known at this
            // point.
            DefaultTargetPartition8Dot3NamingEnabled = SystemPartition8Dot3NamingEnabled;

            if (OsBitSize.Equals(64))
            {
                // On 64-bit both Program Files folders must have 8.3 naming for the flag to be
                // true; one disabled folder makes it false.
                TargetPartition8Dot3NamingEnabled = NameCreation.CheckIs8Dot3Enabled(ProgramFilesFolderPathX86) && NameCreation.CheckIs8Dot3Enabled(ProgramFilesFolderPath64);
            }
            else
            {
                //On a x86 system we do not have a x64 path:
                TargetPartition8Dot3NamingEnabled = NameCreation.CheckIs8Dot3Enabled(ProgramFilesFolderPathX86);
            }

            // Runs last so every failure above aborts before the environment dictionaries are
            // filled.
            InitEnVarsToDict();
        }

        /// <summary>
        /// Copies process and machine environment variables once; Add throws on a duplicate key, so
        /// calling this twice on one instance fails.
        /// </summary>
        private void InitEnVarsToDict()
        {
            //Get the environment variables:
            IDictionary environmentVars = Environment.GetEnvironmentVariables();

            //NO USER listening in the moment, different users may have different settings...:
            //Get the process envVars
            foreach (DictionaryEntry entry in environmentVars)
            {
                // The process block can differ from the machine block because it also holds user
                // and inherited variables.
                ProcessEnvironmentVars.Add(entry.Key, entry.Value);
            }

            //get system env vars:
            IDictionary systemEnvVars = Environment.GetEnvironmentVariables(EnvironmentVariableTarget.Machine);
            foreach (DictionaryEntry entry in systemEnvVars)
            {
                SystemEnvironmentVars.Add(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// called when user changes target path at runtime in UI
        /// We want to inform the user that 8.3 naming is enabled on this machine, thus we need to check if
        /// target path is on 8.3 enabled drive
        /// </summary>
        /// <param name="path"></param>
        public void UpdateTargetPartition8Dot3NamingEnabled(string path)
        {
            //If null: set to false (e.g. typical HP setup, special driver partitions...)
            TargetPartition8Dot3NamingEnabled = NameCreation.CheckIs8Dot3Enabled(path);
            // Only the enabled case is logged; a disabled or unreadable path leaves the flag false
            // silently.
            if (TargetPartition8Dot3NamingEnabled)
            {
                Logger.Instance.LogInfoMessage("8.3 name creation enabled for target drive: <{0}>!",path );
            }
        }
    }
}

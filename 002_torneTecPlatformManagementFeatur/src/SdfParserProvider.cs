/*
 * Reads SDF description files, which are made of bracketed section headers and key=value lines,
 * and answers queries about them: the platform code, system status and type, target paths, board
 * names and details for each processor. Each public query opens the file again. ParseSystemSection
 * reads the [System] section, including the processor section names listed under its CYVANIX keys.
 * ParseCyvanixSection then reads one named section, and both find their header through GetSection,
 * which rejects duplicated headers. ValidSdfFileVerison decides whether the file version is
 * accepted and whether a processor section without its own File key falls back to the system one.
 * The provider registers itself with the service provider under the GUID of ISdfParser, both on
 * component connection and on the start-up event, and unregisters on removal and shutdown; Create
 * subscribes those events and Dispose removes them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.FeatureProvider.Properties;
using torneTec.PlatformManagement.Foundation;
using System.Linq;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class SdfParserProvider : FeatureProviderBase, ISdfParser, ISdfParser2
    {
        /// <summary>
        /// Holds the three numeric parts of the Version key. The fields are public and are written
        /// one by one by GetVersion.
        /// </summary>
        internal struct VersionInformation
        {
            public int Major;
            public int Minor;
            public int Maintenance;

            public VersionInformation(int maj, int min, int maint)
            {
                this.Major = maj;
                this.Minor = min;
                this.Maintenance = maint;
            }
        }

        /// <summary>
        /// Opens the file and scans for a line equal to sectionName. On the first match, a second
        /// reader counts every matching header in the whole file. With more than one match, the
        /// first reader is closed and null is returned, so a duplicated section cannot be read at
        /// all. Otherwise the still-open first reader is returned, positioned just after the
        /// header, and the caller owns it and must dispose it. If there is no match, or any
        /// exception occurs, the result is null and the exception message goes to the trace.
        /// </summary>
        private StreamReader GetSection(string sdfPath, string sectionName)
        {
            try
            {
                StreamReader reader = new StreamReader(sdfPath);
                string line = reader.ReadLine();
                while (line != null)
				{
					// The line is trimmed but the section name is not, and case is ignored, so a
					// line "  [system]  " matches "[System]".
					if (line.Trim().Equals(sectionName, StringComparison.CurrentCultureIgnoreCase) == true)
					{
						// SDF file can contains more than one [] section.
						// It is only valid if exactly one "[System]" section exist.

						List<string> linesSdfFile = new List<string>();
						// A separate reader does the counting so that the first reader keeps its
						// position just after the header.
						using (StreamReader allLinesReader = new StreamReader(sdfPath))
						{
							line = allLinesReader.ReadLine();
							while (line != null)
							{
								linesSdfFile.Add(line);
								line = allLinesReader.ReadLine();
							}

							int iSections = linesSdfFile.Where(z => z.Trim().Equals(sectionName, StringComparison.CurrentCultureIgnoreCase)).Count();
							if (iSections > 1)
							{
								// The reader positioned on the first match is closed here because
								// the caller receives null instead of it.
								reader.Close();
								return null;
							}

							// there is one section (i.e. "[System]")
							return reader;
						}
					}

					line = reader.ReadLine();
                }
                reader.Close();
            }
            catch(Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message);
            }
            return null;
		}

        /// <summary>
        /// Maps a processor Type value to an integer platform code, ignoring case. The first group
        /// of three strings shares one code and a later pair shares another. An empty or
        /// unrecognized string gives -1, the same value callers use for an unknown platform.
        /// </summary>
        private int StringToPlatformType(string type)
        {
            if(string.Empty != type)
            {
                if(type.Equals("ds2510", StringComparison.CurrentCultureIgnoreCase) || type.Equals("SCALEXIO", StringComparison.CurrentCultureIgnoreCase) || type.Equals("DSRTPC", StringComparison.CurrentCultureIgnoreCase))
                {
                   return 22;
                }
                else
                {
                    if (type.Equals("ds1005", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return 3;
                    }
                    else
                    {
                        if (type.Equals("ds1006", StringComparison.CurrentCultureIgnoreCase))
                        {
                            return 17;
                        }
                        else
                        {
                            if (type.Equals("ds1103", StringComparison.CurrentCultureIgnoreCase))
                            {
                                return 15;
                            }
                            else
                            {
                                if (type.Equals("ds1104", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    return 16;
                                }
                                else
                                {
                                    if (type.Equals("ds1401", StringComparison.CurrentCultureIgnoreCase) || type.Equals("MABX", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        return 0;
                                    }
                                    else
                                    {
                                        if (type.Equals("ds1007", StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            return 29;
                                        }
                                        else
                                        {
                                            if (type.Equals("Offline", StringComparison.CurrentCultureIgnoreCase))
                                            {
                                                return 26;
                                            }
                                            else
                                            {
                                                if (type.Equals("ds1202", StringComparison.CurrentCultureIgnoreCase))
                                                {
                                                    return 30;
                                                }
                                                else
                                                {
                                                    return -1;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Turns a File value into a path. A rooted value is returned unchanged, and a relative one
        /// is joined to the directory of the SDF file: sdfPath C:\proj\sys.sdf with file out\app.x
        /// gives C:\proj\out\app.x. When Path.GetDirectoryName returns null, as it does for a root
        /// path, the result is an empty string.
        /// </summary>
        private string FileToTargetPath(string sdfPath, string file)
        {
            if (Path.IsPathRooted(file))
            {
                return file;
            }
            else
            {
                string sdfDirectory = Path.GetDirectoryName(sdfPath);
                if(null != sdfDirectory)
                {
                    return Path.Combine(sdfDirectory, file);
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// A non-numeric or empty part makes int.Parse throw FormatException, which reaches the
        /// catch in ParseSystemSection and ends the parse there.
        /// </summary>
        private void GetVersion(string version, out VersionInformation versionInfo)
        {
            //Version = 1 => version = 1.0.0 ; maintenance == 0 
            //Version = 1.1 => version = 1.1.0 ; maintenance == 0 
            //Version = 1.1.1 => version = 1.1.1 ; maintenance == 1 
            string[] versions = version.Split('.');
            versionInfo.Major = (versions.Length >= 1) ? int.Parse(versions[0]) : 1;
            versionInfo.Minor = (versions.Length >= 2) ? int.Parse(versions[1]) : 0;
            versionInfo.Maintenance = (versions.Length >= 3) ? int.Parse(versions[2]) : 0;
        }

        /// <summary>
        /// Reads the [System] section and returns its values through the out parameters. A missing
        /// section, a missing key or an unrecognized value leaves the defaults: unknown status and
        /// type, no processor names, version 1.0.0 and an empty target path.
        /// </summary>
        private void ParseSystemSection(string sdfPath, out SystemStatus systemStatus, out SystemType systemType, out string[] cyvanixSections, out VersionInformation versionInfo, out string targetPath)
        {
            SystemStatus ss = SystemStatus.SST_UNKNOWN;
            SystemType type = SystemType.UNKNOWN;
            List<string> rtps = new List<string>();
            // These out values are set before the try so that they keep their defaults if the
            // section cannot be read.
            versionInfo = new VersionInformation(1, 0, 0);
            targetPath = string.Empty;

            try
            {
                using (StreamReader reader = GetSection(sdfPath, "[System]"))
                {
                    if (null != reader)
                    {
                        string line = reader.ReadLine();
                        // The section ends at end of file, at the first blank line, or at the next
                        // line starting with '['.
                        while (null != line && line.Trim().Length > 0 && !line.Trim().StartsWith("["))
                        {
                            // A line counts only when it splits into exactly two parts, so a line
                            // without '=' or with more than one '=' is ignored.
                            string[] keyValuePair = line.Trim().Split('=');
                            if (null != keyValuePair && 2 == keyValuePair.Length)
                            {
                                // File is tested on its own, outside the else chain below, so it
                                // is read alongside the other keys; the last File line wins.
                                if (keyValuePair[0].Equals("File", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    targetPath = FileToTargetPath(sdfPath, keyValuePair[1]);
                                }
                                if (keyValuePair[0].Equals("Version", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // The last Version line wins.
                                    GetVersion(keyValuePair[1], out versionInfo);
                                }
                                else
                                {
                                    if (keyValuePair[0].Equals("SystemType", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        // An unrecognized SystemType or Status value leaves the
                                        // earlier value, which starts as unknown.
                                        if(keyValuePair[1].Equals("SingleProcessorSystem", StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            type = SystemType.SINGLEPROCESSORSYSTEM;
                                        }
                                        else 
                                        {
                                            if (keyValuePair[1].Equals("MultiProcessorSystem", StringComparison.CurrentCultureIgnoreCase))
                                            {
                                                type = SystemType.MULTIPROCESSORSYSTEM;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (keyValuePair[0].Equals("Status", StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            if (keyValuePair[1].Equals("Start", StringComparison.CurrentCultureIgnoreCase))
                                            {
                                                ss = SystemStatus.SST_START;
                                            }
                                            else
                                            {
                                                if (keyValuePair[1].Equals("Load", StringComparison.CurrentCultureIgnoreCase))
                                                {
                                                    ss = SystemStatus.SST_LOAD;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if(keyValuePair[0].Equals("CYVANIX", StringComparison.CurrentCultureIgnoreCase))
                                            {
                                                // Each CYVANIX line adds one processor section name,
                                                // keeping file order and duplicates. Later methods
                                                // treat the first name as the main one.
                                                rtps.Add(keyValuePair[1]);
                                            } 
                                        }
                                    }
                                }
                            }
                            line = reader.ReadLine();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // An exception, for example from a bad Version number, ends the parse, but the
                // values read before it are still returned.
                System.Diagnostics.Trace.WriteLine(e.Message);
            }
            systemStatus = ss;
            systemType = type;
            cyvanixSections = rtps.ToArray();
        }

        /// <summary>
        /// Shorter overload for callers that need only the type, path and board name; the service
        /// id, state and application id are discarded.
        /// </summary>
        private void ParseCyvanixSection(string sdfPath, string sectionName, out int platformType, out string targetPath, out string boardName)
        {
            int pt;
            bool tmpState;
            string tmpAppId;
            ParseCyvanixSection(sdfPath, sectionName, out platformType, out targetPath, out boardName, out pt, out tmpState, out tmpAppId);
        }

        /// <summary>
        /// Reads the section named sectionName, adding the brackets for the header lookup. The
        /// defaults are platform -1, empty path and board name, service id -1, state enabled and an
        /// empty application id.
        /// </summary>
        private void ParseCyvanixSection(string sdfPath, string sectionName, out int platformType, out string targetPath, out string boardName, out int serviceId, out bool state, out string applicationId)
        {
            int pt = -1;
            string tp = "";
            string bn = "";
            int sid = -1;
            bool st = true;
            string appId = string.Empty;

            try
            {
                using (StreamReader reader = GetSection(sdfPath, "[" + sectionName + "]"))
                {
                    if (null != reader)
                    {
                        string line = reader.ReadLine();
                        // Only end of file or a blank line ends this loop, so a line starting with
                        // '[' is read like any other line.
                        while (null != line && line.Trim().Length > 0)
                        {
                            // Splitting into at most two parts keeps any further '=' in the value:
                            // ID=a=b gives the key ID and the value a=b.
                            string[] keyValuePair = line.Trim().Split(new char[] { '=' }, 2);
                            if (null != keyValuePair && 2 == keyValuePair.Length)
                            {
                                if (keyValuePair[0].Equals("Type", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    pt = StringToPlatformType(keyValuePair[1]);
                                }
                                else
                                {
                                    if (keyValuePair[0].Equals("File", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        tp = FileToTargetPath(sdfPath, keyValuePair[1]);
                                    }
                                    else
                                    {
                                        if (keyValuePair[0].Equals("Boardname", StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            bn = keyValuePair[1];
                                        }
                                        else
                                        {
                                            if (keyValuePair[0].Equals("ServiceId", StringComparison.CurrentCultureIgnoreCase))
                                            {
                                                // Convert.ToInt32 throws on a non-numeric value; the
                                                // catch below then ends the section, keeping the
                                                // keys read so far.
                                                sid = System.Convert.ToInt32(keyValuePair[1]);
                                            }
                                            else
                                            {
                                                if (keyValuePair[0].Equals("State", StringComparison.CurrentCultureIgnoreCase))
                                                {
                                                    // Any value other than Enabled, ignoring case,
                                                    // disables the section; without a State key it stays
                                                    // enabled.
                                                    st = string.Equals("Enabled", keyValuePair[1], StringComparison.CurrentCultureIgnoreCase);
                                                }
                                                else
                                                {
                                                    if (keyValuePair[0].Equals("ID", StringComparison.CurrentCultureIgnoreCase))
                                                    {
                                                        appId = keyValuePair[1];
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            line = reader.ReadLine();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.Message);
            }
            platformType = pt;
            targetPath = tp;
            boardName = bn;
            serviceId = sid;
            state = st;
            applicationId = appId;
        }

        /// <summary>
        /// Gets the service provider from the object factory and registers this instance under the
        /// GUID of the ISdfParser type. Returns false without registering when the provider is null
        /// or the GUID is empty.
        /// </summary>
        private bool RegisterService()
        {
            ISpServiceProvider spServiceProvider = ObjectFactory.CreateFromQualifiedName<ISpServiceProvider>(ObjectFactoryTypeNames.ServiceProvider);
            Guid companyIdGuid = typeof(ISdfParser).GUID;
            if (Guid.Empty != companyIdGuid && null != spServiceProvider)
            {
                spServiceProvider.RegisterService(this, companyIdGuid);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mirror of RegisterService: removes the entry under the same GUID key and returns false
        /// under the same conditions.
        /// </summary>
        private bool UnregisterService()
        {
            ISpServiceProvider spServiceProvider = ObjectFactory.CreateFromQualifiedName<ISpServiceProvider>(ObjectFactoryTypeNames.ServiceProvider);
            Guid companyIdGuid = typeof(ISdfParser).GUID;
            if (Guid.Empty != companyIdGuid && null != spServiceProvider)
            {
                spServiceProvider.UnregisterService(companyIdGuid);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Succeeds only when base creation succeeds and the feature manager offers the
        /// initialization events. The handlers subscribed here are removed again in Dispose.
        /// </summary>
        public override bool Create(object featureManager, object configuration)
        {
            if (false == base.Create(featureManager, configuration))
            {
                return false;
            }

            // The cast gives null when the feature manager does not offer the initialization
            // events, and Create then fails.
            var initEvents = FeatureManager as IPlatformManagementInitializationEvents;
            if (null != initEvents)
            {
                initEvents.StartingUp += this.initEvents_StartingUp;
                initEvents.ShuttingDown += this.initEvents_ShuttingDown;
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// int.Parse throws if the resource string is not a number.
        /// </summary>
        protected override int SubModuleNumber => int.Parse(Resources.IDS_SUBMODULENUMBER);

        /// <summary>
        /// The registration result is stored in the event arguments before the base handler runs.
        /// </summary>
        protected override void ConnectToOtherComponents(object sender, torneTec.InterfaceDefinitions.PlatformManagement.ComponentStateEventArgs e)
        {
            e.m_Result = RegisterService();
            base.ConnectToOtherComponents(sender, e);
        }

        /// <summary>
        /// The unregistration result is reported the same way, before the base handler runs.
        /// </summary>
        protected override void RemoveComponentConnections(object sender, torneTec.InterfaceDefinitions.PlatformManagement.ComponentStateEventArgs e)
        {
            e.m_Result = UnregisterService();
            base.RemoveComponentConnections(sender, e);
        }

        /// <summary>
        /// Registration also happens on the start-up event, separately from the component-state
        /// path; the return value is ignored here.
        /// </summary>
        internal void initEvents_StartingUp(object sender, EventArgs e)
        {
            RegisterService();
        }

        internal void initEvents_ShuttingDown(object sender, EventArgs e)
        {
            UnregisterService();
        }

        /// <summary>
        /// Returns -1 when the file is missing. A multiprocessor system gets a fixed code without
        /// any processor section being read. Otherwise only the first name listed under CYVANIX is
        /// read, and with no listed name the result stays -1.
        /// </summary>
        public int GetPlatformType(string sdfPath)
        {
            if (false == File.Exists(sdfPath))
            {
                return -1;
            }
            SystemStatus systemStatus = SystemStatus.SST_UNKNOWN;
            SystemType systemType = SystemType.UNKNOWN;
            string[] cyvanixSections = new string[0];
            VersionInformation versionInfo;
            string targetPath = "";
            ParseSystemSection(sdfPath, out systemStatus, out systemType, out cyvanixSections, out versionInfo, out targetPath);
            int platform = -1;
            string boardName = "";
            if (systemType != SystemType.MULTIPROCESSORSYSTEM)
            {
                foreach (string cyvanixSection in cyvanixSections)
                {
                    // The break limits the loop to the first section: with CYVANIX=RTP1 and
                    // CYVANIX=RTP2, only [RTP1] is parsed.
                    ParseCyvanixSection(sdfPath, cyvanixSection, out platform, out targetPath, out boardName);
                    break;
                }
            }
            else
            {
                platform = 18; //torneTec System
            }
            return platform;
        }

        /// <summary>
        /// Only the Status value of the system section is used; a missing file or section gives
        /// unknown.
        /// </summary>
        public SystemStatus GetSystemStatus(string sdfPath)
        {
            if (false == File.Exists(sdfPath))
            {
                return SystemStatus.SST_UNKNOWN;
            }
            SystemStatus systemStatus = SystemStatus.SST_UNKNOWN;
            SystemType systemType = SystemType.UNKNOWN;
            string[] cyvanixSections = new string[0];
            VersionInformation versionInfo;
            string targetPath;
            ParseSystemSection(sdfPath, out systemStatus, out systemType, out cyvanixSections, out versionInfo, out targetPath);
            return systemStatus;
        }

        public SystemType GetSystemType(string sdfPath)
        {
            if (false == File.Exists(sdfPath))
            {
                return SystemType.UNKNOWN;
            }
            SystemStatus systemStatus = SystemStatus.SST_UNKNOWN;
            SystemType systemType = SystemType.UNKNOWN;
            string[] cyvanixSections = new string[0];
            VersionInformation versionInfo;
            string targetPath;
            ParseSystemSection(sdfPath, out systemStatus, out systemType, out cyvanixSections, out versionInfo, out targetPath);
            return systemType;
        }

        /// <summary>
        /// Returns the target path of the first processor section of a non-multiprocessor system. A
        /// multiprocessor system, an empty CYVANIX list or an unsupported version returns the File
        /// value of the system section. For example, with Version=2.1, a system File=app.x and a
        /// first processor section without File, the system path is returned. With Version=2.0 the
        /// same file gives an empty string, because the fallback applies only to 2.1 and 2.2.
        /// </summary>
        public string GetTargetPath(string sdfPath)
        {
            if (false == File.Exists(sdfPath))
            {
                return "";
            }
            SystemStatus systemStatus = SystemStatus.SST_UNKNOWN;
            SystemType systemType = SystemType.UNKNOWN;
            string[] cyvanixSections = new string[0];
            VersionInformation versionInfo;
            string targetPath = "";
            ParseSystemSection(sdfPath, out systemStatus, out systemType, out cyvanixSections, out versionInfo, out targetPath);
            int platform = -1;
            string boardName = "";
            // Kept because ParseCyvanixSection overwrites targetPath.
            string systemTargetPath = targetPath;

            if (systemType != SystemType.MULTIPROCESSORSYSTEM)
            {   
                // SDF-File-Version should be 1 or 2.0 or 2.1 or 2.2
                // [System] section should not contain target path      "File = "
                // [<cyvanix>] section should contain target path        "File = "

                if (ValidSdfFileVerison(versionInfo, false, null)) 
                {
                    foreach (string cyvanixSection in cyvanixSections)
                    {           
                        ParseCyvanixSection(sdfPath, cyvanixSection, out platform, out targetPath, out boardName);

                        // True only for version 2.1 or 2.2 when the processor section has no File
                        // key.
                        if (ValidSdfFileVerison(versionInfo, bCheckWithPath: true, targetPath))
                        {
                            targetPath = systemTargetPath;
                            break;
                        }
                        // Both branches leave the loop, so only the first listed section is
                        // considered.
                        break;
                    }
                }
                else
                {
                    // Submit is used here, while GetCyvanixInfo and ParseCompleteFile use
                    // SubmitAndForget for the same message.
                    MessageWrapper.Submit(new UnknownSDFFileVersion(versionInfo.Major.ToString(), versionInfo.Minor.ToString()));
                }
            }

            return targetPath;
        }

        /// <summary>
        /// Unlike the target-path queries, Parse checks no version and applies no fallback. The
        /// path is the first processor section's File value even when that is empty, and the system
        /// File value remains only when no processor name is listed. CyvanixInfos is left unset.
        /// </summary>
        public ISdfParseResult Parse(string sdfPath)
        {
            if (false == File.Exists(sdfPath))
            {
                return null;
            }
            SdfResult result = null;
            SystemStatus systemStatus = SystemStatus.SST_UNKNOWN;
            SystemType systemType = SystemType.UNKNOWN;
            string[] cyvanixSections = new string[0];
            VersionInformation versionInfo;
            string targetPath = "";
            ParseSystemSection(sdfPath, out systemStatus, out systemType, out cyvanixSections, out versionInfo, out targetPath);
            int platform = -1;
            string boardName = "";
            foreach (string cyvanixSection in cyvanixSections)
            {
                ParseCyvanixSection(sdfPath, cyvanixSection, out platform, out targetPath, out boardName);
                break;
            }
            result = new SdfResult(platform, sdfPath, targetPath, systemStatus, systemType, boardName);
            
            return result;
        }

        /// <summary>
        /// Returns the board name of the first listed processor section, or an empty string when
        /// the file, the list or the key is missing.
        /// </summary>
        public string GetBoardName(string sdfPath)
        {
            if (false == File.Exists(sdfPath))
            {
                return "";
            }
            SystemStatus systemStatus = SystemStatus.SST_UNKNOWN;
            SystemType systemType = SystemType.UNKNOWN;
            string[] cyvanixSections = new string[0];
            VersionInformation versionInfo;
            string targetPath = "";
            ParseSystemSection(sdfPath, out systemStatus, out systemType, out cyvanixSections, out versionInfo, out targetPath);
            int platform = -1;
            string boardName = "";
            foreach (string cyvanixSection in cyvanixSections)
            {
                ParseCyvanixSection(sdfPath, cyvanixSection, out platform, out targetPath, out boardName);
                break; //support only one CYVANIX section; (10.05.2017) otherwise we need "RTPx = <cyvanix name>" in the [System] section
            }

            return boardName;
        }

        /// <summary>
        /// Explicit ISdfParser2 member that forwards to the public single-argument GetTargetPath.
        /// </summary>
        string ISdfParser2.GetTargetPath(string sdfPath)
        {
            return GetTargetPath(sdfPath);
        }

        /// <summary>
        /// Returns the CYVANIX names from the system section in file order, duplicates included; a
        /// missing file gives an empty list.
        /// </summary>
        public IEnumerable<string> GetRTPs(string sdfPath)
        {
            List<string> rtps = new List<string>();
            if (false == File.Exists(sdfPath))
            {
                return rtps;
            }
            SystemStatus systemStatus = SystemStatus.SST_UNKNOWN;
            SystemType systemType = SystemType.UNKNOWN;
            string[] cyvanixSections = new string[0];
            VersionInformation versionInfo;
            string targetPath = "";
            ParseSystemSection(sdfPath, out systemStatus, out systemType, out cyvanixSections, out versionInfo, out targetPath);
            rtps.AddRange(cyvanixSections);       

            return rtps;
        }

        /// <summary>
        /// The cyvanix name is matched exactly and with case (ordinal), while the section header lookup
        /// ignores case. An unknown name gives an empty string.
        /// </summary>
        public string GetTargetPath(string sdfPath, string cyvanix)
        {
            if (false == File.Exists(sdfPath))
            {
                return "";
            }
            SystemStatus systemStatus = SystemStatus.SST_UNKNOWN;
            SystemType systemType = SystemType.UNKNOWN;
            string[] cyvanixSections = new string[0];
            VersionInformation versionInfo;
            string targetPath = "";
            ParseSystemSection(sdfPath, out systemStatus, out systemType, out cyvanixSections, out versionInfo, out targetPath);
            int platform = -1;
            string boardName = "";
            string systemTargetPath = targetPath;
            // An unsupported version also returns this empty string, after the message is
            // submitted. Unlike the single-argument overload, the system type is not checked.
            string retVal = string.Empty;

            // SDF-File-Version should be 1 or 2.0 or 2.1 or 2.2
            // [System] section should not contain target path      "File = "
            // [<cyvanix>] section should contain target path          "File = "
            if (ValidSdfFileVerison(versionInfo, false, null))
            {
                foreach (string cyvanixSection in cyvanixSections)
                {
                    // When the list holds duplicate names, the first match is used.
                    if(true == cyvanixSection.Equals(cyvanix))
                    {
                        ParseCyvanixSection(sdfPath, cyvanixSection, out platform, out targetPath, out boardName);

                        // As in the single-argument overload, the system path is used only for
                        // version 2.1 or 2.2 when the processor section has no File key.
                        if (ValidSdfFileVerison(versionInfo, true, targetPath))
                        {
                            targetPath = systemTargetPath;
                        }
                        retVal = targetPath;
                        break;
                    }
                }
            }
            else
            {
                MessageWrapper.Submit(new UnknownSDFFileVersion(versionInfo.Major.ToString(), versionInfo.Minor.ToString()));
            }
            return retVal;
        }

        /// <summary>
        /// Builds the details for the processor section whose name equals cyvanix exactly. Returns
        /// null when the file is missing, the version is unsupported or no listed name matches.
        /// Status and system type are read but not used.
        /// </summary>
        public ICyvanixInfo GetCyvanixInfo(string sdfPath, string cyvanix)
        {
            if (false == File.Exists(sdfPath))
            {
                return null;
            }
            SystemStatus systemStatus = SystemStatus.SST_UNKNOWN;
            SystemType systemType = SystemType.UNKNOWN;
            string[] cyvanixSections = new string[0];
            VersionInformation versionInfo;
            string systemTargetPath = "";
            // The system File value goes straight into systemTargetPath, because targetPath is
            // reused for the processor section.
            ParseSystemSection(sdfPath, out systemStatus, out systemType, out cyvanixSections, out versionInfo, out systemTargetPath);
            int platform = -1;
            string boardName = "";
            string targetPath = string.Empty;
            int serviceId = -1;
            bool state = true;
            string applicationId = string.Empty;
            CyvanixInfo cyvanixInfo = null;

            // SDF-File-Version should be 1 or 2.0 or 2.1 or 2.2
            // [System] section should not contain target path      "File = "
            // [<cyvanix>] section should contain target path          "File = "
            if (ValidSdfFileVerison(versionInfo, false, null))
            {
                foreach (string cyvanixSection in cyvanixSections)
                {
                    if (true == cyvanixSection.Equals(cyvanix))
                    {
                        ParseCyvanixSection(sdfPath, cyvanixSection, out platform, out targetPath, out boardName, out serviceId, out state, out applicationId);

                        // As above, the File key of the system section is used only for version
                        // 2.1 or 2.2 when the processor section has no File key.
                        if (ValidSdfFileVerison(versionInfo, true, targetPath))
                        {
                            targetPath = systemTargetPath;
                        }
                        // The stored name is the one taken from the CYVANIX list.
                        cyvanixInfo = new CyvanixInfo(cyvanixSection, platform, serviceId, boardName, targetPath, state, applicationId);
                        break;
                    }
                }
            }
            else
            {
                MessageWrapper.SubmitAndForget(new UnknownSDFFileVersion(versionInfo.Major.ToString(), versionInfo.Minor.ToString()));
            }
            return cyvanixInfo;
        }

        /// <summary>
        /// The result has platform -1 and an empty board at the top level; details for each
        /// processor are in CyvanixInfos. The top-level path comes from the system section.
        /// </summary>
        public ISdfParseResult2 ParseCompleteFile(string sdfPath)
        {
            if (false == File.Exists(sdfPath))
            {
                return null;
            }
            SdfResult result = null;
            SystemStatus systemStatus = SystemStatus.SST_UNKNOWN;
            SystemType systemType = SystemType.UNKNOWN;
            string[] cyvanixSections = new string[0];
            VersionInformation versionInfo;
            string targetPath = "";
            ParseSystemSection(sdfPath, out systemStatus, out systemType, out cyvanixSections, out versionInfo, out targetPath);
            int platform = -1;
            string boardName = "";
            int serviceId = -1;
            bool state = true;
            string applicationId = string.Empty;
            // Built before the loop, while targetPath still holds the system File value.
            result = new SdfResult(-1, sdfPath, targetPath, systemStatus, systemType, "");
            List<ICyvanixInfo> cyvanixInfoList = new List<ICyvanixInfo>();

            // Each listed section is parsed in order, duplicates included, and keeps its own File
            // value. No system-path fallback applies here, and a multiprocessor system gets no
            // fixed platform code.
            foreach (string cyvanixSection in cyvanixSections)
            {
                ParseCyvanixSection(sdfPath, cyvanixSection, out platform, out targetPath, out boardName, out serviceId, out state, out applicationId);

                // The version is the same for the whole file, so an unsupported version breaks out
                // at the first section and the list stays empty. With no listed sections, no
                // message is submitted.
                if (ValidSdfFileVerison(versionInfo, false, null))
                {
                    cyvanixInfoList.Add(new CyvanixInfo(cyvanixSection, platform, serviceId, boardName, targetPath, state, applicationId));
                }
                else
                {
                    MessageWrapper.SubmitAndForget(new UnknownSDFFileVersion(versionInfo.Major.ToString(), versionInfo.Minor.ToString()));
                    break;
                }
            }
            // The list is attached even when it is empty.
            result.CyvanixInfos = cyvanixInfoList;

            return result;
        }

        /// <summary>
        /// Performs two checks. Without a path, it accepts major version 1 with any minor, or 2.0,
        /// 2.1 and 2.2: 1.7 passes, while 2.3 and 3.0 fail. With bCheckWithPath, it returns true
        /// only for 2.1 or 2.2 when sTargetPath is null or empty, which callers use to switch to
        /// the system File value. The maintenance number is never examined.
        /// </summary>
        private bool ValidSdfFileVerison(VersionInformation versionInfo, bool bCheckWithPath, string sTargetPath)
        {
            bool bValidFile = false;
            if (true == bCheckWithPath)
            {
                if (((2 == versionInfo.Major) && (1 == versionInfo.Minor || 2 == versionInfo.Minor)) && (String.IsNullOrEmpty(sTargetPath)))
                {
                    bValidFile = true;
                }
            }
            else
            {
                if(((2 == versionInfo.Major) && (0 == versionInfo.Minor || 1 == versionInfo.Minor || 2 == versionInfo.Minor)) || (1 == versionInfo.Major))
                {
                    bValidFile = true;
                }
            }
            return bValidFile;
        }

        /// <summary>
        /// Unsubscribes the initialization events on the first explicit disposal only; base.Dispose
        /// is called in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (false == base.Disposed)
            {
                if (true == disposing)
                {
                    var initEvents = FeatureManager as IPlatformManagementInitializationEvents;
                    if (null != initEvents)
                    {
                        initEvents.StartingUp -= this.initEvents_StartingUp;
                        initEvents.ShuttingDown -= this.initEvents_ShuttingDown;
                    }
                }
            }
            base.Dispose(disposing);
        }
    }
}

using torneTec.SetupGen.Helpers.Arp;
using torneTec.SetupGen.Logging;

using System;
using System.Collections.Generic;
using System.IO;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;

namespace torneTec.SetupGen.MasterSetup.Base.Release
{
    /// <summary>
    /// Writes and removes the uninstall-list (ARP) entry for the release medium; both methods log
    /// failures and return false instead of throwing.
    /// </summary>
    public static class ReleaseArp
    {
        /// <summary>
        /// Adds ARP Information for the Release Media for which
        /// the torneTec Media was built.
        /// </summary>
        /// <remarks>
        /// The dSPACEDVDId Value shows which Actual/Beta/Alpha Media 
        /// the ARP Entry is affiliated with.
        /// Possibly there could exist multiple entries with same dSPACEDVDId
        /// In that case do not confuse and wrongly compare dSPACEDVDId alone
        /// but look for the CurrentSetupVersion Entry as well.
        /// If both CurrentSetupVersion && dSPACEDVDId are identical, just
        /// replace the registry entry.
        /// </remarks>
        public static bool CreateReleaseDvdArp(IDsInstallSession session)
        {
            // Any exception while reading the session or writing the registry turns this to false;
            // the caller never sees the exception.
            bool success = true;

            Logger.Instance.LogTraceMessage("Creating ARP Entry for this Release DVD");
            try
            {
                
                // Keys become value names under the ARP key; the entry is only written once all
                // values are collected, so a failure part way writes nothing.
                IDictionary<string, string> arpInformation = new Dictionary<string, string>();

                // DvdId: 
                // "Pilot" or "080710071537"
                arpInformation["dSPACEDVDId"] = session.DsReleaseDvd.DsReleaseDvDConfig.DvdId;

                // ReleaseVersion:
                // "GRP 2009-C SP1 x64"  
                arpInformation["ReleaseVersion"] = session.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' ');

               // torneTecCreated:
                // 2008-07-10-15:35:10
                arpInformation["torneTecCreated"] = session.ExecutionTime;

                // Set MSI ARP Entries:
                arpInformation["DisplayName"] = session.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' '); 
                // The same executable path is used as icon, uninstall command and, for several
                // product sets, modify command.
                string masterSetupExeFile = Path.Combine(session.MasterSetupTargetDir, "torneTec.MasterSetup.exe");

                arpInformation["DisplayIcon"] = masterSetupExeFile;
                // The x64 global target directory is recorded as install location regardless of
                // any other target directory.
                arpInformation["InstallLocation"] = session.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64;
                arpInformation["UninstallString"] = masterSetupExeFile;
                arpInformation["MainProductVersion"] = session.DsReleaseDvd.DsReleaseDvDConfig.DVDARPName.Replace('\n', ' ');

                // What were we? A torneTec DVD? Not really! Show product information!
                arpInformation["DisplayVersion"] =  session.DsReleaseDvd.DsReleaseDvDConfig.DVDVersion;
                arpInformation["Publisher"] = "torneTec GmbH";
                arpInformation["Contact"] = "Technical Support (support@setupvendor.example)";
                arpInformation["UrlInfoAbout"] = "https://www.setupvendor.example/go/support";
                arpInformation["UrlUpdateInfo"] = "https://www.setupvendor.example/go/patches";
                arpInformation["Comments"] = "Before contacting torneTec support you should follow the help / support link for further advice.";
                arpInformation["HELPTELEPHONE"] = "+00-0000-0000-000"; //IGNORE_SPELLING
                arpInformation["HelpLink"] = "https://www.setupvendor.example/go/support"; 
                if( session.DsReleaseDvd.DsReleaseDvDConfig.UpdateSetup )
                {
                    arpInformation["UpdateSetup"] = "1";
                }

                // Modify is offered only when more than one product set exists; with a single set
                // there is nothing to change.
                if (session.DsReleaseDvd.DsReleaseDvDConfig.DsSelection.DsProductSetDefinitions.Count > 1)
                {
                    arpInformation["ModifyPath"] = masterSetupExeFile;
                }
               
                // special SetupLock value
                if (!String.IsNullOrWhiteSpace(session.DsReleaseDvd.DsReleaseDvDConfig.SetupLock))
                {
                    // Blank or whitespace-only values are left out, so no empty SetupLock value is
                    // written.
                    arpInformation["SetupLock"] = session.DsReleaseDvd.DsReleaseDvDConfig.SetupLock;
                }
                
                // Create the ARP Entry for this release DVD
                ArpEntry releaseArpEntry = new ArpEntry(session.DsReleaseDvd.DsReleaseDvDConfig.DvdId, arpInformation);
                // The key is named after DvdId, so a second write for the same medium replaces the
                // existing entry rather than adding one.
                releaseArpEntry.WriteArpEntryToRegistry();
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Could not create ARP entry for this Release DVD. Reason: {0}", ex.Message);
                success = false;
            }

            return success;
        }

        public static bool RemoveReleaseDvdArp(string arpKeyName)
        {
            bool success = true;
            // Rejected before touching the registry, so an empty name can never address the parent
            // uninstall key.
            if (String.IsNullOrEmpty(arpKeyName))
            {
                Logger.Instance.LogErrorMessage("Invalif parameter, arpKeyName must not be null or empty!");
                return false;
            }

            try
            {
                // Only the key name is needed here; removal failures are logged and reported as
                // false.
                ArpEntry arpEntry = new ArpEntry(arpKeyName);
                arpEntry.RemoveArpEntryFromRegistry();
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("{0}", ex.Message);
                success = false;
            }

            return success;
        }
    }
}

/*
 * Creates an All Users Start Menu shortcut that runs the installed bootstrapper with --modify and
 * the main product code. Only SystemDesk and ControlDesk get a shortcut. The other three accepted
 * names pass the checks and then return without creating anything.
 */
using System;
using System.IO;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    public static class ShortcutFunctions
    {
        /// <summary>
        /// These are the accepted values for uniqueName; any other value is logged as an error and
        /// ignored.
        /// </summary>
        internal const string UniqueNameSystemDesk = "SystemDesk";
        internal const string UniqueNameControlDesk = "ControlDeskNG";
        internal const string UniqueNameTargetLink = "TargetLink";
        internal const string UniqueNameTargetLinkBS = "TargetLinkBS";
        internal const string UniqueNameModelCompare = "ModelCompare";

 
        /// <summary>
        /// A null uniqueName throws at the first Equals. The bootstrapper check runs for every
        /// accepted name, so a missing bootstrapper.exe throws InvalidOperationException even for
        /// names that would create no link.
        /// </summary>
        public static void CreateMaintenanceSetupSC(string uniqueName, string version)
        {
            if (!uniqueName.Equals(UniqueNameSystemDesk)
                && !uniqueName.Equals(UniqueNameControlDesk)
                && !uniqueName.Equals(UniqueNameTargetLinkBS)
                && !uniqueName.Equals(UniqueNameTargetLink)
                && !uniqueName.Equals(UniqueNameModelCompare))
            {
                Logger.Instance.LogErrorMessage("Unique name does not match any well known unique name.");
                return;
            }

            string bstrpPath = Filesystem.EndWithPathSeperator(PropertyStore.GlobalProperties.GetProperty("InstalledBootstrapperPath"));
            // setupExe is the returned path followed directly by bootstrapper.exe.
            string setupExe = bstrpPath + "bootstrapper.exe";
            if (!new FileInfo(setupExe).Exists)
            {
                throw new InvalidOperationException(string.Format("Cannot find file \"{0}\"", setupExe));
            }

            string name = null;
            string linkName = null;
            bool createLink = false;

            // Necessary for SystemDesk because of a wrong version number format. Link name is the same as link name created by msi.
            // So its only an overwrite.
            if (uniqueName.Equals(UniqueNameSystemDesk))
            {
                createLink = true;
                name = "torneTec SystemDesk " + version + " Maintenance Setup";
                // The trailing space in linkName separates it from the version when the two are
                // joined below.
                linkName = "torneTec SystemDesk ";
            }
            else if (uniqueName.Equals(UniqueNameControlDesk))
            {
                createLink = true;
                name = "torneTec ControlDesk " + version + " Maintenance Setup";
                linkName = "torneTec ControlDesk ";
            }

            if (createLink)
            {
                var link = new ShellLink
                {
                    Target = bstrpPath + "bootstrapper.exe",
                    Description = name,
                };
                string mpc = PropertyStore.GlobalProperties.GetProperty("MAINPRODUCTCODE");

                // The product code is passed unchanged, including any braces it holds.
                link.Arguments = "--modify " + mpc;
 
                // Example: ControlDesk version "7.1" gives <AllUsersPrograms>\torneTec ControlDesk
                // 7.1\torneTec ControlDesk 7.1 Maintenance Setup.
                string shortcutDir = Path.Combine(ShortcutHelpers.GetAllUsersProgramFolder(), linkName + version, linkName + version + " Maintenance Setup");
                link.Save(shortcutDir);
            }
        }
    }
}

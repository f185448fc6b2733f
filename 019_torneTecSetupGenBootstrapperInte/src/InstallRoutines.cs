/*
 * Declares the delegate signature for install routines: a GlobalResourceInfo, a base directory and
 * a string-to-string dictionary of global resources to install.
 */
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
    internal delegate void InstallRoutineFunction(GlobalResourceInfo self, string baseDir, Dictionary<string, string> globalResourceInstallList);

}

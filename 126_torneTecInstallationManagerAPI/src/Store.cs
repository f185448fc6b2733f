using System;
using System.Diagnostics;
using System.IO;

using Microsoft.Win32;

namespace torneTec.InstallationManager.API
{
    /// <summary>
    /// Where the manager keeps its state: one registry key per installation set under
    /// HKLM\Software\torneTec\InstallationInformation\InstallationInstances\&lt;GUID&gt; (values
    /// InstallationRoot, IsActive, TypeName, Version, MatlabIntegrations, SupportedMatlabReleases),
    /// and MATLAB as MathWorks registers it (HKLM\SOFTWARE\MathWorks\MATLAB\&lt;version&gt;, MATLABROOT).
    /// </summary>
    internal static class Store
    {
        internal const string InstancesKey = @"Software\torneTec\InstallationInformation\InstallationInstances";
        internal const string MatlabKey = @"SOFTWARE\MathWorks\MATLAB";

        /// <summary>
        /// Changes are refused while the manager application runs, unless access is forced.
        /// </summary>
        internal static void CheckAccess()
        {
            if (!Internal.ApiAccess.Forced && Process.GetProcessesByName("torneTec.InstallationManager").Length > 0)
            {
                throw new InvalidOperationException("The installation manager is running; changes need forced access.");
            }
        }

        internal static string TrimRoot(string path)
        {
            return (path ?? string.Empty).TrimEnd('\\', '/');
        }

        internal static bool SamePath(string a, string b)
        {
            return string.Equals(TrimRoot(a), TrimRoot(b), StringComparison.OrdinalIgnoreCase);
        }
    }
}

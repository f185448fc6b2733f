/*
 * Contract that returns the installed version string for an MSI product code.
 */
using System;

namespace torneTec.SetupGen.MasterSetup.Helper.MsiHelper
{
    public interface IInternalMsiHelper
    {
        string GetInstalledProductVersion(Guid msiProductCode);
    }
}

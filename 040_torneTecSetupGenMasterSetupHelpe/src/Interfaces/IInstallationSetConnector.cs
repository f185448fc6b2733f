/*
 * Contract for checking whether a main product code belongs to the active installation set, with
 * log text and assembly resolving.
 */
using torneTec.SetupGen.MasterSetup.Helper.Registry;
using System;

namespace torneTec.SetupGen.MasterSetup.Helper.Interfaces
{
    public interface IInstallationSetConnector
    {
        bool IsInActiveInstallationSet(Guid mainProductCode);

        string LogMessage { get; set; }

        void ResolveAssemblies();
    }
}

using torneTec.SetupGen.MasterSetup.Core.Interfaces;
using torneTec.SetupGen.MasterSetup.Core.Validation;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    public enum BsInstallActionEnum
    {
        Install,
        Modify,
        Repair,
        Uninstall,
        /// <summary>
        /// Untouched is the initial state before any action is chosen.
        /// </summary>
        Untouched, //initial state
        // Members the master setup session (037) and the dialog configuration (039) use.
        Analyze,
        InitialInstall,
        NewInstall,
        None,
        Reference,
        Unknown
    }
}

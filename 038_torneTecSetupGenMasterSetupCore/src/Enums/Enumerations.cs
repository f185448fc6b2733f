namespace torneTec.SetupGen.MasterSetup.Core.Enums
{
    /// <summary>
    /// Installer-wide modes; Complete, Configure, Restart, Support and Update exist beyond the four
    /// user actions.
    /// </summary>
    public enum InstallModeEnum
    {
        Install,
        Modify,
        Repair,
        Uninstall,
        Complete,
        Configure,
        Maintenance,
        Restart,
        Support,
        Update
    }

    /// <summary>
    /// Outcome of a run; the two cancel values separate a user cancel from an error.
    /// </summary>
    public enum InstallStateEnum
    {
        Install,
        Modify,
        Repair,
        Uninstall,
        CancelledUser,
        CancelledError,
        Undefined,
        Restart,
        // Members the master setup session (037) and the dialog configuration (039) use.
        Abort,
        AbortRestart,
        Aborted,
        Analyze,
        Cancel,
        Canceled,
        CanceledError,
        CanceledUser,
        CheckExtract,
        Failed,
        InstallationStateInit,
        Installed,
        Maintenance,
        Unknown,
        Upgrade,
        // The start-up names a session without a saved installation (the first run) by the one,
        // MasterSetupMain by the other.
        Invalid = InstallationStateInit
    }

    /// <summary>
    /// Serves as default value when UI binding and used to differentiate certain actions depending on Installation / Modify / Repair / Deinstall 
    /// </summary>
    public enum InstallationActionStateEnum
    {
        /// <summary>
        /// NoAction can still be changed later by the system check, so it is not a final choice.
        /// </summary>
        NoAction, //To be used in manual install selection dialog when user clicks explicitly "No" -  and can be later changed by systemcheck if needed..
        Install, //On subsequent installs: product shall be installed (depending on available transformed MPCS)
        IsInstalled, //On subsequent installs: product already installed so user can modify installation
        DependentInstall, //When a dependency is set, we can start installation but not configure installation in UI initially
        Deinstall, //Shall be uninstalled: e.g. user selected repair mode for this UiProduct
        Repair, //Shall be repaired
        Disabled, //To be used in <ManualInstallProductsDialog> to show that user cannot modify this situation
        DisabledSelected, //Used in CP Xtools and Universal installer 
        Update, //Used in CP when an install is already there and a Product wants to update
        // Members the master setup session (037) and the dialog configuration (039) use.
        Add,
        InstallAndSelect,
        InstallDependency,
        InstalledNoAction,
        KeepInstalled,
        Modify,
        ModifyAction,
        NoChange,
        Postpone,
        PreviousAbort,
        Reinstall,
        RemainInstalled,
        Remove,
        StatusQuo
    }

    /// <summary>
    /// Used in e.g &lt;ManualInstallProductsDialog&gt; where potential a multi user selection (multiple products) can be selected
    /// </summary>
    public enum SelectionStateEnum
    {
        /// <summary>
        /// Combines the install state with the current selection for dialogs where several products
        /// can be chosen at once.
        /// </summary>
        NotInstalledAndNotSelected,
        NotInstalledAndSelected,
        InstalledAndSelected,
        InstalledAndNotSelected,
        // Members the master setup session (037) and the dialog configuration (039) use.
        AutoSelected,
        Closed,
        Deselected,
        Install,
        IsInstalled,
        IsSelected,
        IsUnselected,
        Locked,
        Open,
        SelectedReadOnly,
        Update,
        // The session's names for a product set chosen for installation and for one installed
        // and not chosen again (after the install), as the selection page sets them.
        AvalilableSelected = NotInstalledAndSelected,
        AvailableDeselected = InstalledAndNotSelected
    }
}

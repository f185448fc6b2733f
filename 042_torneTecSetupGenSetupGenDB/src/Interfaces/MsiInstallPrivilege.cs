namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// Privileges the MSI package asks for (InstallPrivileges of the package).
    /// </summary>
    public enum MsiInstallPrivilege
    {
        elevated,
        limited
    }
}

namespace torneTec.SystemDesk.Components
{
    /// <summary>
    /// The licensed features of the modelling tool; the name of a value is the feature asked of the licence server.
    /// </summary>
    public enum LicenseType
    {
        Complete,
        ExpertE2ELicense,
        Gateway,
        Gateway12,
        ECUC,
        Target,
        SystemDeskServer,
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Major.Minor.Build.Revision of a tool or implementation version, as the General pages show it (the dialog
    /// foundation's version control; VersionDataChanged reports each change by the user).
    /// </summary>
    public class VersionControl : torneTec.SystemDesk.DialogFoundation.ComplexControls.VersionControl
    {
    }
}

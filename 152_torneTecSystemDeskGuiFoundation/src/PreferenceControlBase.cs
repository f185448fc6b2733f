// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.
namespace torneTec.SystemDesk.GuiFoundation
{
    /// <summary>A WPF page of the host's preference dialog (see the preference manager's page base).</summary>
    public class PreferenceControlBase : torneTec.SystemDesk.Components.PreferenceManager.ExportedTypes.PreferenceControlBase
    {
    }
}

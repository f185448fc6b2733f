// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.
namespace torneTec.SystemDesk.GuiFoundation.Controls.BamfControl
{
    /// <summary>The BSW plug-in manager as the build-action-manifest controls reach it: its folders.</summary>
    public interface IBswPluginManagerWrapper
    {
        string BswDefinitionFolder { get; }

        string BswPluginFolder { get; }
    }
}

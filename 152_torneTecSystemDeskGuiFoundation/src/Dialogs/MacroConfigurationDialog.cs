// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.
namespace torneTec.SystemDesk.GuiFoundation.Dialogs.MacroConfigurationDialog
{
    /// <summary>The dialog that picks a file and writes its path with macros (installation or working directory).</summary>
    public interface IMacroConfigurationDialogViewModel
    {
        /// <summary>The picked file, its path with macros.</summary>
        string Filename { get; set; }
    }
}

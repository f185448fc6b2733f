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

namespace torneTec.SystemDesk.GuiFoundation.Dialogs.MacroConfigurationDialog
{
    using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs;
    using torneTec.SystemDesk.GuiFoundation.Helper.Dialogs.PersistentFile;

    /// <summary>The macro configuration dialog's view model: the file dialog it opens and the picked file.</summary>
    public class MacroConfigurationDialogViewModel : IMacroConfigurationDialogViewModel
    {
        public MacroConfigurationDialogViewModel(PersistentFileDialogCategories category, OpenFileDialogConfiguration fileDialogConfiguration, string title)
        {
            Category = category;
            FileDialogConfiguration = fileDialogConfiguration;
            Title = title;
            Filename = fileDialogConfiguration?.DefaultFileName;
        }

        public PersistentFileDialogCategories Category { get; }

        public OpenFileDialogConfiguration FileDialogConfiguration { get; }

        public string Title { get; }

        public string Filename { get; set; }
    }

    /// <summary>The macro configuration dialog as the preference manager hands it out.</summary>
    public static class MacroConfigurationDialogExtensions
    {
        public static IMacroConfigurationDialogViewModel GetMacroConfigurationDialog(this torneTec.SystemDesk.Components.PreferenceManager.ExportedTypes.IPreferenceManager preferenceManager,
            PersistentFileDialogCategories category, OpenFileDialogConfiguration fileDialogConfiguration, string title)
        {
            return new MacroConfigurationDialogViewModel(category, fileDialogConfiguration, title);
        }
    }
}

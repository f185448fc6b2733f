using System.Windows.Forms;

namespace torneTec.SystemDesk.Components
{
    /// <summary>The host's GUI services (port contract "IGuiServices"): main window and status bar.</summary>
    public interface IBarKeeper
    {
        Form ApplicationWindow { get; }

        IStatusbar Statusbar { get; }
    }

    /// <summary>The host's status bar.</summary>
    public interface IStatusbar
    {
        string Text { get; set; }

        IStatusBarItems StatusBarItems { get; }
    }

    /// <summary>The items shown in the host's status bar.</summary>
    public interface IStatusBarItems
    {
        IProgressBar CreateOrGetProgressBar(string name, int width, int maximum, ProgressBarTextMode textMode);
    }

    public enum ProgressBarTextMode
    {
        None,
        Percent,
        Value
    }

    /// <summary>A progress bar in the host's status bar.</summary>
    public interface IProgressBar
    {
        int Minimum { get; set; }

        int Maximum { get; set; }

        int StepSize { get; set; }

        int ProgressValue { get; set; }
    }

    /// <summary>The host's preference manager (port contract "IBasicServices").</summary>
    public interface IPreference
    {
        /// <summary>The pages of the preference dialog.</summary>
        IPreferenceTreeNodeList TreeNodeList { get; }

        /// <summary>Set by a page when its settings changed and not yet applied.</summary>
        bool PreferencesModified { get; set; }
    }

    /// <summary>The page nodes of the preference dialog.</summary>
    public interface IPreferenceTreeNodeList
    {
        IPreferenceTreeNode CreateTreeNode(string name, string description, ConfigurationBaseControl control);

        void Add(IPreferenceTreeNode node);
    }

    /// <summary>One page of the preference dialog.</summary>
    public interface IPreferenceTreeNode
    {
        string Name { get; }

        string Description { get; }

        ConfigurationBaseControl Control { get; }
    }
}

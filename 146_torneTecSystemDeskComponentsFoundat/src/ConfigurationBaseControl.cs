using System.Windows.Forms;

namespace torneTec.SystemDesk.Components
{
    /// <summary>
    /// Base of a preference page that a component hands to the host's preference dialog. The
    /// dialog shows Title, calls Initialize when the page is shown, Apply/Ok/Cancel from its
    /// buttons, asks CanClose before closing and calls Help when the (enabled) help button is
    /// pressed.
    /// </summary>
    public class ConfigurationBaseControl : UserControl
    {
        public ConfigurationBaseControl()
            : this(string.Empty)
        {
        }

        public ConfigurationBaseControl(string title)
        {
            Title = title;
        }

        public string Title { get; set; }

        public bool HelpButtonEnabled { get; set; }

        public virtual void Initialize()
        {
        }

        public virtual void Apply()
        {
        }

        public virtual void Ok()
        {
        }

        public virtual void Cancel()
        {
        }

        public virtual bool CanClose()
        {
            return true;
        }

        public virtual void Help()
        {
        }
    }
}

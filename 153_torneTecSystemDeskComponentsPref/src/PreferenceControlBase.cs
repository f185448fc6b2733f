using System.Windows.Controls;

namespace torneTec.SystemDesk.Components.PreferenceManager.ExportedTypes
{
    /// <summary>
    /// Base of a WPF page of the host's preference dialog. The dialog calls Initialize when the page is shown,
    /// asks CanApply before Apply, Apply/Ok/Cancel from its buttons, CanClose before closing and Help from the
    /// help button.
    /// </summary>
    public class PreferenceControlBase : UserControl
    {
        public virtual void Initialize()
        {
        }

        public virtual bool CanApply()
        {
            return true;
        }

        public virtual void Apply()
        {
        }

        public virtual bool CanClose()
        {
            return true;
        }

        public virtual void Ok()
        {
        }

        public virtual void Cancel()
        {
        }

        public virtual void Help()
        {
        }
    }
}

using System;
using System.Windows;
using System.Windows.Interop;

namespace torneTec.PlatformManagement.WizardPagesLib
{
    /// <summary>
    /// The window of a wizard: its data context (the wizard's view model) gives the panes, one of
    /// which is active. It is also a Windows Forms owner for the dialogs it opens.
    /// </summary>
    public class WizardWindow : Window, System.Windows.Forms.IWin32Window
    {
        public WizardWindow()
        {
            Title = "Wizard";
            Width = 640;
            Height = 480;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

        /// <summary>The index of the pane shown.</summary>
        public int ActivePane { get; private set; }

        /// <summary>Shows the pane with the index.</summary>
        public void SetActivePane(int index)
        {
            ActivePane = index;
        }

        IntPtr System.Windows.Forms.IWin32Window.Handle => new WindowInteropHelper(this).Handle;
    }
}

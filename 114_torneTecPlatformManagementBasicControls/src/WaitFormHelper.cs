using System;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.PlatformManagement.BasicControls
{
    /// <summary>
    /// A "please wait" window with a caption at a screen position, shown only when the wait lasts
    /// longer than a delay; disposing it closes it (or keeps it from appearing).
    /// </summary>
    public sealed class WaitFormHelper : IDisposable
    {
        private readonly IWin32Window owner;
        private readonly Form form;
        private Timer delayTimer;

        public WaitFormHelper(IWin32Window owner, Point location, string caption)
        {
            this.owner = owner;
            form = new Form
            {
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.Manual,
                Location = location,
                ClientSize = new Size(240, 40),
                ShowInTaskbar = false,
                ControlBox = false,
                UseWaitCursor = true,
            };
            form.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        /// <summary>Whether the window is shown.</summary>
        public bool Visible => form.Visible;

        /// <summary>Shows the window after <paramref name="delayTime"/> milliseconds (at once for 0 or less).</summary>
        public void ShowWaitForm(int delayTime)
        {
            if (delayTime <= 0)
            {
                Show();
                return;
            }

            delayTimer = new Timer { Interval = delayTime };
            delayTimer.Tick += (sender, e) =>
            {
                delayTimer.Stop();
                Show();
            };
            delayTimer.Start();
        }

        public void Dispose()
        {
            delayTimer?.Dispose();
            delayTimer = null;
            form.Dispose();
        }

        private void Show()
        {
            if (owner != null)
            {
                form.Show(owner);
            }
            else
            {
                form.Show();
            }

            form.Refresh();
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace torneTec.PlatformManagement.BasicControls.Forms
{
    /// <summary>
    /// A small window showing the progress of a platform management activity: a description and
    /// a bar from 0 to 100.
    /// </summary>
    public class ProgressForm : Form
    {
        public ProgressForm()
        {
            Text = "Platform Management";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ControlBox = false;
            ClientSize = new Size(360, 70);
            MainProgress = new ProgressDisplay { Dock = DockStyle.Fill };
            Controls.Add(MainProgress);
        }

        /// <summary>The progress of the main activity.</summary>
        public ProgressDisplay MainProgress { get; }
    }

    /// <summary>A description above a progress bar.</summary>
    public class ProgressDisplay : UserControl
    {
        private readonly Label description = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top, Minimum = 0, Maximum = 100 };

        public ProgressDisplay()
        {
            Controls.Add(bar);
            Controls.Add(description);
        }

        public string Description
        {
            get { return description.Text; }
            set { description.Text = value; }
        }

        /// <summary>The progress in percent; values beyond 0..100 are held at the bounds.</summary>
        public int Value
        {
            get { return bar.Value; }
            set { bar.Value = value < bar.Minimum ? bar.Minimum : value > bar.Maximum ? bar.Maximum : value; }
        }
    }
}

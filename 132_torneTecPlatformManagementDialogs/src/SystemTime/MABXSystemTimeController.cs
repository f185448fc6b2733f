using System;
using System.Windows.Forms;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.Dialogs.SystemTime
{
    /// <summary>
    /// Controls the MicroAutoBox system time dialog: shows the platform's and the host's time and
    /// sets the platform's real-time clock to the host's time (as UTC) when the user asks for it.
    /// </summary>
    public class MABXSystemTimeController : IMABXSystemTimeController
    {
        private readonly IClibPlatformAccess platformAccess;

        public MABXSystemTimeController(IFeatureManager featureManager, IClibPlatformAccess platformAccess)
        {
            FeatureManager = featureManager;
            this.platformAccess = platformAccess;
        }

        public IFeatureManager FeatureManager { get; }

        /// <summary>The platform's time as read when the dialog opened or last set.</summary>
        public DateTime PlatformTime { get; private set; }

        /// <summary>Sets the platform's clock to the host's time and reads it back.</summary>
        public void SynchronizeWithHost()
        {
            platformAccess.SetSystemTime(DateTime.UtcNow);
            PlatformTime = platformAccess.GetSystemTime();
        }

        public void ShowDialog()
        {
            PlatformTime = platformAccess.GetSystemTime();
            using (var dialog = new Form { Text = "System Time - " + platformAccess.PlatformName, Width = 360, Height = 160 })
            {
                var time = new Label { Dock = DockStyle.Top, Height = 40 };
                Action show = () => time.Text = string.Format("Platform: {0:u}\nHost: {1:u}", PlatformTime, DateTime.UtcNow);
                var set = new Button { Text = "Set to host time", Dock = DockStyle.Bottom };
                set.Click += (s, e) => { SynchronizeWithHost(); show(); };
                var close = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                dialog.Controls.AddRange(new Control[] { time, set, close });
                show();
                dialog.ShowDialog();
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.Dialogs.FlightRecorder
{
    /// <summary>
    /// The USB flight recorder dialog's logic: the files recorded on the platform's USB flight
    /// recorder, uploading them into a host folder and deleting them from the recorder.
    /// </summary>
    public class FlightRecorderViewModel
    {
        private readonly IUsbFlightRecorder recorder;

        public FlightRecorderViewModel(string platformName, IUsbFlightRecorder recorder)
        {
            PlatformName = platformName;
            this.recorder = recorder;
            Refresh();
        }

        public string PlatformName { get; }

        public List<string> Files { get; private set; }

        /// <summary>The host folder files are uploaded into.</summary>
        public string Destination { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        /// <summary>Uploads the files into the destination folder (created when missing); gives the paths written.</summary>
        public IList<string> Upload(IEnumerable<string> files)
        {
            Directory.CreateDirectory(Destination);
            var written = new List<string>();
            foreach (var file in files.Where(Files.Contains))
            {
                recorder.UploadFile(file, Destination);
                written.Add(Path.Combine(Destination, file));
            }

            return written;
        }

        public void Delete(IEnumerable<string> files)
        {
            foreach (var file in files.Where(Files.Contains).ToList())
            {
                recorder.DeleteFile(file);
            }

            Refresh();
        }

        public void Refresh()
        {
            Files = recorder.GetRecordedFiles().ToList();
        }
    }

    /// <summary>
    /// Controls the USB flight recorder dialog of a platform: shows it when the platform has a USB
    /// flight recorder, else tells the user that it has none.
    /// </summary>
    public class FlightRecorderController : IFlightRecorderController
    {
        private readonly IPlatformObject platform;
        private FlightRecorderDialog dialog;

        public FlightRecorderController(IPlatformObject platform, IFeatureManager featureManager, object source)
        {
            this.platform = platform;
            FeatureManager = featureManager;
            Source = source;
        }

        public IFeatureManager FeatureManager { get; }

        /// <summary>The object the dialog was opened from (null for the context menu).</summary>
        public object Source { get; }

        public void ShowDialog()
        {
            var recorder = platform as IUsbFlightRecorder ?? platform?.PoInternalInterfaces as IUsbFlightRecorder;
            if (recorder == null)
            {
                MessageBox.Show(string.Format("The platform '{0}' has no USB flight recorder.", platform?.PoName), "USB Flight Recorder");
                return;
            }

            dialog = new FlightRecorderDialog(new FlightRecorderViewModel(platform.PoName, recorder));
            dialog.ShowDialog();
        }

        public void Dispose()
        {
            dialog?.Dispose();
            dialog = null;
        }
    }

    /// <summary>The USB flight recorder dialog's window: the recorded files, the destination folder, Upload, Delete and Close.</summary>
    public class FlightRecorderDialog : Form
    {
        private readonly ListBox files = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended };
        private readonly TextBox destination = new TextBox { Width = 300 };

        public FlightRecorderDialog(FlightRecorderViewModel model)
        {
            Model = model;
            Text = "USB Flight Recorder - " + model.PlatformName;
            Width = 480;
            Height = 360;
            destination.Text = model.Destination;
            destination.TextChanged += (s, e) => Model.Destination = destination.Text;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var upload = new Button { Text = "Upload" };
            upload.Click += (s, e) => Model.Upload(files.SelectedItems.Cast<string>().ToList());
            var delete = new Button { Text = "Delete" };
            delete.Click += (s, e) => { Model.Delete(files.SelectedItems.Cast<string>().ToList()); Fill(); };
            var close = new Button { Text = "Close", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { destination, upload, delete, close });
            Controls.Add(files);
            Controls.Add(buttons);
            Fill();
        }

        public FlightRecorderViewModel Model { get; }

        private void Fill()
        {
            files.Items.Clear();
            files.Items.AddRange(Model.Files.Cast<object>().ToArray());
        }
    }
}

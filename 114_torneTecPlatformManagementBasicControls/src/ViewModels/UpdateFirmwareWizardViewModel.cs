using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware;
using torneTec.PlatformManagement.WizardPagesLib;

namespace torneTec.PlatformManagement.BasicControls.ViewModels
{
    /// <summary>The archive pane of the firmware update wizard: an installed archive or an archive file.</summary>
    public class ArchiveSelectionViewModel
    {
        public ObservableCollection<ArchiveVersionItem> ArchiveVersions { get; } = new ObservableCollection<ArchiveVersionItem>();

        /// <summary>The archives by release, as the selector groups them.</summary>
        public IList<IGrouping<string, ArchiveVersionItem>> ArchiveGroups { get; private set; } = new List<IGrouping<string, ArchiveVersionItem>>();

        public bool IsArchiveSelectionAllowed { get; set; }

        /// <summary>An installed archive is chosen (else an archive file).</summary>
        public bool IsInstallationSelected { get; set; }

        public ArchiveVersionItem SelectedArchiveVersion { get; set; }

        public ArchiveVersionItem RecommendedArchiveVersion { get; set; }

        public string SelectedArchiveFile { get; set; }

        /// <summary>Asked before the user leaves the recommended archive; false stops.</summary>
        public Func<string, bool> WarnUserFunctor { get; set; }

        /// <summary>Groups the archives by release for the selector.</summary>
        public void Group()
        {
            ArchiveGroups = ArchiveVersions.OrderBy(a => a.Release).ThenBy(a => a.Version).GroupBy(a => a.Release).ToList();
        }
    }

    /// <summary>The component pane of the firmware update wizard: the firmware tree control and its model.</summary>
    public class ComponentSelectionViewModel
    {
        public ComponentSelectionViewModel()
        {
            UpdateFirmwareControlModel = new UpdateFirmwareControlViewModel(UpdateControl);
        }

        public UpdateFirmwareControl UpdateControl { get; } = new UpdateFirmwareControl();

        public UpdateFirmwareControlViewModel UpdateFirmwareControlModel { get; }
    }

    /// <summary>
    /// The firmware update wizard (archive pane, component pane, progress pane) as its window
    /// binds it: the mode and the progress are read from and written to the provider through the
    /// delegates; the functors do the provider's work (browse, load an archive, update).
    /// </summary>
    public class UpdateFirmwareWizardViewModel : IDisposable
    {
        private readonly WizardWindow window;
        private readonly Action<bool> setRepairMode;
        private readonly Func<bool> getRepairMode;
        private readonly Func<int> getProgress;
        private readonly Func<int> getSubProgress;
        private readonly Func<string> getStatus;

        public UpdateFirmwareWizardViewModel(WizardWindow window, Action<bool> setRepairMode, Func<bool> getRepairMode, Func<int> getProgress, Func<int> getSubProgress, Func<string> getStatus)
        {
            this.window = window;
            this.setRepairMode = setRepairMode;
            this.getRepairMode = getRepairMode;
            this.getProgress = getProgress;
            this.getSubProgress = getSubProgress;
            this.getStatus = getStatus;
            window.DataContext = this;
        }

        public ArchiveSelectionViewModel ArchiveSelectionModel { get; } = new ArchiveSelectionViewModel();

        public ComponentSelectionViewModel ComponentSelectionModel { get; } = new ComponentSelectionViewModel();

        public bool IsRepairMode
        {
            get { return getRepairMode(); }
            set { setRepairMode(value); ComponentSelectionModel.UpdateFirmwareControlModel.SetMode(value); }
        }

        public int Progress => getProgress();

        public int SubProgress => getSubProgress();

        public string Status => getStatus();

        /// <summary>Updates the chosen firmwares; the setter receives the new tree.</summary>
        public Action<IEnumerable<FirmwareItem>, Action<IEnumerable<FirmwareItem>>> UpdateFunctor { get; set; }

        /// <summary>Browses for an archive file; gives the file chosen.</summary>
        public Func<string> BrowseFunctor { get; set; }

        /// <summary>Loads the archive; the setter receives the new tree; false when it could not be loaded.</summary>
        public Func<string, Action<IEnumerable<FirmwareItem>>, bool> RefreshArchiveFunctor { get; set; }

        public Func<string, bool> WarnUserFunctor { get; set; }

        public void Dispose()
        {
            window.DataContext = null;
            ComponentSelectionModel.UpdateFirmwareControlModel.Dispose();
        }
    }
}

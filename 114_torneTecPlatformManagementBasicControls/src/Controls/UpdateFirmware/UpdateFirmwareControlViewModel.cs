using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware
{
    /// <summary>
    /// The state of the firmware view for one platform: the archives to choose from and the chosen
    /// one, the firmware tree and the mode (update or repair). Bound to the view with
    /// <see cref="SetView"/>; the firmwares chosen in the current mode are the update's items.
    /// </summary>
    public class UpdateFirmwareControlViewModel : IDisposable
    {
        private UpdateFirmwareControl view;
        private IEnumerable<FirmwareItem> firmwareTree = new List<FirmwareItem>();

        public UpdateFirmwareControlViewModel()
        {
        }

        public UpdateFirmwareControlViewModel(UpdateFirmwareControl view)
        {
            SetView(view);
        }

        public bool IsArchiveSelectionEnabled { get; set; }

        public bool IsArchiveSelectorExpanded { get; set; }

        public bool IsArchiveSelectorVisible { get; set; } = true;

        public bool IsRepairMode { get; set; }

        /// <summary>Asked before the user leaves the recommended archive or updates without one; false stops.</summary>
        public Func<string, bool> WarnUserFunctor { get; set; }

        /// <summary>Loads the archive at the path and hands the new firmware tree to the setter.</summary>
        public Action<string, Action<IEnumerable<FirmwareItem>>> RefreshArchiveFunctor { get; set; }

        public ObservableCollection<ArchiveVersionItem> ArchiveVersions { get; } = new ObservableCollection<ArchiveVersionItem>();

        /// <summary>The archives by release, as the selector groups them.</summary>
        public IList<IGrouping<string, ArchiveVersionItem>> ArchiveGroups { get; private set; } = new List<IGrouping<string, ArchiveVersionItem>>();

        public ArchiveVersionItem SelectedArchiveVersion { get; set; }

        public ArchiveVersionItem RecommendedArchiveVersion { get; set; }

        /// <summary>An archive file browsed for (instead of an installed one).</summary>
        public string SelectedFirmwareArchive { get; set; }

        /// <summary>The hint shown above the archive selector.</summary>
        public string TextSelectArchive { get; set; } = string.Empty;

        public IEnumerable<FirmwareItem> FirmwareTree
        {
            get { return firmwareTree; }
        }

        /// <summary>Shows the tree (in the bound view too) with the firmwares of the current mode chosen.</summary>
        public void SetFirmwareTree(IEnumerable<FirmwareItem> tree)
        {
            firmwareTree = tree ?? new List<FirmwareItem>();
            Choose();
            if (view != null)
            {
                view.FirmwareTree = firmwareTree;
            }
        }

        /// <summary>Binds the model to the view: the view shows its tree and mode.</summary>
        public void SetView(UpdateFirmwareControl control)
        {
            view = control;
            if (view != null)
            {
                view.DataContext = this;
                view.FirmwareTree = firmwareTree;
                view.SetMode(IsRepairMode);
            }
        }

        /// <summary>Unbinds the model from its view.</summary>
        public void ResetView()
        {
            if (view != null && view.DataContext == this)
            {
                view.DataContext = null;
            }

            view = null;
        }

        /// <summary>Switches between update and repair mode: the firmwares of the mode are chosen.</summary>
        public void SetMode(bool isRepairMode)
        {
            IsRepairMode = isRepairMode;
            Choose();
            view?.SetMode(isRepairMode);
        }

        /// <summary>Groups the archives by release for the selector.</summary>
        public void Group()
        {
            ArchiveGroups = ArchiveVersions.OrderBy(a => a.Release).ThenBy(a => a.Version).GroupBy(a => a.Release).ToList();
        }

        /// <summary>The chosen firmwares of the whole tree.</summary>
        public IEnumerable<FirmwareItem> GetSelectedFirmwareItems()
        {
            return firmwareTree.SelectMany(i => i.SelfAndDescendants()).Where(i => i.Update).ToList();
        }

        public void Dispose()
        {
            ResetView();
        }

        private void Choose()
        {
            foreach (FirmwareItem item in firmwareTree.SelectMany(i => i.SelfAndDescendants()))
            {
                item.Update = IsRepairMode ? item.IsRepairable : item.IsUpdateable;
            }
        }
    }
}

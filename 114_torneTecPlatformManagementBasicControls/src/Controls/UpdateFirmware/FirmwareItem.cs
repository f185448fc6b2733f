using System.Collections.Generic;

namespace torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware
{
    /// <summary>
    /// One row of the firmware tree: a firmware (or a group of firmwares) with its installed and
    /// available version, whether it can be updated or repaired and whether it is chosen (Update).
    /// </summary>
    public class FirmwareItem
    {
        public string Text { get; set; }

        /// <summary>Whether the firmware is chosen for the next update run.</summary>
        public bool Update { get; set; }

        public string CurrentFirmware { get; set; }

        public string AvailableFirmware { get; set; }

        public bool IsUpdateable { get; set; }

        public bool IsRepairable { get; set; }

        public bool IsSuperUser { get; set; }

        /// <summary>The firmware's unique id, as the progress notifications name it.</summary>
        public string Identifier { get; set; }

        /// <summary>The firmware update manager's element behind the row.</summary>
        public object Tag { get; set; }

        public List<FirmwareItem> Items { get; } = new List<FirmwareItem>();

        /// <summary>The status text shown for the row (progress or the outcome of the last run).</summary>
        public string UpdateStatus { get; set; } = string.Empty;

        /// <summary>Whether the firmware update manager can program the element at all.</summary>
        public bool IsUpdateableElement { get; set; }

        /// <summary>The item and all items below it.</summary>
        public IEnumerable<FirmwareItem> SelfAndDescendants()
        {
            yield return this;
            foreach (FirmwareItem child in Items)
            {
                foreach (FirmwareItem item in child.SelfAndDescendants())
                {
                    yield return item;
                }
            }
        }
    }

    /// <summary>An installed firmware archive as the archive selector lists it.</summary>
    public class ArchiveVersionItem
    {
        public string Release { get; set; }

        public string Version { get; set; }

        public string DisplayName { get; set; }

        public string Description { get; set; }

        public string Date { get; set; }

        /// <summary>The folder of the archive.</summary>
        public string Path { get; set; }

        public string FileName { get; set; }

        /// <summary>An archive that is known but not installed.</summary>
        public bool IsLimitedItem { get; set; }

        public bool BelongsToActiveRelease { get; set; }
    }

    /// <summary>Receives the status text for the firmware with the id.</summary>
    public delegate void StatusListenerDelegate(System.Guid fwUpdateElementGuid, string status);
}

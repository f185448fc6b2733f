using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware
{
    /// <summary>
    /// The firmware tree view with its archive selector (the control's logic: the tree it shows,
    /// the rows shown, the status per firmware and the mode). Its data context is the
    /// <see cref="UpdateFirmwareControlViewModel"/> bound to it.
    /// </summary>
    public class UpdateFirmwareControl
    {
        private IEnumerable<FirmwareItem> firmwareTree = new List<FirmwareItem>();

        public object DataContext { get; set; }

        /// <summary>The firmware tree shown.</summary>
        public IEnumerable<FirmwareItem> FirmwareTree
        {
            get { return firmwareTree; }
            set { firmwareTree = value ?? new List<FirmwareItem>(); }
        }

        /// <summary>Runs the update of the chosen firmwares (the Update button).</summary>
        public Action<IEnumerable<FirmwareItem>> UpdateFunctor { get; set; }

        /// <summary>Whether the repair columns are shown instead of the update columns.</summary>
        public bool IsRepairMode { get; private set; }

        /// <summary>The rows drawn at the last refresh: indented text, versions, status and the check mark.</summary>
        public IList<string> Rows { get; } = new List<string>();

        /// <summary>Shows the status text at the firmware with the id.</summary>
        public void StatusListener(Guid fwUpdateElementGuid, string status)
        {
            string id = fwUpdateElementGuid.ToString();
            foreach (FirmwareItem item in FirmwareTree.SelectMany(i => i.SelfAndDescendants()).Where(i => i.Identifier == id))
            {
                item.UpdateStatus = status;
            }
        }

        public void SetMode(bool isRepairMode)
        {
            IsRepairMode = isRepairMode;
        }

        /// <summary>Draws the rows of the tree anew.</summary>
        public void Refresh()
        {
            Rows.Clear();
            foreach (FirmwareItem item in FirmwareTree)
            {
                AddRows(item, 0);
            }
        }

        private void AddRows(FirmwareItem item, int level)
        {
            bool choosable = IsRepairMode ? item.IsRepairable : item.IsUpdateable || item.IsSuperUser;
            string check = choosable ? (item.Update ? "[x] " : "[ ] ") : "    ";
            string versions = string.IsNullOrEmpty(item.CurrentFirmware) ? string.Empty : string.Format("  {0} -> {1}", item.CurrentFirmware, item.AvailableFirmware);
            string status = string.IsNullOrEmpty(item.UpdateStatus) ? string.Empty : "  (" + item.UpdateStatus + ")";
            Rows.Add(new string(' ', 2 * level) + check + item.Text + versions + status);
            foreach (FirmwareItem child in item.Items)
            {
                AddRows(child, level + 1);
            }
        }
    }
}

using torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware;

namespace torneTec.PlatformManagement.BasicControls.Extensions
{
    /// <summary>The values the firmware tree shows beside an item (its status and whether it can be programmed).</summary>
    public static class DependencyObjectExtension
    {
        public static void SetUpdateStatus(this FirmwareItem item, string status)
        {
            item.UpdateStatus = status ?? string.Empty;
        }

        /// <summary>The state of the last run on the firmware as text: 0 none, 1 updated, 2 failed.</summary>
        public static void SetUpdateStatus(this FirmwareItem item, int updateState)
        {
            switch (updateState)
            {
                case 1:
                    item.UpdateStatus = "Updated";
                    break;
                case 2:
                    item.UpdateStatus = "Failed";
                    break;
                default:
                    item.UpdateStatus = string.Empty;
                    break;
            }
        }

        public static void SetIsUpdateableElement(this FirmwareItem item, bool isUpdateable)
        {
            item.IsUpdateableElement = isUpdateable;
        }
    }

    /// <summary>Helpers for the controls.</summary>
    public static class ExtensionMethods
    {
        /// <summary>Draws the control anew.</summary>
        public static void Refresh(UpdateFirmwareControl control)
        {
            control.Refresh();
        }
    }
}

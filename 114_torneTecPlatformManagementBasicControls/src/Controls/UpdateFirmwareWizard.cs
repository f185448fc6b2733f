using System;
using torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware;
using torneTec.PlatformManagement.BasicControls.ViewModels;
using torneTec.PlatformManagement.WizardPagesLib;

namespace torneTec.PlatformManagement.BasicControls.Controls
{
    /// <summary>
    /// The firmware update wizard window of the older firmware provider: an archive pane and the
    /// firmware tree (its selection control with its model), the mode read and written through the
    /// delegates.
    /// </summary>
    public class UpdateFirmwareWizard : WizardWindow
    {
        private readonly Action<bool> setRepairMode;
        private readonly Func<bool> getRepairMode;
        private UpdateFirmwareControlViewModel selectionControlModel;

        /// <param name="showArchiveSelector">Whether the selection control shows its own archive selector.</param>
        public UpdateFirmwareWizard(Action<bool> setRepairMode, Func<bool> getRepairMode, bool showArchiveSelector)
        {
            this.setRepairMode = setRepairMode;
            this.getRepairMode = getRepairMode;
            SelectionControlModel = new UpdateFirmwareControlViewModel { IsArchiveSelectorVisible = showArchiveSelector };
            DataContext = this;
        }

        public UpdateFirmwareControl SelectionControl { get; } = new UpdateFirmwareControl();

        /// <summary>The model bound to the selection control.</summary>
        public UpdateFirmwareControlViewModel SelectionControlModel
        {
            get { return selectionControlModel; }
            set
            {
                selectionControlModel?.ResetView();
                selectionControlModel = value;
                selectionControlModel?.SetView(SelectionControl);
            }
        }

        public ArchiveSelectionViewModel ArchiveSelectionModel { get; } = new ArchiveSelectionViewModel();

        public bool IsRepairMode
        {
            get { return getRepairMode(); }
            set { setRepairMode(value); SelectionControl.SetMode(value); }
        }

        /// <summary>Browses for an archive file; gives the archive name then current.</summary>
        public Func<string> BrowseFunctor { get; set; }

        /// <summary>Loads the archive file chosen.</summary>
        public Action<string> SelectedArchiveSetterFunctor { get; set; }
    }
}

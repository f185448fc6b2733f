using System;
using System.Collections.Generic;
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
    public class UpdateFirmwareWizard : WizardWindow, IDisposable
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

        /// <summary>The name of the archive loaded, as the archive pane shows it.</summary>
        public string SelectedArchive { get; private set; }

        /// <summary>The panes: the archive, the firmware selection and the update with the firmware tree control.</summary>
        public IList<object> WizardPanes => new object[] { ArchiveSelectionModel, SelectionControlModel, new ControlPane(SelectionControl) };

        public void SetSelectedArchive(string archive)
        {
            SelectedArchive = archive;
        }

        public void Dispose()
        {
            SelectionControlModel = null;
            DataContext = null;
        }

        private sealed class ControlPane : IWizardControlProvider
        {
            public ControlPane(object control)
            {
                Control = control;
            }

            public object Control { get; }
        }
    }

    /// <summary>A wizard pane that shows a control.</summary>
    public interface IWizardControlProvider
    {
        object Control { get; }
    }
}

// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls: dialogs.
using System.Windows;
using System.Windows.Controls;
using torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged;

namespace torneTec.SystemDesk.GuiFoundation.ViewModels.Dialogs
{
    /// <summary>
    /// The view model of a modal dialog shown in its view. Before the dialog opens BeforeOpeningDialog runs, when
    /// it is shown DialogOpened; the OK button is enabled as CanHitOkButton says and OnOkButtonClicked runs when
    /// it is pressed, OnCancelButtonClicked on cancel.
    /// </summary>
    public abstract class BaseViewModel<TView> : NotifyPropertyChanged
        where TView : Window, new()
    {
        public virtual string DialogTitle { get; set; }

        public virtual System.Windows.Media.ImageSource Icon { get; set; }

        public double DialogHeight { get; set; }

        public double DialogMinHeight { get; set; }

        public double DialogWidth { get; set; }

        public double DialogMinWidth { get; set; }

        public int MainModuleNumber { get; set; }

        public int SubModuleNumber { get; set; }

        public int ContextId { get; set; }

        /// <summary>The dialog's window while it is being shown.</summary>
        public TView Dialog { get; private set; }

        public bool IsDialogOpen { get; private set; }

        /// <summary>Whether the dialog was closed with OK.</summary>
        public bool? DialogResult { get; private set; }

        public virtual void BeforeOpeningDialog()
        {
        }

        public virtual void DialogOpened()
        {
        }

        protected virtual bool CanHitOkButton()
        {
            return ErrorCount == 0;
        }

        protected virtual void OnOkButtonClicked()
        {
        }

        protected virtual void OnCancelButtonClicked()
        {
        }

        /// <summary>Presses OK: runs the OK action and closes the dialog when OK can be hit.</summary>
        public bool HitOk()
        {
            if (!CanHitOkButton())
            {
                return false;
            }
            OnOkButtonClicked();
            DialogResult = true;
            if (Dialog != null && IsDialogOpen)
            {
                Dialog.DialogResult = true;
            }
            return true;
        }

        /// <summary>Presses Cancel.</summary>
        public void HitCancel()
        {
            OnCancelButtonClicked();
            DialogResult = false;
            if (Dialog != null && IsDialogOpen)
            {
                Dialog.DialogResult = false;
            }
        }

        /// <summary>Shows the dialog modally; the result says whether it was closed with OK.</summary>
        public bool? ShowDialog()
        {
            Dialog = new TView { DataContext = this, Title = DialogTitle };
            BeforeOpeningDialog();
            IsDialogOpen = true;
            try
            {
                Dialog.ContentRendered += (s, e) => DialogOpened();
                bool? result = Dialog.ShowDialog();
                return DialogResult ?? result;
            }
            finally
            {
                IsDialogOpen = false;
            }
        }
    }
}

/*
 * Edits an SwAddrMethod or SwAddrMethodValue entity in a tabbed properties dialog. Setting
 * DataObject either binds the given entity directly or binds a working copy opened through the
 * pool's dialog helper. Either way the entity is wrapped in a NamedEntityWrapper that serves as
 * both the binding source's data and the base DataObject. The Apply, Accept and Cancel buttons
 * forward to the pool's ApplyDialog or CancelDialog. IsValid reads the wrapper, so DataObject has
 * to be set before validity is checked.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.CalMeas
{
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.DialogFoundation.DialogBase;
    using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
    using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
    using torneTec.SystemDesk.Components.Pool;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using torneTec.SystemDesk.Core;

    [EntityType(typeof(SwAddrMethod))]
    [EntityType(typeof(SwAddrMethodValue))]
    public class SwAddrMethodDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        /// <summary>
        /// Holds the entity the dialog edits. This is the pool's copy, or the caller's own entity
        /// when dontCopy is set.
        /// </summary>
        NamedEntity entityCopy;
        private readonly bool dontCopy;
        /// <summary>
        /// Default constructor for services
        /// </summary>
        public SwAddrMethodDialog()
        {
            this.InitializeComponent();

            // don't trigger the validation cycle
            this.CausesValidation = false;
        }

        /// <summary>
        /// When dontCopy is true, setting DataObject binds the caller's entity itself, so edits go
        /// straight onto it rather than onto a pool copy.
        /// </summary>
        public SwAddrMethodDialog(bool dontCopy)
            : this()
        {
            this.dontCopy = dontCopy;
        }

        public override object DataObject
        {

            // The value is cast to NamedEntity on both branches, so any other type throws an
            // InvalidCastException.
            set
            {
                if (this.dontCopy)
                {
                    this.BindWithoutCopy((NamedEntity)value);
                }
                else
                {
                    NamedEntity original = (NamedEntity)value;
                    // The pool helper opens a dialog for the original and returns the entity to
                    // edit. Later Apply and Cancel calls on the same helper act on this dialog.
                    this.entityCopy = (NamedEntity)((IPoolDialogHelper)BaseElement.Pool).OpenDialog(original, null);
                    this.commonBindingSourceGeneral.DataSource = new NamedEntityWrapper<NamedEntity>(this.entityCopy);
                    // The base receives the wrapper, not the raw entity, so the base and the
                    // binding source share one object.
                    base.DataObject = this.commonBindingSourceGeneral.DataSource;
                }
            }
        }

        /// <summary>
        /// Performs the same binding as the setter's no-copy branch, skipping the pool's
        /// OpenDialog.
        /// </summary>
        internal void BindWithoutCopy(NamedEntity entity)
        {
            this.entityCopy = entity;
            this.commonBindingSourceGeneral.DataSource = new NamedEntityWrapper<NamedEntity>(this.entityCopy);
            base.DataObject = this.commonBindingSourceGeneral.DataSource;
        }

        public IDialogManager DialogManager { get; set; }

        public IValidationManager ValidationManager { get; set; }

        /// <summary>
        /// Without a DialogManager, every sub-dialog request reports Cancel.
        /// </summary>
        public override DialogResult ShowSubDialog(object entity)
        {
            if (this.DialogManager != null)
            {
                return this.DialogManager.ShowDialog(entity, this);
            }
            return DialogResult.Cancel;
        }

        public override bool IsValid
        {
            get
            {
                // Relies on DataObject having put a NamedEntityWrapper into the binding source.
                return ((NamedEntityWrapper<NamedEntity>)this.commonBindingSourceGeneral.DataSource).IsValid;
            }
        }

        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            ((IPoolDialogHelper)BaseElement.Pool).CancelDialog();
            // The pool dialog is cancelled before the base handles the click.
            base.OnButtonCancelClicked(sender, e);
        }

        public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base decides whether accepting succeeds. Only on success is the pool dialog
            // ended, so a rejected accept leaves it open for further edits.
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result == true)
            {
                ((IPoolDialogHelper)BaseElement.Pool).CancelDialog();
            }

            return result;
        }

        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // Invalid data skips the pool apply and leaves the click to the base handler.
            if (!this.IsValid)
            {
                base.OnButtonApplyClicked(sender, e);
                return;
            }

            // Cursor stuff is special, as the editor does not release the cursor before the method returns
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();

                ((IPoolDialogHelper)BaseElement.Pool).ApplyDialog();
                // Apply stays disabled after a successful apply until something else re-enables
                // it.
                this.ButtonApply.Enabled = false;
            }
            finally
            {
                // Restores the cursor even if ApplyDialog throws.
                Cursor.Current = Cursors.Default;
            }
        }

        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            int buildNumber = 730;
            int topicId = 684;
            // Any tab other than the general tab selects the second build and topic pair.
            if (this.tabControlInternal.SelectedTab != this.tabPageGeneral)
            {
                buildNumber = 130;
                topicId = 361;
            }
            
            IHelpContext helpContext = HelpManager.CreateHelpContext(SystemDeskHelpCategory.SystemDesk, buildNumber, topicId);
            // Help is shown only when a context could be created.
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwAddrMethodDialog));
            this.commonBindingSourceGeneral = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
            this.tabPageGeneral.SuspendLayout();
            this.tabControlInternal.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageGeneral
            // 
            resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
            // 
            // tabControlInternal
            // 
            resources.ApplyResources(this.tabControlInternal, "tabControlInternal");
            // 
            // panelMain
            // 
            resources.ApplyResources(this.panelMain, "panelMain");
            // 
            // panelContents
            // 
            resources.ApplyResources(this.panelContents, "panelContents");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "SwAddrMethodDialog";
            this.tabPageGeneral.ResumeLayout(false);
            this.tabControlInternal.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceGeneral)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private IContainer components;
        private CommonBindingSource commonBindingSourceGeneral;
    }
}

/*********************************************************************
   File: ModeDeclarationPropertyDialog.cs
   Project: SoftwareSystemsEntityWrapper

   Description:
   This is a user dialog template file. It has to be extended with the
   actual content of the dialog. The dialog has to be associated with an
   entity type for which it is intended by adding an EntityType attribute
   specifying the entity (see below).

   Restrictions:
   Do not change the file name and to not rename the Dialog class or the
   namespace name without adjusting the references in the files created by the
   DialogTemplateManager.<br/>

-------------------------------------------------------------------------------

   Version identifier of this template:
   SystemDeskTemplateInfo=V3.1.0019;EntityType=ModeDeclaration
 *********************************************************************/
using System;
using torneTec.SystemDesk.DialogFoundation.ComplexControls;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Components.Pool;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// This is the dialog class of the <see cref="ModeDeclaration"/> entity.
    /// </summary>
    [EntityType(typeof(ModeDeclaration))]
    public class ModeDeclarationPropertyDialog : GeneralAdvancedTabDialog, IPropertiesDialog
    {
        private BaseElement entityCopy = null;
        private IPoolDialogHelper iPool = null;
        private ModeDeclarationEntityWrapper editableEntity;
        private IDialogManager dialogManager;
        private IValidationManager validationManager;
        private IHelpContext helpContext;
        private System.ComponentModel.IContainer components;

        public ModeDeclarationPropertyDialog()
        {
            isValid = true;
            // Some necessary dialog intialization
            InitializeComponent();

            // Validation is not triggered by focus changes. The Apply handler checks the wrapper's
            // IsValid instead.
            this.CausesValidation = false;
        }

        private bool isValid;

        public override object DataObject
        {
            // The property has only a setter. A value that is not a ModeDeclaration is ignored and
            // leaves the dialog without a working copy, so iPool stays null and later button
            // handlers that use it would fail.
            set
            {
                // DataObject is set by the Pool.OpenDialog method.
                if (value is ModeDeclaration)
                {
                    // Get the dialog helper object from the basis element pool
                    iPool = BaseElement.Pool as IPoolDialogHelper;
                    // Create editable copy
                    entityCopy = iPool.OpenDialog(value as BaseElement, null) as BaseElement;
                    // Initialize dialog mask
                    InitDialog();
                }
            }
        }

        /// <summary>
        /// This must run after entityCopy is set, because the wrapper is built around the copy.
        /// Assigning base.DataObject binds the controls to the wrapper, so edits go to the copy and
        /// not the pool element.
        /// </summary>
        private void InitDialog()
        {
            // Create an instance of the editable entity wrapper
            editableEntity = new ModeDeclarationEntityWrapper(
                entityCopy as ModeDeclaration);

            // Specify the editable wrapper as connected control's data object.
            base.DataObject = editableEntity;
        }

        public override Boolean IsValid
        {
            get
            {
                return isValid;
            }
        }

        /// <summary>
        /// The Dialog Manager of the entity dialog.
        /// </summary>
        public IDialogManager DialogManager
        {
            get
            {
                return dialogManager;
            }
            set
            {
                dialogManager = value;
            }
        }

        /// <summary>
        /// The Validation Manager of the entity dialog.
        /// </summary>
        public IValidationManager ValidationManager
        {
            get
            {
                return validationManager;
            }
            set
            {
                validationManager = value;
            }
        }

        /// <summary>
        /// Shows the subdialog for a child entity of the current Entity.
        /// </summary>
        /// <param name="entity">The entity that represents the subdialog.</param>
        /// <returns>Dialog Result</returns>
        public override DialogResult ShowSubDialog(object entity)
        {
            // With no dialog manager set, the sub-dialog is never shown and the call reports
            // Cancel.
            if(DialogManager != null)
                return dialogManager.ShowDialog(entity, this);
            else
                return DialogResult.Cancel;
        }


        public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
            // Cancel discards the working copy in the pool before the base class closes the form,
            // so no edits reach the real element.
            this.iPool.CancelDialog();
            base.OnButtonCancelClicked(sender, e);

        }

        public override Boolean OnButtonAcceptClicked(object sender, EventArgs e)
        {
            // The base handler runs first, and the working copy is released only when it reports
            // success. On failure the copy stays open so the user can keep editing.
            bool result = base.OnButtonAcceptClicked(sender, e);
            if (result == true)
            {           
                this.iPool.CancelDialog();
            }
            return result;
        }

        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
            // When the wrapper reports invalid data, nothing is applied to the pool. The base
            // handler still runs, and IsValid now returns false to reflect the failure.
            if (editableEntity.IsValid == false)
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
            }
            else
            {
                // The finally block restores the cursor even if ApplyDialog throws. In that case
                // Apply stays enabled and the caption is left unchanged.
                try
                {
                    isValid = true;
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Show();

                    this.iPool.ApplyDialog();
                    // After a successful apply the copy matches the element, so Apply is disabled
                    // until the next edit. The caption is refreshed because the applied values can
                    // change it.
                    this.ButtonApply.Enabled = false;
                    this.Text = editableEntity.DialogCaption;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            //entityID = HelpEntityIdentifier from SystemDeskHelp.chm
            int entityID = 101; // entityID = 101 is the ModeDeclaration entity

            // helpTopicID and helpItemID depend on which dialog page is active
            int helpTopicID = 730;
            int helpItemID = 0;

            // Any tab other than General, meaning the Advanced page, uses topic 130 and item 361.
            // The General page keeps topic 730 and uses item 422.
            if (tabControlInternal.SelectedTab == this.tabPageGeneral)
			{
				// general tabpage is selected
				helpItemID = 422;
			}
            else
            {
                // advanced tabpage is selected
                helpTopicID = 130;
                helpItemID = 361;
            }

            // The result is stored in a field but only used here. A null context means no help is
            // shown.
            helpContext = HelpManager.CreateHelpContext(entityID, helpTopicID, helpItemID);

            // Open help chm-file and show it
            if (helpContext != null)
                helpContext.Show();
        }

        /// <summary>
        /// Only the designer container is disposed here. The pool copy is released through
        /// CancelDialog in the button handlers, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}

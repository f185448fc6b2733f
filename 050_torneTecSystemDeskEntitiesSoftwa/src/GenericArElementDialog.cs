/*
 * Shows a read-only dialog for a generic AUTOSAR element: its schema version, the element it
 * contains, and its XML source. Setting DataObject opens a pool dialog session, wraps the returned
 * element, binds two text boxes to the wrapper and fills the XML box. DataObject must be set
 * before any button handler runs, because that is where iPool is assigned. Apply commits through
 * the pool, while Cancel and a successful Accept end the session with CancelDialog.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.DialogUtilities;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Dialog for generic AUTOSAR element to show the XML source.
	/// </summary>	
	[EntityType(typeof(GenericArElement))]
	public class GenericArElementDialog : GeneralAdvancedTabDialog, IPropertiesDialog
	{
		/// <summary>
		/// Element returned by the pool's OpenDialog; the wrapper is built on this object rather
		/// than on the value passed to DataObject.
		/// </summary>
		private BaseElement entityCopy=null;
		private IPoolDialogHelper iPool = null;
		private GenericArElementEntityWrapper editableEntity = null;
        private IDialogManager dialogManager = null;
		private IValidationManager validationManager = null;
		private IHelpContext helpContext = null;
		private System.ComponentModel.IContainer components;
		private CommonBindingSource commonBindingSourceGeneral;
		private TextControl autosarVersionText;
		private LabelBaseControl labelSymbol;
		private TextControl autosarElementText;
		private LabelBaseControl labelAutosarElement;
		private LabelBaseControl labelBaseControl1;
		private MultiLineTextControl multiLineTextXml;

		/// <summary>
		/// Constructor
		/// </summary>
		public GenericArElementDialog()
			: base()
		{
			// The dialog reports valid until an Apply finds a missing or invalid wrapper.
			isValid = true;
			InitializeComponent();

			// Avoid SystemDesk ValidationManager to validate our values against string length constraints etc.
			CausesValidation = false;
		}

		private bool isValid;


		/// <summary>
		/// Set the data object.
		/// </summary>
        public override object DataObject
        {
			set
			{
				// Any other value is ignored, so no wrapper, pool session or bindings are set up.
				if (value is GenericArElement)
				{
					iPool = BaseElement.Pool as IPoolDialogHelper;
					entityCopy = iPool.OpenDialog((IEntityId)(value as BaseElement), (IEnumerable<IEntityId>)null) as BaseElement;

					editableEntity = new GenericArElementEntityWrapper(entityCopy as GenericArElement);
					// The base must receive the wrapper before SetDataBinding, which reads
					// editableEntity.
					base.DataObject = editableEntity;
					SetDataBinding();
					Text = editableEntity.DialogCaption;
					multiLineTextXml.Text = TryFormatXmlData(editableEntity.EditableEntity.XmlText);
					// Index 1 assumes the base dialog provides at least two tab pages; only the
					// General content stays usable.
					GetTabControl.TabPages[1].Enabled = false;
				}
			}
		}

		/// <summary>
		/// Format the given XML and return it. If not possible, return the content as string.
		/// </summary>
		/// <param name="sUnformattedXml"></param>
		/// <returns></returns>
		private string TryFormatXmlData( string sUnformattedXml )
		{
			System.Xml.XmlTextWriter writer=null;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			try
			{
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				// With no resolver, loading does not fetch external resources referenced by the
				// XML.
				doc.XmlResolver = null;
				// May throw exception
				doc.LoadXml(sUnformattedXml);

				writer = new System.Xml.XmlTextWriter(new System.IO.StringWriter(sb));
				// Indented output puts each nested element on its own line, so "<a><b/></a>"
				// becomes three lines with "<b />" indented two spaces.
				writer.Formatting = System.Xml.Formatting.Indented;
				doc.WriteTo(writer);
			}
			catch (Exception )
			{
				// Apply to the control unformatted
				return sUnformattedXml;
			}
			finally
			{
				// The finally block runs before the return below, so Close flushes any buffered
				// output into sb before it is read; on the catch path it also closes a writer left
				// by a failing WriteTo. Null, empty or malformed input throws in LoadXml and comes
				// back unchanged.
				if( writer!=null )
					writer.Close();
			}

			return sb.ToString();
		}

		/// <summary>
		/// Get dialog validity.
		/// </summary>
        public override bool IsValid
        {
            get { return isValid; }
        }

		/// <summary>
		/// Get or set dialog manager.
		/// </summary>
		public IDialogManager DialogManager
		{
			get { return dialogManager; }
			set { dialogManager = value; }
		}

		/// <summary>
		/// Get or set validation manager.
		/// </summary>
		public IValidationManager ValidationManager
		{
			get { return validationManager; }
			set { validationManager = value; }
		}

        private void SetDataBinding()
        {
			if (editableEntity != null)
			{
				commonBindingSourceGeneral.DataSource = editableEntity;

				// A Text property can be bound only once, so repeated DataObject sets skip adding
				// another binding.
				if (autosarVersionText.DataBindings.Count == 0)
				{
					// Never writes control changes back, which matches the read-only text box.
					autosarVersionText.DataBindings.Add("Text",
					  editableEntity,"AutosarSchemaVersion",
					  false, DataSourceUpdateMode.Never);
				}

				if (autosarElementText.DataBindings.Count == 0)
				{
					autosarElementText.DataBindings.Add("Text",
					  editableEntity, "ContainedAutosarElement",
					  false, DataSourceUpdateMode.Never);
				}

            }
        }



        /// <summary>
        /// Show dialog for given entity object
        /// </summary>
        /// <param name="entity">entity wrapper</param>
        /// <returns>Dialog Result</returns>
		public override DialogResult ShowSubDialog(Object entity)
		{
			// Without a dialog manager nothing is shown and the caller sees Cancel.
			if (DialogManager != null)
			{
				return dialogManager.ShowDialog(entity, this);
			}
			return DialogResult.Cancel;
		}

        /// <summary>
        /// Handles click of Cancel button
        /// </summary>
		/// <param name="sender">Object which sends event</param>
		/// <param name="e">Event Arguments</param>
		public override void OnButtonCancelClicked(object sender, EventArgs e)
        {
			// Ends the pool session opened in DataObject before the base handler closes the
			// dialog.
			iPool.CancelDialog();
			base.OnButtonCancelClicked(sender, e);
        }

        /// <summary>
        /// Handles Click of Accept button
        /// </summary>
		/// <param name="sender">Object which sends event</param>
		/// <param name="e">Event Arguments</param>
		public override bool OnButtonAcceptClicked(object sender, EventArgs e)
        {
			bool bIsAccepted = base.OnButtonAcceptClicked(sender, e);
            if (bIsAccepted)
            {
				// The session ends only when the base accepted; otherwise it stays open and the
				// user can keep working.
				iPool.CancelDialog();
            }
            return bIsAccepted;
        }

        /// <summary>
        /// Handles callback of Apply Button
        /// </summary>
        /// <param name="sender">Object which sends event</param>
        /// <param name="e">Event Arguments</param>
        public override void OnButtonApplyClicked(object sender, EventArgs e)
        {
			// A missing or invalid wrapper marks the dialog invalid and leaves the pool untouched.
			if (editableEntity == null || !(editableEntity.IsValid))
            {
                isValid = false;
                base.OnButtonApplyClicked(sender, e);
                return;
            }
            try
            {
				isValid = true;
				Cursor.Current = Cursors.WaitCursor;
                Cursor.Show();
				// Apply stays disabled after a successful commit, and the caption is reread
				// because the committed data may change it.
				iPool.ApplyDialog();
                ButtonApply.Enabled = false;
				Text = editableEntity.DialogCaption;
			}
            finally
            {
				// Restores the cursor even if ApplyDialog throws.
				Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// User has pressed help button. 
        /// Shows the help topic that belongs to the selected tab page.
        /// </summary>
        public override void OnButtonHelpClicked(object sender, EventArgs e)
        {
            // The General tab uses subtopic 730 with context 680; any other tab uses 130 with 361,
            // and the main topic stays 101.
            int mainTopic =101;
            int subTopic=730;
            int contextId =0;

            if (tabControlInternal.SelectedTab == this.tabPageGeneral)
            {
                contextId =680;
            }
            else
            {
                subTopic = 130;
                contextId = 361;
            }
            helpContext = HelpManager.CreateHelpContext(mainTopic, subTopic, contextId);
            // CreateHelpContext may return null, in which case no help is shown.
            if (helpContext != null)
            {
                helpContext.Show();
            }
        }

        #region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on explicit disposal, not from a finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenericArElementDialog));
			this.commonBindingSourceGeneral = new torneTec.SystemDesk.DialogFoundation.DialogUtilities.CommonBindingSource(this.components);
			this.autosarVersionText = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
			this.labelSymbol = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
			this.autosarElementText = new torneTec.SystemDesk.DialogFoundation.Controls.TextControl();
			this.labelAutosarElement = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
			this.labelBaseControl1 = new torneTec.SystemDesk.DialogFoundation.Controls.LabelBaseControl();
			this.multiLineTextXml = new torneTec.SystemDesk.DialogFoundation.Controls.MultiLineTextControl();
			this.tabPageGeneral.SuspendLayout();
			this.tabControlInternal.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.panelContents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceGeneral)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.multiLineTextXml);
			this.tabPageGeneral.Controls.Add(this.autosarElementText);
			this.tabPageGeneral.Controls.Add(this.labelBaseControl1);
			this.tabPageGeneral.Controls.Add(this.labelAutosarElement);
			this.tabPageGeneral.Controls.Add(this.autosarVersionText);
			this.tabPageGeneral.Controls.Add(this.labelSymbol);
			this.tabPageGeneral.Controls.SetChildIndex(this.nameDescriptionControl, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.labelSymbol, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.autosarVersionText, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.labelAutosarElement, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.labelBaseControl1, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.autosarElementText, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.multiLineTextXml, 0);
			// 
			// autosarVersionText
			// 
			resources.ApplyResources(this.autosarVersionText, "autosarVersionText");
			this.autosarVersionText.MaximumSize = new System.Drawing.Size(10000, 20);
			this.autosarVersionText.Name = "autosarVersionText";
			this.autosarVersionText.ReadOnly = true;
			this.autosarVersionText.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.autosarVersionText.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.autosarVersionText.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			// 
			// labelSymbol
			// 
			resources.ApplyResources(this.labelSymbol, "labelSymbol");
			this.labelSymbol.Name = "labelSymbol";
			// 
			// autosarElementText
			// 
			resources.ApplyResources(this.autosarElementText, "autosarElementText");
			this.autosarElementText.MaximumSize = new System.Drawing.Size(10000, 20);
			this.autosarElementText.Name = "autosarElementText";
			this.autosarElementText.ReadOnly = true;
			this.autosarElementText.ReadOnlyBackColor = System.Drawing.SystemColors.Control;
            this.autosarElementText.ToolTip = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			this.autosarElementText.ToolTipTitle = EntitiesSoftwareSystemsPresentationResources.UnSpecified;
			// 
			// labelAutosarElement
			// 
			resources.ApplyResources(this.labelAutosarElement, "labelAutosarElement");
			this.labelAutosarElement.Name = "labelAutosarElement";
			// 
			// labelBaseControl1
			// 
			resources.ApplyResources(this.labelBaseControl1, "labelBaseControl1");
			this.labelBaseControl1.Name = "labelBaseControl1";
			// 
			// multiLineTextXml
			// 
			resources.ApplyResources(this.multiLineTextXml, "multiLineTextXml");
			this.multiLineTextXml.Name = "multiLineTextXml";
			this.multiLineTextXml.ReadOnly = true;
			// 
            // GenericArElementDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "GenericArElementDialog";
			this.tabPageGeneral.ResumeLayout(false);
			this.tabPageGeneral.PerformLayout();
			this.tabControlInternal.ResumeLayout(false);
			this.panelMain.ResumeLayout(false);
			this.panelContents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.commonBindingSourceGeneral)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        #endregion
	}
}

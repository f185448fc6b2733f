/*
 * Edits a mode declaration group in a three-page tab control (General, Modes, Advanced) and offers
 * a dialog to pick one group from a list. ModeDeclarationGroupDialog reduces whatever item it is
 * given (a group value, part or type) to its ModeDeclarationGroupType. Its overridden hooks pass
 * the shared container object, data lists and change callback down to the three child controls,
 * and it is valid only if all three are. ModeDeclarationSelection lists groups as children of a
 * fixed "LibraryElement" tree root and shows the selected one in an embedded
 * ModeDeclarationGroupDialog whose pages are disabled. Assigning its DataObjects after
 * construction fills the tree.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	#region Mode Declaration Group Dialog
	/// <summary>
	/// The mode declaration group dialog class
	/// </summary>
	internal class ModeDeclarationGroupDialog : PropertiesBaseControlModeDeclarationGroup
	{
		#region Windows Forms Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Tab Control
		/// </summary>
		private System.Windows.Forms.TabControl tabModeDeclarationGroups;
		/// <summary>
		/// Tab General
		/// </summary>
		private System.Windows.Forms.TabPage tabGeneral;
		/// <summary>
		/// Tab Modes
		/// </summary>
		private System.Windows.Forms.TabPage tabModes;
		/// <summary>
		/// Tab Advanced
		/// </summary>
		private System.Windows.Forms.TabPage tabAdvanced;
		#endregion

		#region Private Members
		/// <summary>
		/// Represents the control of Advanced page.
		/// </summary>
		private EntityFoundation.Presentation.CommonControls.Advanced advanced;

		/// <summary>
		/// Represents the properties control of Mode Declarations Collection base grid control.
		/// </summary>
		private ModesCollection modeCollection;

		/// <summary>
		/// Represents the properties control of general tab propertycontrol.
		/// </summary>
		private ModeDeclarationGeneral modeDeclarationGroupGeneral;

		#endregion

		#region Constructor
		/// <summary>
		/// ModeDeclarationGroupDialog constructor
		/// </summary>
		public ModeDeclarationGroupDialog()
		{
			// Builds the tab control and its three child controls, so the hooks below can reach
			// modeDeclarationGroupGeneral, modeCollection and advanced.
			InitializeComponent();
		}
		#endregion

		#region Overriding Operations
		/// <summary>
		/// The overridden version of AdditionalBindToDataSources.
		/// </summary>
		protected override void AdditionalBindToDataSources()
		{
			if (editableEntity != null)
			{
				// The Advanced page's author field is bound to the same binding source as the rest
				// of the dialog.
				advanced.BindingToAuthor(bindingSource);
				editableEntity.PropertyChanged += Editable_PropertyChanged;
			}
		}

		/// <summary>
		/// AdditionalContainerObjects overridden
		/// </summary>
		/// <param name="value">value</param>
		protected override void AdditionalContainerObjects(object value)
		{
			// All three pages, including the custom attribute control inside Advanced, share one
			// container object.
			modeDeclarationGroupGeneral.ContainerObject = value;
			modeCollection.ContainerObject = value;
			advanced.CustomAttribute.ContainerObject = value;
		}

		/// <summary>
		/// AdditionalDataObjects overridden.
		/// </summary>
		/// <param name="value">value</param>
		protected override void AdditionalDataObjects(IList value)
		{
			if (value != null)
			{
				modeDeclarationGroupGeneral.DataObjects = value;
				// The Modes grid is fed from the edited entity's own mode list, not from the list
				// passed in.
				modeCollection.DataObjects = editableEntity.ModeDeclarationsGui;
				// Both custom attribute lists must exist. If either is null, neither attribute
				// grid receives data.
				if (editableEntity.CustomFileAttributesGui != null && editableEntity.CustomStringAttributesGui != null)
				{
					// Each list gets ShallowCopyOfChilds before it is handed to its grid.
					editableEntity.CustomFileAttributesGui.ShallowCopyOfChilds();
					editableEntity.CustomStringAttributesGui.ShallowCopyOfChilds();
					advanced.CustomAttribute.StringAttributes.DataObjects = editableEntity.CustomStringAttributesGui;
					advanced.CustomAttribute.CustomFileAttribute.DataObjects = editableEntity.CustomFileAttributesGui;
				}
			}
		}

		/// <summary>
		/// AdditionalDataChanged overridden.
		/// </summary>
		/// <param name="value">Reference of EventHandler</param>
		protected override void AdditionalDataChanged(EventHandler value)
		{
			// One callback is shared, so an edit on any page reports through the same handler.
			modeDeclarationGroupGeneral.DataChanged = value;
			modeCollection.DataChanged = value;
			advanced.DataChanged = value;
		}
		#endregion

		#region Overridden Properties
		/// <summary>
		/// Overridden property for DataObjects
		/// </summary>
		public override IList DataObjects
		{
			get
			{
				return base.DataObjects;
			}
			set
			{
				if (value != null)
				{
					objectList = value;
					// Only the first item counts. For example, a list of a
					// ModeDeclarationGroupPart and two others binds just that part's group type.
					if (objectList.Count > 0)
					{
						ModeDeclarationGroupType mdg = null;
						// A value is followed to its part target and then to the group type. A
						// part goes straight to its type, and a type is used as is.
						if (objectList[0] is ModeDeclarationGroupValue)
							mdg = ((ModeDeclarationGroupValue)objectList[0]).ModeDeclarationGroupEntityPartTarget.ModeDeclarationGroupEntityType;
						else if (objectList[0] is ModeDeclarationGroupPart)
							mdg = ((ModeDeclarationGroupPart)objectList[0]).ModeDeclarationGroupEntityType;
						else if (objectList[0] is ModeDeclarationGroupType)
							mdg = (ModeDeclarationGroupType)objectList[0];

						// An item of any other type leaves base.DataObjects unchanged, although
						// objectList has already been replaced.
						if (mdg == null)
							return;
						// The base control always receives a one-element list holding the group
						// type.
						List<object> list = new List<object>();
						list.Add(mdg);
						base.DataObjects = list;
					}
				}
			}
		}

		/// <summary>
		/// Returns bool if entity state is valid else returns false
		/// </summary>
		public override bool IsValid
		{
			get
			{
				// Example: a valid General page and Modes grid with an invalid Advanced page gives
				// false.
				return (modeDeclarationGroupGeneral.IsValid && modeCollection.IsValid && advanced.IsValid);
			}
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Runs whether or not components is set, so the base still disposes the hosted
			// controls.
			base.Dispose(disposing);
		}
		#endregion

		#region Init InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabModeDeclarationGroups = new System.Windows.Forms.TabControl();
			this.tabGeneral = new System.Windows.Forms.TabPage();
			this.modeDeclarationGroupGeneral = new ModeDeclarationGeneral();
			this.tabModes = new System.Windows.Forms.TabPage();
			this.modeCollection = new ModesCollection();
			this.tabAdvanced = new System.Windows.Forms.TabPage();
			this.advanced = new torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.Advanced();
			this.tabModeDeclarationGroups.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			this.tabModes.SuspendLayout();
			this.tabAdvanced.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabModeDeclarationGroups
			// 
			this.tabModeDeclarationGroups.Controls.Add(this.tabGeneral);
			this.tabModeDeclarationGroups.Controls.Add(this.tabModes);
			this.tabModeDeclarationGroups.Controls.Add(this.tabAdvanced);
			this.tabModeDeclarationGroups.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabModeDeclarationGroups.Location = new System.Drawing.Point(0, 0);
			this.tabModeDeclarationGroups.Name = "tabModeDeclarationGroups";
			this.tabModeDeclarationGroups.SelectedIndex = 0;
			this.tabModeDeclarationGroups.Size = new System.Drawing.Size(608, 354);
			this.tabModeDeclarationGroups.TabIndex = 0;
			this.tabModeDeclarationGroups.Tag = "730";
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.modeDeclarationGroupGeneral);
			this.tabGeneral.Location = new System.Drawing.Point(4, 22);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Size = new System.Drawing.Size(600, 328);
			this.tabGeneral.TabIndex = 0;
			this.tabGeneral.Tag = "420";
			this.tabGeneral.Text = "General";
			this.tabGeneral.UseVisualStyleBackColor = true;
			// 
			// modeDeclarationGroupGeneral
			// 
			this.modeDeclarationGroupGeneral.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.modeDeclarationGroupGeneral.ContainerObject = null;
			this.modeDeclarationGroupGeneral.DataChanged = null;
			this.modeDeclarationGroupGeneral.DataObjects = null;
			this.modeDeclarationGroupGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.modeDeclarationGroupGeneral.Location = new System.Drawing.Point(0, 0);
			this.modeDeclarationGroupGeneral.Margin = new System.Windows.Forms.Padding(0);
			this.modeDeclarationGroupGeneral.Name = "modeDeclarationGroupGeneral";
			this.modeDeclarationGroupGeneral.Size = new System.Drawing.Size(600, 328);
			this.modeDeclarationGroupGeneral.TabIndex = 0;
			// 
			// tabModes
			// 
			this.tabModes.Controls.Add(this.modeCollection);
			this.tabModes.Location = new System.Drawing.Point(4, 22);
			this.tabModes.Name = "tabModes";
			this.tabModes.Size = new System.Drawing.Size(600, 328);
			this.tabModes.TabIndex = 1;
			this.tabModes.Tag = "421";
			this.tabModes.Text = "Modes";
			this.tabModes.UseVisualStyleBackColor = true;
			// 
			// modeCollection
			// 
			this.modeCollection.ContainerObject = null;
			this.modeCollection.DataChanged = null;
			this.modeCollection.DataObjects = null;
			this.modeCollection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.modeCollection.Location = new System.Drawing.Point(0, 0);
			this.modeCollection.Name = "modeCollection";
			this.modeCollection.Size = new System.Drawing.Size(600, 328);
			this.modeCollection.TabIndex = 0;
			// 
			// tabAdvanced
			// 
			this.tabAdvanced.Controls.Add(this.advanced);
			this.tabAdvanced.Location = new System.Drawing.Point(4, 22);
			this.tabAdvanced.Name = "tabAdvanced";
			this.tabAdvanced.Size = new System.Drawing.Size(600, 328);
			this.tabAdvanced.TabIndex = 2;
			this.tabAdvanced.Tag = "361";
			this.tabAdvanced.Text = "Advanced";
			this.tabAdvanced.UseVisualStyleBackColor = true;
			// 
			// advanced
			// 
			this.advanced.DataChanged = null;
			this.advanced.DataObjects = null;
			this.advanced.Dock = System.Windows.Forms.DockStyle.Fill;
			this.advanced.Location = new System.Drawing.Point(0, 0);
			this.advanced.Name = "advanced";
			this.advanced.Size = new System.Drawing.Size(600, 328);
			this.advanced.TabIndex = 0;
			// 
			// ModeDeclarationGroupDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabModeDeclarationGroups);
			this.Name = "ModeDeclarationGroupDialog";
			this.Size = new System.Drawing.Size(608, 376);
			this.Controls.SetChildIndex(this.tabModeDeclarationGroups, 0);
			this.tabModeDeclarationGroups.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.tabModes.ResumeLayout(false);
			this.tabAdvanced.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
	#endregion

	#region Mode Declaration Selection
	/// <summary>
	/// Mode declaration selection class
	/// </summary>
	public class ModeDeclarationSelection : BaseSelectionDialog
	{
		#region Private Members
		/// <summary>
		/// Declared the list of objects
		/// </summary>
		private List<ModeDeclarationGroupType> objectList;
		#endregion

		#region Components
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Left panel of the split container, holding the "LibraryElement" root with one child node
		/// per group.
		/// </summary>
		private System.Windows.Forms.TreeView tvwModeSelectionGroup;
		/// <summary>
		/// Represents the Mode Declaration group dialog.
		/// </summary>
		private ModeDeclarationGroupDialog modeDeclarationGroupsDialog;
		/// <summary>
		/// Splits the tree (left) from the embedded group dialog (right).
		/// </summary>
		private System.Windows.Forms.SplitContainer splitContainer1;
		#endregion

		#region Constructor
		/// <summary>
		/// ModeDeclarationSelection constructor.
		/// </summary>
		public ModeDeclarationSelection()
		{
			InitializeComponent();
			// At this point the tree holds only the root node.
			tvwModeSelectionGroup.ExpandAll();
			// InitializeComponent already subscribes this handler, so it is removed first and
			// runs once per selection.
			tvwModeSelectionGroup.AfterSelect -= TvwModeSelectionGroup_AfterSelect;
			tvwModeSelectionGroup.AfterSelect += TvwModeSelectionGroup_AfterSelect;
		}
		#endregion

		#region Event Handler
		/// <summary>
		/// After Selection event for treeview to show properties.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void TvwModeSelectionGroup_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// With no node selected, OK is disabled and the dialog is left as it was.
			if (e.Node == null)
			{
				btnOK.Enabled = false;
				return;
			}
			// The root is recognised by its text. Selecting it disables the pages and OK.
			if (e.Node.Text == "LibraryElement")
			{
				EnableDialog(false);
				btnOK.Enabled = false;
				return;
			}
			// Group nodes are the only children of the root, whose Name "tvnLibraryElement" is set
			// in InitializeComponent.
			if (e.Node.Parent.Name == "tvnLibraryElement")
			{
				if (e.Node.Tag is ModeDeclarationGroupType)
				{
					// OK becomes available only when the selected node carries a group type in its
					// Tag.
					btnOK.Enabled = true;
					List<object> list = new List<object>();
					ModeDeclarationGroupType mode = e.Node.Tag as ModeDeclarationGroupType;
					list.Add(mode);
					// Goes through ModeDeclarationGroupDialog.DataObjects, which accepts a group
					// type directly.
					modeDeclarationGroupsDialog.DataObjects = list;

				}
				// The pages stay disabled even for a valid group, so the right side only displays
				// the selection.
				EnableDialog(false);
				return;
			}

		}

		/// <summary>
		/// Enabling & disabling tab pages.
		/// </summary>
		/// <param name="flag">flag represents state</param>
		private void EnableDialog(bool flag)
		{
			// Controls[0] is the tab control because SetChildIndex placed it first. Its children
			// 0, 1 and 2 are the General, Modes and Advanced pages, in the order they were added.
			modeDeclarationGroupsDialog.Controls[0].Controls[0].Enabled = flag;
			modeDeclarationGroupsDialog.Controls[0].Controls[1].Enabled = flag;
			modeDeclarationGroupsDialog.Controls[0].Controls[2].Enabled = flag;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the mode declaration groups shown in the tree.
		/// </summary>
		public IList DataObjects
		{
			get
			{
				// Returns null if the assigned list was not a List<ModeDeclarationGroupType>.
				return objectList;
			}
			set
			{
				if (value != null)
				{
					// Keeps a typed reference, while the loop below still reads the untyped value.
					objectList = value as List<ModeDeclarationGroupType>;
					if (value != null && value.Count > 0)
					{
						// Every element is cast to ModeDeclarationGroupType. Nodes are appended
						// without clearing, so each assignment adds to the groups already shown.
						foreach (ModeDeclarationGroupType mode in value)
						{
							TreeNode modenode = new TreeNode(mode.NameGui);
							// The Tag lets TvwModeSelectionGroup_AfterSelect recover the group
							// from the selected node.
							modenode.Tag = mode;
							// Nodes[0] is the "LibraryElement" root created in
							// InitializeComponent.
							tvwModeSelectionGroup.Nodes[0].Nodes.Add(modenode);
						}
					}
				}
			}
		}
		#endregion

		#region Dispose Method
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer variable
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("LibraryElement");
			this.tvwModeSelectionGroup = new System.Windows.Forms.TreeView();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.modeDeclarationGroupsDialog = new ModeDeclarationGroupDialog();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(382, 335);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(462, 335);
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(5, 335);
			// 
			// tvwModeSelectionGroup
			// 
			this.tvwModeSelectionGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwModeSelectionGroup.Location = new System.Drawing.Point(0, 0);
			this.tvwModeSelectionGroup.Name = "tvwModeSelectionGroup";
			treeNode1.Name = "tvnLibraryElement";
			treeNode1.Text = "LibraryElement";
			this.tvwModeSelectionGroup.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
			this.tvwModeSelectionGroup.Size = new System.Drawing.Size(148, 317);
			this.tvwModeSelectionGroup.TabIndex = 0;
			this.tvwModeSelectionGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TvwModeSelectionGroup_AfterSelect);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(5, 6);
			this.splitContainer1.MinimumSize = new System.Drawing.Size(400, 300);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.tvwModeSelectionGroup);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.modeDeclarationGroupsDialog);
			this.splitContainer1.Size = new System.Drawing.Size(534, 317);
			this.splitContainer1.SplitterDistance = 148;
			this.splitContainer1.SplitterWidth = 2;
			this.splitContainer1.TabIndex = 6;
			// 
			// modeDeclarationGroupsDialog
			// 
			this.modeDeclarationGroupsDialog.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.modeDeclarationGroupsDialog.ContainerObject = null;
			this.modeDeclarationGroupsDialog.DataChanged = null;
			this.modeDeclarationGroupsDialog.DataObjects = null;
			this.modeDeclarationGroupsDialog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.modeDeclarationGroupsDialog.Location = new System.Drawing.Point(0, 0);
			this.modeDeclarationGroupsDialog.Name = "modeDeclarationGroupsDialog";
			this.modeDeclarationGroupsDialog.ReadOnlyState = false;
			this.modeDeclarationGroupsDialog.ShowLibraryIcon = true;
			this.modeDeclarationGroupsDialog.Size = new System.Drawing.Size(384, 317);
			this.modeDeclarationGroupsDialog.TabIndex = 1;
			this.modeDeclarationGroupsDialog.Tag = "101";
			// 
			// ModeDeclarationSelection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(542, 366);
			this.Controls.Add(this.splitContainer1);
			this.MinimumSize = new System.Drawing.Size(400, 350);
			this.Name = "ModeDeclarationSelection";
			this.Text = "ModeDeclarationSel";
			this.Controls.SetChildIndex(this.btnHelp, 0);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.splitContainer1, 0);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

	}
	#endregion

}

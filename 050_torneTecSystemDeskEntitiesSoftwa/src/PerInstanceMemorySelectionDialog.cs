/*
 * Lists per-instance memory entities under a single root node in a selection tree. Double-clicking
 * an entity closes the dialog with OK. Both constructors run the designer setup, set the caption,
 * build and expand the tree with InitView, and hook the double-click handler. The second
 * constructor then preselects the node whose entity has the same Id as the given object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class PerInstanceMemorySelectionDialog : SelectionDialog
    {
        private IContainer components = null;

        public PerInstanceMemorySelectionDialog(IList<PerInstanceMemory> entityList)
        {
            InitializeComponent();
			
            this.Text = EntitiesSoftwareSystemsPresentationResources.PerInstanceMemoryDialogCaption;
            InitView(entityList);
            this.DoubleClickEvent += new DoubleClickDelegate(OnSelectedElementDoubleClick);
        }

        public PerInstanceMemorySelectionDialog(IList<PerInstanceMemory> entityList, object selectedObject)
        {
            InitializeComponent();
			
            this.Text = EntitiesSoftwareSystemsPresentationResources.PerInstanceMemoryDialogCaption;
            InitView(entityList);
            this.DoubleClickEvent += new DoubleClickDelegate(OnSelectedElementDoubleClick);

			// The as cast yields null for any object that is not a PerInstanceMemory.
			// SetSelectedNode then returns null and nothing is preselected.
			SelectedNode = SetSelectedNode(selectedObject as PerInstanceMemory);
        }

		public override void OnButtonHelpClicked(object sender, EventArgs e)
		{
			// Fixed identifiers passed to the help manager. No help appears when it returns no
			// context.
			int helpTopicId = 101;
			int entityTypeId = 730;
			int dialogTypeId = 529;

			IHelpContext helpContext = HelpManager.CreateHelpContext(helpTopicId, entityTypeId, dialogTypeId);
			if (helpContext != null)
			{
				helpContext.Show();
			}
		}

        private void InitView(IList<PerInstanceMemory> entityList)
        {
            // A null list adds no root, so the tree stays empty and SetSelectedNode cannot index
            // Nodes[0]. An empty list still shows the root with no children.
            if (entityList != null)
            {
                TreeNode rootNode = new TreeNode(EntitiesSoftwareSystemsPresentationResources.PerInstanceMemoryRootNode);
                ImageList = null;

				TreeNode elementNode;
				// One child per entity, in list order, labelled with its Name and tagged with the
				// entity itself.
				foreach (PerInstanceMemory playgroundItem in entityList)
                {
					elementNode = new TreeNode();

					if (elementNode != null)
                    {
                        elementNode.Text = playgroundItem.Name;
                        elementNode.Tag = playgroundItem;
                        rootNode.Nodes.Add(elementNode);
                    }
                }
                this.Nodes.Add(rootNode);
                // Expands the root so every entity is visible when the dialog opens.
                rootNode.ExpandAll();
            }
        }

        private void OnSelectedElementDoubleClick()
        {
            // The root is level 0 and entities are level 1. Only an entity node accepts the
            // dialog; double-clicking the root does nothing.
            if ((this.SelectedNode != null) && (this.SelectedNode.Level == 1))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Searches only the root's children and compares each tagged entity's Id with the Id of
        /// selectedObject instead of comparing the objects themselves. A separate instance with the
        /// same Id still selects that node. If Ids repeat, the first node wins.
        /// </summary>
        private TreeNode SetSelectedNode(PerInstanceMemory selectedObject)
        {
			PerInstanceMemory playgroudnItem;
			foreach (TreeNode node in this.Nodes[0].Nodes)
			{
				playgroudnItem = node.Tag as PerInstanceMemory;
				// Nodes without a PerInstanceMemory Tag are skipped, and a null argument never
				// matches, so it returns null.
				if (playgroudnItem != null && selectedObject != null && playgroudnItem.Id == selectedObject.Id)
				{
					return node;
				}
			}
			return null;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists, then defers to the base dialog.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Size = new System.Drawing.Size(342, 381);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(342, 381);
            // 
            // PerInstanceMemorySelectionDialog
            // 
            this.ButtonStripContentState = torneTec.SystemDesk.DialogFoundation.DialogBase.ButtonStripContent.All;
            this.ClientSize = new System.Drawing.Size(342, 416);
            this.Name = "PerInstanceMemorySelectionDialog";
            this.Text = "PerInstanceMemorySelectionDialog";
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

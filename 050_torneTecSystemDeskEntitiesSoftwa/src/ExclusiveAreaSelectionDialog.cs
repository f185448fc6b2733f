#region Using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using InternalBehaviourEntity = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity;
using InternalBehaviourEntityValue = torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue;
using torneTec.SystemDesk.Components;
#endregion



namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{

	#region ExclusiveAreaSelectionDialog

	/// <summary>
	/// Implements a dialog that allows to select an exclusive area from within the selection tree view.
	/// </summary>
	public class ExclusiveAreaSelectionDialog : SelectionDialog
	{
	    private IContainer components;

		#region Constructors

        /// <summary>
        /// Initializes a new instance of the ExclusiveAreaSelectionDialog class.
        /// </summary>
		/// <param name="runnable">Edited Runnable or RunnableValue entity.</param>
		/// <param name="dialogManager">Dialog manager.</param>
		public ExclusiveAreaSelectionDialog(Runnable runnable, IDialogManager dialogManager)
		{
			// Both constructors funnel into CommonInit, which takes either entity kind as
			// BaseElement and branches on its runtime type.
			CommonInit(runnable, dialogManager);
		}

		/// <summary>
		/// Initializes a new instance of the ExclusiveAreaSelectionDialog class.
		/// </summary>
		/// <param name="runnable">Edited RunnableValue entity.</param>
		/// <param name="dialogManager">Dialog manager.</param>
		public ExclusiveAreaSelectionDialog(RunnableValue runnable, IDialogManager dialogManager)
		{
			CommonInit(runnable, dialogManager);
		}

		/// <summary>
		/// Executes the initializations common for both Runnable and RunnableValue entities.
		/// </summary>
		/// <param name="runnable">Edited Runnable or RunnableValue entity.</param>
		/// <param name="dialogManager">Dialog manager.</param>
		private void CommonInit(BaseElement runnable, IDialogManager dialogManager)
		{
			// InitializeComponent runs before any early return, so the dialog is laid out even
			// when the arguments are rejected. In that case the tree stays empty and no check
			// handlers are attached.
			InitializeComponent();

			// set the caption of the dialog window
			this.Text = Properties.EntitiesSoftwareSystemsPresentationResources.ExclusiveAreaSelectDialogCaption;

			// check passed parameters
			if (runnable == null || dialogManager == null)
				return;

			// retrieve owner IB entity
			Namespace parentEntity = null;

			// check if runnable is member of the IB
			if (runnable is Runnable)
			{
				// A runnable without a namespace gets no owner lookup. The method returns with
				// dialogManager, runnable and editableIB left unset.
				if (((Runnable)runnable).Namespace == null)
				{
					return;
				}

				// get the parent entity that coontains the runnable
				parentEntity = ((Runnable)runnable).Owner as InternalBehaviourEntity;
			}
			else if (runnable is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue)
			{
				if (((RunnableValue)runnable).Namespace == null)
				{
					return;
				}

				// get the parent entity that coontains the runnable
				parentEntity = ((RunnableValue)runnable).Owner as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntityValue;
			}
			else		// neither data value, nor runnable entity
			{
				return;
			}

			// access is valid due to previous checks
			this.dialogManager = dialogManager;
			// These fields are assigned only after the type and namespace checks pass. InitView
			// and SetCheckedNodes rely on runnable being a Runnable or RunnableValue.
			this.runnable = runnable;
			this.editableIB = parentEntity;

			// initialize .net control elements
			this.checkedElements = new List<ExclusiveArea>();

			// set the caption of the dialog window
			this.Text = Properties.EntitiesSoftwareSystemsPresentationResources.ExclusiveAreaSelectDialogCaption;

			// initialize the view
			InitView();

			// This must follow InitView, because it walks the child nodes InitView created. The
			// check handlers are attached afterwards, so setting Checked here does not run
			// OnTreeViewAfterCheck; checkedElements is filled directly instead.
			SetCheckedNodes();

			// set event handler for checking of nodes
			this.AfterCheck += OnTreeViewAfterCheck;
			// set default event handler for simple check
			this.BeforeCheck += OnTreeViewBeforeCheck;
		}

		#endregion

		#region Event handlers

		/// <summary>
		/// Implements the event handler for the new context menu.
		/// </summary>
		public override void OnContextMenuNewClicked()
		{
			// Create a new exclusive area within the InternalBehaviour.

			// Upcast InternalBehaviour to a concrete class.
			ExclusiveArea exclusiveArea;
			// Anything that is not an InternalBehaviourEntity is treated as an
			// InternalBehaviourEntityValue, which matches the two owner kinds accepted in
			// CommonInit.
			if (this.editableIB is InternalBehaviourEntity)
			{
				exclusiveArea = ((InternalBehaviourEntity)this.editableIB).AddNewExclusiveArea();
			}
			else
			{
				exclusiveArea = ((InternalBehaviourEntityValue)this.editableIB).AddNewExclusiveArea();
			}
            
			// A null result adds no node and opens no editor.
			if (exclusiveArea != null)
			{
				ThreeStateTreeNode node = new ThreeStateTreeNode();

				// set the node properties
				if ((bool)exclusiveArea.CheckGetName())
				{
					// Name is read only when CheckGetName reports it available. Otherwise the text
					// stays empty until it is refreshed after the editor closes.
					node.Text = exclusiveArea.Name;
				}

				// Tag holds the entity, so the check handlers and the Properties command can map
				// the node back to it.
				node.Tag = exclusiveArea;
				exclusiveAreaRootNode.Nodes.Add(node);

				// expand all nodes
				exclusiveAreaRootNode.ExpandAll();

				// remove any tool tip from the root node after an exclusive area have been added
				if (exclusiveAreaRootNode.GetNodeCount(false) != 0)
				{
					// This clears the empty-list tooltip set by InitView once the root has at
					// least one child.
					exclusiveAreaRootNode.ToolTipText = String.Empty;
				}

				// open the newly created exclusive area for editing
				this.dialogManager.ShowDialog(exclusiveArea);

				// update the node name, as the exclusive area could have been renamed
				node.Text = exclusiveArea.Name;
			}
		}

		public override void OnContextMenuPropertiesClicked()
		{
			if (this.SelectedNode != null)
			{
				ExclusiveArea exclusiveArea = this.SelectedNode.Tag as ExclusiveArea;

				if (exclusiveArea != null)
				{
					// The editor may rename the area, so the node text is refreshed after it
					// closes.
					this.dialogManager.ShowDialog(exclusiveArea);

					this.SelectedNode.Text = exclusiveArea.Name;
				}
			}
		}

		/// <summary>
		/// Implements the event handler for the help button click event.
		/// </summary>
		/// <param name="sender">Event originator.</param>
		/// <param name="e">Event arguments.</param>
		public override void OnButtonHelpClicked(object sender, EventArgs e)
		{
			// Note: this simply delegates to the Help Manager to handle the context-sensitive help

			int moduleID = 101;
			// These are fixed identifiers passed through to the help manager. The module and
			// central topic are the same as in DataAccessValueSelectionDialog.
			int centralTopicID = 730;	// element exclusive area
			int panelID = 540;			// page exclusive area selection
			IHelpContext helpContext = torneTec.SystemDesk.Core.HelpManager.CreateHelpContext(moduleID, centralTopicID, panelID);
			// A null context shows no help.
			if (helpContext != null)
			{
				helpContext.Show();
			}
		}

		/// <summary>
		/// Keeps checkedElements in step with the checkbox state. The Contains guards stop the
		/// handler from adding duplicates. The root's Tag is not an ExclusiveArea, so checking the
		/// root itself never adds an entry.
		/// </summary>
		public void OnTreeViewAfterCheck(object sender, TreeViewEventArgs e)
		{
			if (e.Node == null)
			{
				return;
			}

			// add or remove checked nodes
			ExclusiveArea exclusiveArea = e.Node.Tag as ExclusiveArea;
			if (exclusiveArea != null)
			{
				if (e.Node.Checked)
				{
					if (!this.checkedElements.Contains(exclusiveArea))
					{
						this.checkedElements.Add(exclusiveArea);
					}
				}
				else
				{
					if (this.checkedElements.Contains(exclusiveArea))
					{
						this.checkedElements.Remove(exclusiveArea);
					}
				}
			}
		}

		private void OnTreeViewBeforeCheck(object sender, TreeViewCancelEventArgs e)
		{
			if (e.Node == null)
			{
				return;
			}

			// do not allow to check the first (and only) root node if it does not contain any exclusive areas
			if (e.Node.Level == 0 && e.Node.GetNodeCount(false) == 0)
			{
				// Cancelling keeps an empty root unchecked, because there is nothing under it to
				// select.
				e.Cancel = true;
			}
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Returns the selected exclusive areas.
		/// </summary>
		public List<ExclusiveArea> SelectedExclusiveAreas
		{
			// This returns the live list, not a copy, so later checks change what a caller already
			// holding it sees.
			get { return this.checkedElements; }
		}

		#endregion

		#region Non-event methods

		/// <summary>
		/// Initializes the content of the tree view.
		/// </summary>
		private void InitView()
		{
			// create the single root node
			this.exclusiveAreaRootNode = new ThreeStateTreeNode(Properties.EntitiesSoftwareSystemsPresentationResources.ExclusiveAreaNodeLabel);
			if (this.exclusiveAreaRootNode == null)
			{
				return;
			}

			// initialize image list
			this.ImageList = null;

			// get the element collection from the IB
			IEntityList<ExclusiveArea> getElementsOfRunnable;

			if (this.editableIB is InternalBehaviourEntity)
			{
				getElementsOfRunnable = ((InternalBehaviourEntity)this.editableIB).ExclusiveAreas;
			}
			else
			{
				getElementsOfRunnable = ((InternalBehaviourEntityValue)this.editableIB).ExclusiveAreas;
			}

			// add node for each element
			foreach (ExclusiveArea exclusiveArea in getElementsOfRunnable)
			{
				// instantiate the new node
				ThreeStateTreeNode node = new ThreeStateTreeNode();

				if (node != null)
				{
					// set the node properties
					node.Text = exclusiveArea.Name;
					node.Tag = exclusiveArea;
					exclusiveAreaRootNode.Nodes.Add(node);
				}
			}

			// add root node to tree view
			this.Nodes.Add(exclusiveAreaRootNode);

			// expand all nodes to show all new entries
			exclusiveAreaRootNode.ExpandAll();

			// if no exclusive areas are present to check, we have to display a tool tip
			if (exclusiveAreaRootNode != null && exclusiveAreaRootNode.GetNodeCount(false) == 0)
			{
				// The tooltip explains why the root checkbox cannot be ticked.
				exclusiveAreaRootNode.ToolTipText = Properties.EntitiesSoftwareSystemsPresentationResources.ExclusiveAreaNoChildNodesToolTip;
			}
		}

		private void SetCheckedNodes()
		{
			if (exclusiveAreaRootNode == null)
			{
				return;
			}

			// add already assigned exclusive areas to the checkedElements list
			IEntityList<UsedExclusiveAreaDetail> usedExclusiveAreaDetailCollection;

			if (this.runnable is Runnable)
			{
				usedExclusiveAreaDetailCollection = ((Runnable)this.runnable).UsedExclusiveAreasDetails;
			}
			else
			{
				usedExclusiveAreaDetailCollection = ((RunnableValue)this.runnable).UsedExclusiveAreasDetails;
			}

			ExclusiveArea exArea = null;

			// checked elements are those, for which detail entries exist
			foreach (UsedExclusiveAreaDetail detailEntity in usedExclusiveAreaDetailCollection)
			{
				// Detail entries without an associated area are skipped.
				if (detailEntity != null && detailEntity.AssociatedExclusiveArea != null)
				{
					exArea = detailEntity.AssociatedExclusiveAreaTarget;

					if (exArea != null)
					{
						this.checkedElements.Add(exArea);
					}
				}
			}

			// check the nodes that correspond to the checked elements
			int checkedExclusiveAreasCount = 0;

			// Only direct children of the root are examined. An area that is in checkedElements
			// but has no node stays in the list without a visible tick.
			foreach (ThreeStateTreeNode node in exclusiveAreaRootNode.Nodes)
			{
				if (node != null && node.Tag != null)
				{
					exArea = (node.Tag as ExclusiveArea);

					if (exArea != null && checkedElements.Contains(exArea))
					{
						node.Checked = true;
						checkedExclusiveAreasCount++;
					}
				}
			}

			// check the root node if all exclusive areas are checked
			int nodesCount = exclusiveAreaRootNode.GetNodeCount(false);
			// With 3 areas all checked, the root is checked. With 2 of 3 checked, the root stays
			// unchecked. With zero areas, the root is never checked.
			if (nodesCount > 0 && checkedExclusiveAreasCount == nodesCount)
			{
				exclusiveAreaRootNode.Checked = true;
			}
		}

        #endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panelMain.SuspendLayout();
			this.SuspendLayout();
			this.ClientSize = new System.Drawing.Size(342, 416);
			this.MultipleSelect = true;
			this.Name = "ExclusiveAreaSelectionDialog";
			this.ShowCheckBoxes = true;
			this.ShowMenuStrip = true;
			this.ShowToolStrip = true;
			this.panelMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}

        /// <summary>
        /// A reference to the dialog manager provided in the constructor.
        /// </summary>
        public IDialogManager dialogManager;

        /// <summary>
        /// A reference to the edited Runnable / RunnableValue entity provided in the constructor.
        /// </summary>
        private BaseElement runnable;

        /// <summary>
        /// A reference to the IB entity containing the edited Runnable / RunnableValue.
        /// </summary>
        /// <remarks>The owner IB of a Runnable provided in the constructure can be obtained, but not from
        /// the RunnableValues; therefore the need for this additional attribute.</remarks>
        private BaseElement editableIB;

        /// <summary>
        /// This list is seeded from the existing detail entries and then kept current by
        /// OnTreeViewAfterCheck.
        /// </summary>
        private List<ExclusiveArea> checkedElements;

        private ThreeStateTreeNode exclusiveAreaRootNode;
    }

	#endregion

}

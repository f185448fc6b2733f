using System.Windows.Forms;
using torneTec.SystemDesk.DialogFoundation.Controls;
using torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    ///
    /// This class builds the tree of mode declaration groups accessible by a runnable.
    ///

	public class ModeDeclarationGroupValueTreeBuilder
	{

		private ThreeStateTreeNode rootNode;
		private ImageList treeNodeImageList;


		/// Creates the mode declaration group tree for a runnable.
		/// The runnable
		public ModeDeclarationGroupValueTreeBuilder(RunnableValue runnable)
		{
			// The root node is always built, even for a null runnable, so callers always get a
			// root and an image list.
			rootNode = new ThreeStateTreeNode();
			rootNode.Tag = null;
			rootNode.Text = EntitiesSoftwareSystemsPresentationResources.CaptionForModes;
			treeNodeImageList = new ImageList();
			// AddStrip splits the default mode group image into equal pieces; the root uses the
			// index of the first piece.
			rootNode.ImageIndex = treeNodeImageList.Images.AddStrip(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.DefaultImageOfElement<ModeDeclarationGroupType>());
			rootNode.SelectedImageIndex = rootNode.ImageIndex;
			// A null runnable yields an empty root with no tooltip, used when creating a new
			// entry.
			if (runnable == null) return; //just create a new entry
			// The cast throws if the runnable's owner is not an internal behaviour.
			InternalBehaviourEntityValue entity = (InternalBehaviourEntityValue)(runnable.Owner);
			// Initialize tree view controls
			// PortsWithModeSender Tree
			if (entity.Owner is AtomicSoftwareComponentValue)
			{
				InitProvidedModeDeclarationGroupPartTreeView(runnable, entity, rootNode);
				// Set after the ports are added, so the tooltip appears only when no port
				// contributed a mode group.
				SetNoChildNodesToolTipp(rootNode);
			}
		}


		///
		/// Gets the tree node image list.
		///

		public ImageList TreeNodeImageList
		{
			get { return treeNodeImageList; }
		}

		///
		/// The three state tree node
		///

		public ThreeStateTreeNode RootNode
		{
			get { return rootNode; }
		}


		/// InitProvidedModeDeclarationGroupPartTreeView
		/// The runnable
		/// The internal behaviour
		/// The port nodes
		private void InitProvidedModeDeclarationGroupPartTreeView(RunnableValue runnable,
			InternalBehaviourEntityValue internalBehaviour, ThreeStateTreeNode portNodes)
		{
			ThreeStateTreeNode treeNode;
			// Add a node for each port
			foreach (PortValue port in ((SoftwareComponentValue)(internalBehaviour.Owner as AtomicSoftwareComponentValue)).PortValues)
			{
				treeNode = AddModeSenderInterfaces(port, runnable.ModeDeclarationGroupAccess);
				// Ports without a mode switch interface return null, and ports whose interface has
				// no groups return an empty node; both are skipped.
				if ((treeNode != null) && (treeNode.Nodes.Count > 0))
				{
					treeNode.Text = port.Name;
					// Images are keyed by image information, so the node's ImageKey resolves
					// against this list.
					this.treeNodeImageList.Images.Add(port.ActualImageInformation.Key, port.ActualImageInformation.Value);
					treeNode.ImageKey = port.ActualImageInformation.Key;
					treeNode.ExpandAll();
					// Add port to tree
					portNodes.Nodes.Add(treeNode);
				}
			}
		}



		/// AddModeSenderInterfaces
		/// The port
		/// The mode declaration group access details
		private ThreeStateTreeNode AddModeSenderInterfaces(PortValue port, IEntityList<ModeDeclarationGroupAccessDetailValue> dataAccessDetails)
		{
			// Returns only one node
			ModeSwitchInterfaceValue modeSwitchInterfaceValue = port.InterfaceValue as ModeSwitchInterfaceValue;

			// If the interface isn't a sender, return
			if (!(modeSwitchInterfaceValue != null && modeSwitchInterfaceValue.InterfaceMode == Interface.InterfaceClass.Provided)) return null;

			// The port node gets its text and image only from the caller, and only when it has
			// children.
			ThreeStateTreeNode portNode = new ThreeStateTreeNode();
			ThreeStateTreeNode interfaceNode = new ThreeStateTreeNode(modeSwitchInterfaceValue.Name);
			this.treeNodeImageList.Images.Add(modeSwitchInterfaceValue.ActualImageInformation.Key, modeSwitchInterfaceValue.ActualImageInformation.Value);

			// Add a node for each mode declaration group
			foreach (ModeDeclarationGroupValue modeDeclarationGroup in ((ModeSwitchInterfaceValue)modeSwitchInterfaceValue).ModeDeclarationGroupValues)
			{
				ThreeStateTreeNode treeNode = new ThreeStateTreeNode();
				// A group whose name cannot be read keeps an empty node text but is still listed.
				if (modeDeclarationGroup.CheckGetName())
				{
					// Set node text
					treeNode.Text = modeDeclarationGroup.Name;
				}
				this.treeNodeImageList.Images.Add(modeDeclarationGroup.ActualImageInformation.Key, modeDeclarationGroup.ActualImageInformation.Value);

				// Set node image
				treeNode.ImageKey = modeDeclarationGroup.ActualImageInformation.Key;
				// Create container for this node
				GenericDataAccessContainer container = new GenericDataAccessContainer(modeDeclarationGroup, null);

				// Check the node and set the data access value if necessary
				container.RepresentedAccess = IsAccessDetailContained(dataAccessDetails, modeDeclarationGroup);
				// A node is checked exactly when the runnable already has an access detail for
				// this group.
				treeNode.Checked = container.RepresentedAccess != null ? true : false;

				// Add node to the tree view
				treeNode.Tag = container;
				// The tag holds the container so the checked state can be mapped back to the group
				// and its access detail.
				interfaceNode.Nodes.Add(treeNode);
			}
			// Add interface to port if there is at least one mode declaration group
			if (interfaceNode.Nodes.Count > 0)
			{
				portNode.Nodes.Add(interfaceNode);
			}
			// An empty port node is returned rather than null when no group exists; the caller
			// filters it by child count.
			return portNode;
		}


		/// Determines whether an access detail entity is contained or not.
		/// The data access details
		/// The  interface element container.
		private ModeDeclarationGroupAccessDetailValue IsAccessDetailContained(IEntityList<ModeDeclarationGroupAccessDetailValue> dataAccessDetails, IInterfaceElementValue interfaceElementContainer)
		{
			ModeDeclarationGroupAccessDetailValue contained = null;
			foreach (ModeDeclarationGroupAccessDetailValue dataAccessDetail in dataAccessDetails)
			{
				// Matched by reference; the first matching detail wins and later duplicates are
				// ignored.
				if (dataAccessDetail.AssociatedModeDeclarationGroup == interfaceElementContainer)
				{
					contained = dataAccessDetail;
					break;
				}
			}
			return contained;
		}


		
		/// Adds a tooltip if there are no child nodes.
		/// The node.
		private void SetNoChildNodesToolTipp(TreeNode node)
		{
			if (node.GetNodeCount(false) == 0)
			{
				node.ToolTipText = EntitiesSoftwareSystemsPresentationResources.PortElementNoChildNodesToolTip;
			}
		}


	}
}

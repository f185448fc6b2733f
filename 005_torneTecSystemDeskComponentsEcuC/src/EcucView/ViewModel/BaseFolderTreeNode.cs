/*
 * Abstract folder node in the ECU configuration tree that groups child nodes under one
 * configuration. It requires a non-null configuration, exposes it to subclasses until disposal,
 * and switches its folder icon between open and closed. Searches are handed on to the children,
 * and the node itself cannot be dragged, moved, sorted or deleted from the context menu.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Controls;
  using System.Windows.Media;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.DomainModel.Properties;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
  using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;

  /// <summary>A file folder tree node.</summary>
  internal abstract class BaseFolderTreeNode : TreeNode, IExtendedTreeNode
  {
    #region Properties

    /// <summary>
    /// Set to null by Dispose, so subclasses must not use it after disposal.
    /// </summary>
    protected IEcuConfiguration EcuConfiguration { get; private set; }

    #endregion

    #region Construction and Destruction

    /// <summary>Initializes an instance of the FolderTreeNode class.</summary>
    protected BaseFolderTreeNode(ITreeNode owner, IEcuConfiguration ecuConfiguration)
      : base(owner)
    {
      if (ecuConfiguration == null)
      {
        throw new System.ArgumentNullException(nameof(ecuConfiguration));
      }

      this.EcuConfiguration = ecuConfiguration;
    }

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);

      this.EcuConfiguration = null;
    }

    #endregion

    #region TreeNode

    public abstract IEnumerable<IBaseElement> GetValidationElements();

    public override string DisplayName { get; set; }

    public override ImageSource ImageSource
    {
      get
      {
        // The open icon shows only when the node is expanded and has at least one child; an
        // expanded empty folder keeps the closed icon.
        if (this.IsExpanded && this.Children != null && this.Children.Any())
        {
          return DomainImages.FolderYellowOpen.Source;
        }

        return DomainImages.FolderYellow.Source;
      }
    }

    public override ITreeNode LocateElement(object element, bool exactMatch)
    {
      // Children are searched in order and the first match wins; the folder itself is never a
      // match, and it is expanded when a match is found beneath it.
      foreach (ITreeNode child in this.Children)
      {
        ITreeNode locatedNode = child.LocateElement(element, exactMatch);

        if (locatedNode != null)
        {
          this.IsExpanded = true;
          return locatedNode;
        }
      }

      return null;
    }

    public override System.Windows.DragDropEffects GetDragAction()
    {
      return System.Windows.DragDropEffects.None;
    }

    public override bool CanMoveChildren(IEnumerable<ITreeNode> selectedItems, ITreeNode target, bool above)
    {
      return false;
    }

    #endregion

    #region IExtendedTreeNode

    public bool ShowDeleteContextMenuEntry
    {
      get { return false; }
    }

    public void AddPropertiesContextMenuEntry(ItemCollection contextMenuItems)
    { }

    public virtual IHelpContext GetHelpContext()
    {
      return EcuConfigurationManagerComponent.GetHelpContext();
    }

    public bool CanSortChildTreeNodes
    {
      get { return false; }
    }

    public bool CanMove
    {
      get { return false; }
    }

    #endregion
  }
}

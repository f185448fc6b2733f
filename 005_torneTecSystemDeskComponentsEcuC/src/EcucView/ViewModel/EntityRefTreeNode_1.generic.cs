/*
 * Base for tree nodes that show a reference to another entity rather than the entity's own node.
 * The icon gets a link overlay, and the default menu plus cut, copy, paste, rename and delete are
 * switched off. Subclasses opt into locate entries and a Remove entry by overriding the virtual
 * flag properties. The context menu builds a Locate submenu from those flags, and both the Delete
 * key and the Remove entry call Delete when removal is allowed.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
  using System.Windows.Controls;
  using System.Windows.Input;
  using System.Windows.Media;
  using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Enumerations;
  using torneTec.SystemDesk.DomainModel.Properties;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
  using torneTec.SystemDesk.GuiFoundation.Helper;

  /// <summary>A base class for EntityRef tree nodes.</summary>
  /// <typeparam name="TEntityRef">The type of the entity encapsulated by this EntityRef tree node.</typeparam>
  internal abstract class EntityRefTreeNode<TEntityRef> : ReferrableTreeNode<TEntityRef>
    where TEntityRef : class, IReferrable
  {
    #region Construction and Destruction

    /// <summary>Initializes an instance of the EntityRefTreeNode class.</summary>
    protected EntityRefTreeNode(TreeNode owner, TEntityRef entity)
      : base(owner, entity)
    {
    }

    #endregion

    #region TreeNode

    public override ImageSource ImageSource
    {
      get { return DomainImages.AddOverlay(base.ImageSource, OverlayImages.Link.Source); }
    }

    public override bool HasDefaultMenu
    {
      get { return false; }
    }

    public override bool CanCut
    {
      get { return false; }
    }

    public override bool CanCopy
    {
      get { return false; }
    }

    public override bool CanPaste
    {
      get { return false; }
    }

    public override bool CanRename
    {
      get { return false; }
    }

    public override bool CanDelete
    {
      get { return false; }
    }

    /// <summary>
    /// Subclasses that return true get the Remove menu entry and the Delete key handling.
    /// </summary>
    public virtual bool CanRemove
    {
      get { return false; }
    }

    protected virtual bool CanLocateElement
    {
      get { return false; }
    }

    protected virtual bool CanLocateElementProjectManager
    {
      get { return false; }
    }

    protected virtual bool CanLocateTypeProjectManager
    {
      get { return false; }
    }

    public override void ModifyContextMenu(ItemCollection contextMenuItems)
    {
      // The Locate submenu is added only when at least one locate flag is true, so an empty
      // submenu never appears.
      if (this.CanLocateElement || this.CanLocateElementProjectManager || this.CanLocateTypeProjectManager)
      {
        MenuItem locateMenuItem = MenuHelper.AddMenuItem(contextMenuItems, Resources.Locate);

        if (this.CanLocateElement)
        {
          MenuHelper.AddMenuItem(locateMenuItem.Items, Resources.Locate_Element, this.LocateElementClick);
        }

        if (this.CanLocateElementProjectManager)
        {
          MenuItem mi = MenuHelper.AddMenuItem(locateMenuItem.Items, Resources.Locate_ProjectManager, this.LocateElementArViewClick);
            // This entry is disabled unless ECU configurations are shown in the project manager or
            // the entity's root reports IsAUTOSAR.
            mi.IsEnabled = EcuConfigurationManagerComponent.EcuConfigurationManagerPart.ShowEcuConfigurationsInProjectManager ||this.Entity.RootAutosar.IsAUTOSAR;
        }

        if (this.CanLocateTypeProjectManager)
        {
          // Both project manager entries share one handler that locates this.Entity; only the
          // enabling rule differs.
          MenuItem mi = MenuHelper.AddMenuItem(locateMenuItem.Items, Resources.Locate_TypeInProjectManager, this.LocateElementArViewClick);
          mi.IsEnabled = this.Entity.RootAutosar.IsAUTOSAR;
        }
      }

      if (this.CanRemove)
      {
        // A separator is inserted only when the menu already has items and does not end with one,
        // so separators neither double up nor start the menu.
        if (contextMenuItems.Count > 0 && !(contextMenuItems[contextMenuItems.Count - 1] is Separator))
        {
          MenuHelper.AddSeparator(contextMenuItems);
        }

        MenuHelper.AddMenuItem(contextMenuItems, Resources.Remove, this.RemoveClick, ContextMenuIcons.Delete, Resources.RemoveGesture);
      }
    }

    public override void AddPropertiesContextMenuEntry(ItemCollection contextMenuItems)
    {
      if (contextMenuItems.Count > 0 && !(contextMenuItems[contextMenuItems.Count - 1] is Separator))
      {
        MenuHelper.AddSeparator(contextMenuItems);
      }

      // The properties entry is shown in bold.
      var mi = MenuHelper.AddMenuItem(contextMenuItems, Resources.TypeProperties, this.PropertiesClick, null, Resources.PropertiesGesture);
      mi.FontWeight = System.Windows.FontWeights.Bold;
    }

    private void LocateElementArViewClick(object sender, System.Windows.RoutedEventArgs e)
    {
      using (var transaction = UserTransactionManager.CreateTransaction(
               "LocateElement(EcuConfigurationManager)", // Internal label
               Resources.LocateElementTransaction,       // Visible label for undo/redo list.
               UserTransactionType.None, true))
      {
        // The project manager view is asked for an exact match of this entity, inside a
        // transaction of type None.
        ARViewComponentAccess.ARView.Locate(this.Entity, true);
      }
    }

    protected virtual void LocateElementClick(object sender, System.Windows.RoutedEventArgs e)
    {
      using (var transaction = UserTransactionManager.CreateTransaction(
               "LocateElement(EcuConfigurationManager)", // Internal label
               Resources.LocateElementTransaction,       // Visible label for undo/redo list.
               UserTransactionType.None, true))
      {
        // Searches the whole view model; this node's own LocateElement returns null, so the result
        // is never this node.
        ITreeNode locatedNode = this.ViewModel.LocateElement(
            this.Entity, // The IBaseElement to locate.
            true);       // Exact match or not (for more details --> see implementation).

        if (locatedNode != null)
        {
          this.ViewModel.SelectElement(locatedNode);
        }
      }
    }

    private void RemoveClick(object sender, System.Windows.RoutedEventArgs e)
    {
      if (this.CanRemove)
      {
        // Delete runs only when removal is allowed, but the event is marked handled either way.
        this.Delete();
      }

      e.Handled = true;
    }

    public override void PreviewKeyDown(System.Windows.Input.KeyEventArgs e)
    {
      // Remove item with <delete>.
      if (e.Key == System.Windows.Input.Key.Delete && Keyboard.Modifiers == ModifierKeys.None)
      {
        this.RemoveClick(this, e);
      }

      base.PreviewKeyDown(e);
    }

    public override ITreeNode LocateElement(object element, bool exactMatch)
    {
      // We don't return ourself, even if we represents an entity that one is
      // searching for (e.g. the EcuInstance itself), because a caller probably
      // wants to select the returned node immediately. But the top-level parent
      // node (Filters) is not able to handle such a selection. It crashes later
      // when searching for its normal parent (ImplementationDatatypes).

      return null;
    }

    #endregion
  }
}

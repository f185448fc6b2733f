using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using System.Windows.Controls;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
  /// <summary>
  /// Interface for all TreeNodes, which supports additional properties like context menu entries or the like.
  /// </summary>
  internal interface IExtendedTreeNode
  {

    /// <summary>
    /// Tree node capabilities the view queries for sorting, moving, context menu entries,
    /// validation scope and help.
    /// </summary>
    bool CanSortChildTreeNodes { get; }

    bool CanMove { get; }

    bool ShowDeleteContextMenuEntry { get; }

    void AddPropertiesContextMenuEntry(ItemCollection contextMenuItems);

    /// <summary>
    /// Elements to validate when validation is started from this node.
    /// </summary>
    IEnumerable<IBaseElement> GetValidationElements();

    IHelpContext GetHelpContext();
  }
}

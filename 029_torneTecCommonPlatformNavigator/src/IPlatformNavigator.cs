/*
 * Declares the contract of a navigator tree control. A native parent handle creates it. Node
 * collections are added, removed and updated one at a time or in batches. It also covers
 * selection, visible columns, style, default and global context menus and a lock flag. Selection
 * changes come through the inherited event.
 */
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using System.Collections.Generic;

namespace torneTec.Common.PlatformNavigator
{
    public interface IPlatformNavigator : IPlatformNavigatorEvents
    {
        void Clear();

        // we should better return nint but TLB will complain
        object Create(System.IntPtr ctrlParent);

        void AllowColumnMove(bool allowColumnMove);
        void SetContentSize(int cx, int cy);
        void AddNode(IPlatformNodes nodes);
        void RemoveNode(IPlatformNodes nodes);
        void SetGlobalContextmenu(object globalMenu);

        void UpdateTree();

        void UpdateNode(string name, string text);

        void SetVisibleColumns(long columns);

        void SelectNode(IPlatformNode node);

        IPlatformNode SelectedNode();

        void SetTreeListStyle(string style);

        void SetDefaultContextMenuEntry(string defaultEntry);

        /// <summary>
        /// Is PF locked and will discard all incoming calls.
        /// </summary>
        bool Locked { set; get; }
        /// <summary>
        /// Batch counterparts of AddNode, RemoveNode and UpdateNode, each taking any sequence of
        /// IPlatformNodes.
        /// </summary>
        void AddNodes(IEnumerable<IPlatformNodes> nodes);

        void RemoveNodes(IEnumerable<IPlatformNodes> nodes);

        void UpdateNodes(IEnumerable<IPlatformNodes> nodes);

        /// <summary>
        /// Takes the full node sequence, as AddNodes does, rather than a single collection.
        /// </summary>
        void Recreate(IEnumerable<IPlatformNodes> nodes);

        Functor<string, IPlatformObject> PlatformObjectGetter { get; set; }
    }
}

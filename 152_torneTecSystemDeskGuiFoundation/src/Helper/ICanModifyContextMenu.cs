// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.
using System.Windows.Controls;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

namespace torneTec.SystemDesk.GuiFoundation.Helper
{
    /// <summary>A component that adds entries to the context menu of a selected element.</summary>
    public interface ICanModifyContextMenu
    {
        void ModifyContextMenu(IBaseElement selectedElement, ItemCollection itemCollection);
    }
}

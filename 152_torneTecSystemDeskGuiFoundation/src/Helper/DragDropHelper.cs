// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls: model
// elements carried by drag and drop.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;

namespace torneTec.SystemDesk.GuiFoundation.Helper
{
    /// <summary>Puts model elements into drag data and takes them out again.</summary>
    public static class DragDropHelper
    {
        /// <summary>The data format under which the dragged model elements travel.</summary>
        public const string DomainElementsFormat = "torneTec.SystemDesk.DomainElements";

        /// <summary>Puts the elements the nodes show into the drag data.</summary>
        public static void SetDomainElements(DataObject data, IEnumerable<ITreeNode> nodes)
        {
            data.SetData(DomainElementsFormat, nodes.Select(node => node.Tag).OfType<IBaseElement>().ToArray());
        }

        /// <summary>Puts the model elements into the drag data.</summary>
        public static void SetDomainElements(DataObject data, IEnumerable<IBaseElement> elements)
        {
            data.SetData(DomainElementsFormat, elements.ToArray());
        }

        /// <summary>The model elements in the drag data; empty when there are none.</summary>
        public static IBaseElement[] GetDomainElements(this IDataObject data)
        {
            return data != null && data.GetDataPresent(DomainElementsFormat) ? (IBaseElement[])data.GetData(DomainElementsFormat) : new IBaseElement[0];
        }
    }
}

/*
 * Tree-node navigation entry that also records which ECU selection the node belongs to. Two
 * entries are equal only when their selections match and the base tree-node comparison agrees as
 * well. The hash XORs both parts so that equal entries hash alike.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeViewPopupEdit;
using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Navigation
{
	internal class EcuConfigNavigationElement : TreeNodeNavigationElement
	{
		internal BaseSelectionItem SelectedEcu { get; set; }

		internal EcuConfigNavigationElement(BaseSelectionItem selectedEcu, ITreeNode node)
			: base(node)
		{
			DoAssert.IfArgumentNull(selectedEcu, "selectedEcu");
			SelectedEcu = selectedEcu;
		}

		public override bool Equals(object obj)
		{
			if (!(obj is EcuConfigNavigationElement ecuConfigNavigationElement))
			{
				return false;
			}
			// The selection is compared first and cheaply; the base comparison runs only when the
			// selections already match.
			if (ecuConfigNavigationElement.SelectedEcu != SelectedEcu)
			{
				return false;
			}
			return base.Equals(ecuConfigNavigationElement);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode() ^ SelectedEcu.GetHashCode();
		}

		protected override void Dispose(bool disposing)
		{
			// The base part is disposed first, and then the selection reference is dropped.
			base.Dispose(disposing);
			SelectedEcu = null;
		}
	}
}

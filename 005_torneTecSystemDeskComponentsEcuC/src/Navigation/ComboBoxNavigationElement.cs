/*
 * Navigation entry remembering a selected ECU instance. It allows navigation only while that
 * selection is set and its entity still reports being alive; disposing drops the reference so
 * navigation is refused afterwards.
 */
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;
using torneTec.SystemDesk.GuiFoundation.Navigation;
using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Navigation
{
	internal class ComboBoxNavigationElement : INavigationElement, IDisposable, ICloneable
	{
		internal EcuInstanceSelectionItem SelectedEcu { get; set; }

		public ComboBoxNavigationElement(EcuInstanceSelectionItem selectedEcu)
		{
			SelectedEcu = selectedEcu;
		}

		public bool CanNavigate()
		{
			if (SelectedEcu != null)
			{
				return SelectedEcu.Entity.CheckIsAlive();
			}
			return false;
		}

		public object Clone()
		{
			// Shallow copy: the clone shares the same EcuInstanceSelectionItem object.
			return MemberwiseClone();
		}

		public void Dispose()
		{
			SelectedEcu = null;
		}
	}
}

using torneTec.SetupGen.MasterSetup.Core.Entities;
using torneTec.SetupGen.MasterSetup.Core.Enums;

namespace torneTec.SetupGen.MasterSetup.Main.Session
{
    public partial class MasterSetupSession
    {
        /// <summary>
        /// The state of a feature path that several product sets share: selected when the stored
        /// state or the feature's own is selected, installed when either is installed. States
        /// outside the four install/selection combinations leave the feature's own state.
        /// </summary>
        private SelectionStateEnum MergeSelectionState(SelectionStateEnum stored, DsProductFeature feature)
        {
            SelectionStateEnum own = feature.SelectionStatePf;
            if (!IsCombinedState(stored) || !IsCombinedState(own))
            {
                return own;
            }

            bool installed = stored == SelectionStateEnum.InstalledAndSelected || stored == SelectionStateEnum.InstalledAndNotSelected
                || own == SelectionStateEnum.InstalledAndSelected || own == SelectionStateEnum.InstalledAndNotSelected;
            bool selected = stored == SelectionStateEnum.InstalledAndSelected || stored == SelectionStateEnum.NotInstalledAndSelected
                || own == SelectionStateEnum.InstalledAndSelected || own == SelectionStateEnum.NotInstalledAndSelected;

            if (installed)
            {
                return selected ? SelectionStateEnum.InstalledAndSelected : SelectionStateEnum.InstalledAndNotSelected;
            }
            return selected ? SelectionStateEnum.NotInstalledAndSelected : SelectionStateEnum.NotInstalledAndNotSelected;
        }

        private static bool IsCombinedState(SelectionStateEnum state)
        {
            return state == SelectionStateEnum.NotInstalledAndNotSelected || state == SelectionStateEnum.NotInstalledAndSelected
                || state == SelectionStateEnum.InstalledAndSelected || state == SelectionStateEnum.InstalledAndNotSelected;
        }
    }
}

/*
 * Supplies the data acquisition general settings page to the settings host: once the base Create
 * succeeds it builds a view model bound to the feature manager, builds the view and links the two,
 * then exposes the view as UserControl and the view model as OptionsPage.
 */
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.BasicControls.ViewModels;
using torneTec.PlatformManagement.BasicControls.Views;
using torneTec.PlatformManagement.Foundation;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <inheritdoc cref="ISettingsPageProvider" />
    public class DataAcquisitionGeneralSettingsPageProvider : FeatureProviderBase, ISettingsPageProvider
    {
        /// <summary>
        /// Both fields stay null when the base Create fails, so UserControl and OptionsPage then
        /// return null.
        /// </summary>
        private DataAcquisitionGeneralSettingsPage page;
        private DataAcquisitionGeneralSettingsPageViewModel model;

        #region ISettingsPageProvider

        /// <inheritdoc />
        protected override int SubModuleNumber =>
            int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);

        /// <inheritdoc />
        public object UserControl => page;

        /// <inheritdoc />
        public torneTec.Common.OptionsPages.IOptionsPage OptionsPage => model;

        /// <inheritdoc />
        public override bool Create(object featureManager, object configuration)
        {
            var success = base.Create(featureManager, configuration);

            if (success)
            {
                // Create page model
                model =
                    new DataAcquisitionGeneralSettingsPageViewModel(FeatureManager);

                // Create page
                page = new DataAcquisitionGeneralSettingsPage();

                // Associate page and page model
                model.SetView(page);
            }

            // Passes on the base Create result unchanged; the page and model are built only when
            // it is true.
            return success;
        }

        #endregion
    }
}

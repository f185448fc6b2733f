/*
 * Opens a modal dialog that compares license demands, and sends the view model's browse request
 * back through a delegate the caller supplies. ShowCompareLicenseDemandsDialog sets up the message
 * wrapper and help desk service on each call, builds the window and view model, and blocks in
 * ShowDialog until the window closes. BrowseForFile is handed to the view model as its browse
 * delegate and forwards to BrowseApplicationFunctor, which must be set before a browse happens.
 * Exceptions from either path are reported through the message wrapper instead of being rethrown.
 */
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.Common.Help;
using torneTec.Common.Types.Utilities;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Foundation;

using System;
using System.Collections.Generic;
using torneTec.PlatformManagement.BasicControls.ViewModels;
using torneTec.PlatformManagement.BasicControls.Views;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using System.Windows;
using torneTec.PlatformManagement.FeatureProvider.Properties;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class CompareLicenseDemandsProvider : FeatureProviderBase, ICompareLicenseDemands
    {
        private IHelpDesk? _helpDesk;
        private string m_ModuleName = "CompareLicenseDemandsProvider";

        private IMessageWrapper? msgWrapper;

        protected override int SubModuleNumber
        {
            get
            {
                // Parsed from the resource string on every read; int.Parse throws FormatException
                // if the resource is not an integer.
                return int.Parse(Resources.IDS_SUBMODULENUMBER);
            }
        }

        private Func<Dictionary<string, List<ComparedLicenses>>>? _browse;

        public Func<Dictionary<string, List<ComparedLicenses>>>? BrowseApplicationFunctor
        {
            get { return _browse; }
            set { _browse = value; }
        }

        public void ShowCompareLicenseDemandsDialog(List<ComparedLicenses> comparedLicenses, string? applicationPath, ICalculateHardwareLicense compareLicenses, bool isBrowseRequired)
        {
            try
            {
                // Created before the steps that can throw, because both the catch below and
                // BrowseForFile report through this field.
                msgWrapper = MessageWrapperFactory(PlatformManagementConstants.s_PlatformManagement, SubModuleNumber, m_ModuleName);
                _helpDesk = ServiceAccess.GetService<IHelpDesk>();

                CompareLicenseDemandsWindow licenseDemandWindow = new CompareLicenseDemandsWindow();
                CompareLicenseDemandsViewModel viewModel = new CompareLicenseDemandsViewModel(_helpDesk, applicationPath, comparedLicenses, compareLicenses, isBrowseRequired);

                licenseDemandWindow.DataContext = viewModel;
                // The view model calls BrowseForFile rather than BrowseApplicationFunctor, so a
                // failing browse is reported and yields null instead of reaching the view.
                viewModel.BrowseApplicationFunctor = new Func<Dictionary<string, List<ComparedLicenses>>>(BrowseForFile);
                viewModel.SetView(licenseDemandWindow);

                licenseDemandWindow.ShowDialog();
            }
            catch(Exception ex)
            {
                msgWrapper!.SubmitAndForget(new IDS_EXCEPTION(ex.Message));
            }
        }

        public Dictionary<string, List<ComparedLicenses>>? BrowseForFile()
        {
            try
            {
                return BrowseApplicationFunctor!();
            }
            catch(Exception ex)
            {
                msgWrapper!.SubmitAndForget(new IDS_EXCEPTION(ex.Message));
                return null;
            }
        }
    }
}

/*
 * Exposes open and save file dialogs as platform services. The same instance is registered under
 * the GUIDs of both IOpenFileDialogProvider and ISaveFileDialogProvider, either when the component
 * connects or when the platform raises StartingUp, and is removed from both when the component
 * disconnects or the platform raises ShuttingDown. Each dialog call creates a wrapper, copies the
 * caller's options into it, shows it modally, disposes it, and reports the outcome as a bool plus
 * an out value.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;

using System;

namespace torneTec.PlatformManagement.FeatureProvider
{
    internal class FileDialogProvider : FeatureProviderBase, IOpenFileDialogProvider, ISaveFileDialogProvider
    {
        #region FeatureProviderBase overrides

        /// <inheritdoc />
        protected override int SubModuleNumber =>
            int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);

        /// <inheritdoc />
        public override bool Create(object featureManager, object configuration)
        {
            // If the base setup fails, returns false without subscribing to the platform
            // initialization events.
            if (!base.Create(featureManager, configuration)) return false;

            // A feature manager that raises no initialization events is still accepted;
            // registration then happens only through ConnectToOtherComponents.
            if (featureManager is IPlatformManagementInitializationEvents plmInitEvents)
            {
                // Subscribe to the start up and shut down events of PlatformManagement
                plmInitEvents.StartingUp += this.pmInitializationEvents_StartingUp;
                // On startup both services are registered and on shutdown both are removed, as the
                // component connect and remove handlers do.
                plmInitEvents.ShuttingDown += this.pmInitializationEvents_ShuttingDown;
            }

            return true;
        }

        #endregion


        #region ComponentManagement
        /// <inheritdoc />
        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            // Both interfaces map to this one object, so each registration here is paired with an
            // unregistration in RemoveComponentConnections and in the shutdown handler.
            ServiceProviderAccess.RegisterService(this, typeof(IOpenFileDialogProvider).GUID);
            ServiceProviderAccess.RegisterService(this, typeof(ISaveFileDialogProvider).GUID);
            base.ConnectToOtherComponents(sender, e);

        }

        /// <inheritdoc />
        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            // Removes both GUIDs before the base teardown runs, matching the two registrations
            // made on connect.
            ServiceProviderAccess.UnregisterService(typeof(IOpenFileDialogProvider).GUID);
            ServiceProviderAccess.UnregisterService(typeof(ISaveFileDialogProvider).GUID);
            base.RemoveComponentConnections(sender, e);
        }
        #endregion

        #region private methods

        /// <summary>
        /// Event method for <see cref="IPlatformManagementInitializationEvents.ShuttingDown"/>
        /// </summary>
        /// <param name="sender">Sender that raises the event.</param>
        /// <param name="e">event args for the shutting down event</param>
        private void pmInitializationEvents_ShuttingDown(object sender, EventArgs e)
        {
            // Does the same unregistration as RemoveComponentConnections but does not call into
            // the base class.
            ServiceProviderAccess.UnregisterService(typeof(IOpenFileDialogProvider).GUID);
            ServiceProviderAccess.UnregisterService(typeof(ISaveFileDialogProvider).GUID);
        }

        /// <summary>
        /// Event method for <see cref="IPlatformManagementInitializationEvents.StartingUp"/>
        /// </summary>
        /// <param name="sender">Sender that raises the event.</param>
        /// <param name="e">event args for the starting up event./</param>
        private void pmInitializationEvents_StartingUp(object sender, EventArgs e)
        {
            // Does the same registration as ConnectToOtherComponents but does not call into the
            // base class.
            ServiceProviderAccess.RegisterService(this, typeof(IOpenFileDialogProvider).GUID);
            ServiceProviderAccess.RegisterService(this, typeof(ISaveFileDialogProvider).GUID);
        }

        #endregion

        #region documented at interface(s)

        /// <inheritdoc />
        public bool ShowDialog(string defaultExtension, string fileFilter, string title, string initialDirectory, Func<string[], bool> FileValidatorFunctor, out IEnumerable<string> selectedFiles)
        {
            // Stays false unless the user confirms with OK; on cancel or close it remains false
            // and selectedFiles ends up empty.
            bool dialogResult = false;
            List<string> files = new List<string>();

            using (OpenFileDialogWrapper fileDialog = new OpenFileDialogWrapper())
            {
                // Null arguments become empty strings, so the wrapper never receives null for
                // these four options and null behaves the same as empty.
                fileDialog.DefaultExtension = string.IsNullOrEmpty(defaultExtension) ? string.Empty : defaultExtension;
                fileDialog.FileFilter = string.IsNullOrEmpty(fileFilter) ? string.Empty : fileFilter;
                fileDialog.Title = string.IsNullOrEmpty(title) ? string.Empty : title;
                fileDialog.InitialDirectory = string.IsNullOrEmpty(initialDirectory) ? string.Empty : initialDirectory;
                // A null validator keeps whatever validator the wrapper starts with rather than
                // clearing it.
                fileDialog.FileValidatorFunctor = FileValidatorFunctor != null ? FileValidatorFunctor : fileDialog.FileValidatorFunctor;

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The paths are copied into the local list while the wrapper is still alive,
                    // because the wrapper is disposed before the method returns.
                    files.AddRange(fileDialog.SelectedFiles);
                    dialogResult = true;
                }
            }

            // selectedFiles is never null: after a cancel it is an empty list.
            selectedFiles = files;

            return dialogResult;
        }

        /// <inheritdoc />
        public bool ShowSaveDialog(string defaultExtension, string fileFilter, string title, string initialDirectory, out string FileName)
        {
            bool dialogResult = false;
            // After a cancel the out parameter is an empty string, not null.
            string fileName = "";

            using (SaveFileDialogWrapper fileDialog = new SaveFileDialogWrapper())
            {
                fileDialog.DefaultExtension = string.IsNullOrEmpty(defaultExtension) ? string.Empty : defaultExtension;
                fileDialog.FileFilter = string.IsNullOrEmpty(fileFilter) ? string.Empty : fileFilter;
                fileDialog.Title = string.IsNullOrEmpty(title) ? string.Empty : title;
                fileDialog.InitialDirectory = string.IsNullOrEmpty(initialDirectory) ? string.Empty : initialDirectory;

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = fileDialog.FileName;
                    dialogResult = true;
                }
                else
                {
                    dialogResult = false;
                }
            }

            FileName = fileName;

            return dialogResult;
        }

        #endregion
    }
}

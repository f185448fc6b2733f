using System;
using System.Windows.Forms;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <inheritdoc cref="torneTec.InterfaceDefinitions.PlatformManagement.Internal.ICursorProvider" />
    public class CursorProvider : FeatureProviderBase, ICursorProvider
    {
        #region FeatureProviderBase overrides

        /// <inheritdoc />
        protected override int SubModuleNumber =>
            int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);

        /// <inheritdoc />
        public override bool Create(object featureManager, object configuration)
        {
            // Stop at once if the base setup fails, so no event handlers are attached for a
            // provider that was not created.
            if (!base.Create(featureManager, configuration)) return false;
            // Subscription only happens when the feature manager exposes the initialization
            // events; otherwise the service is registered only through component connection.
            if (featureManager is IPlatformManagementInitializationEvents plmInitEvents)
            {
                // Subscribe to the start up and shut down events of PlatformManagement
                plmInitEvents.StartingUp += pmInitializationEvents_StartingUp;
                // The startup handler registers the service and the shutdown handler removes it,
                // as the connect and remove handlers below do.
                plmInitEvents.ShuttingDown += pmInitializationEvents_ShuttingDown;
            }

            return true;
        }

        #endregion

        #region Implementation of ICursorProvider
        /// <inheritdoc />
        public void SetDefaultCursor()
        {
            // Cursor.Current only changes the cursor until the next mouse move or message loop
            // idle, so callers set it around a blocking operation.
            Cursor.Current = Cursors.Default;
        }

        /// <inheritdoc />
        public void SetWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }
        #endregion

        #region ComponentManagement
        /// <inheritdoc />
        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            // Register before calling the base so the cursor service can already be looked up by
            // components that connect during the base call.
            ServiceProviderAccess.RegisterService(this, typeof(ICursorProvider).GUID);
            base.ConnectToOtherComponents(sender, e);

        }

        /// <inheritdoc />
        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            // Unregister before the base removes connections, so no component can fetch this
            // provider while it is being torn down.
            ServiceProviderAccess.UnregisterService(typeof(ICursorProvider).GUID);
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
            ServiceProviderAccess.UnregisterService(typeof(ICursorProvider).GUID);
        }

        /// <summary>
        /// Event method for <see cref="IPlatformManagementInitializationEvents.StartingUp"/>
        /// </summary>
        /// <param name="sender">Sender that raises the event.</param>
        /// <param name="e">event args for the starting up event./</param>
        private void pmInitializationEvents_StartingUp(object sender, EventArgs e)
        {
            ServiceProviderAccess.RegisterService(this, typeof(ICursorProvider).GUID);
        }

        #endregion
    }
}

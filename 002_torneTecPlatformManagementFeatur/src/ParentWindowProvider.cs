/*
 * Resolves the host application's main window for use as a dialog parent. Both members read
 * ApplicationWindow from IComponentServices, and if that read throws a COMException they fall back
 * to the owner window handle from IOwnerWindowProvider. One member applies the result to a message
 * wrapper, and the other returns it as a WinForms window.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.PlatformManagement.Foundation;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.Common.MessageHandler.MessageWrapper.WinFormsReplacement;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.Common.WindowServices;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <inheritdoc cref="IParentWindowProvider" />
    public class ParentWindowProvider : FeatureProviderBase, IParentWindowProvider
    {
        #region FeatureProviderBase overrides
        /// <inheritdoc />
        protected override int SubModuleNumber =>
            int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);
        #endregion

        #region documented at interface(s)

        /// <inheritdoc />
        public void SetParentWindowForMessageWrapper(IMessageWrapper msgWrapper)
        {
            var componentServices = ServiceProviderAccess.GetType<IComponentServices>();
            // Without IComponentServices, no parent is set and no fallback is tried.
            if (componentServices != null)
            {
                try
                {
                    IntPtr appWnd = componentServices.ApplicationWindow;
                    // A zero handle leaves the wrapper's parent unchanged; the owner-window
                    // fallback runs only on a COMException, not on a zero handle.
                    if (appWnd != IntPtr.Zero)
                    {
                        IWin32Window wnd = new Win32WindowImpl(appWnd);
                        msgWrapper.SetParentWindowHandle(wnd);
                    }
                }
                catch (COMException)
                {
                    // If IOwnerWindowProvider is not registered either, the wrapper is left
                    // without a parent.
                    var ownerWindowProvider = ServiceProviderAccess.GetType<IOwnerWindowProvider>();
                    if (ownerWindowProvider != null)
                    {
                        IWin32Window wnd = new Win32WindowImpl(ownerWindowProvider.OwnerWindowHandle);
                        msgWrapper.SetParentWindowHandle(wnd);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same resolution as above but returns a NativeWindowWrapper; the result is null
        /// when IComponentServices is missing, when the handle is zero, or when the COM fallback
        /// finds no owner window provider.
        /// </summary>
        internal static System.Windows.Forms.IWin32Window GetParentWindow()
        {
            System.Windows.Forms.IWin32Window window = null;
            var componentServices = ServiceProviderAccess.GetType<IComponentServices>();
            if (componentServices != null)
            {
                try
                {
                    IntPtr appWnd = componentServices.ApplicationWindow;
                    if (appWnd != IntPtr.Zero)
                    {
                        window = new NativeWindowWrapper(appWnd);
                    }
                }
                catch (COMException)
                {
                    var ownerWindowProvider = ServiceProviderAccess.GetType<IOwnerWindowProvider>();
                    if (ownerWindowProvider != null)
                    {
                        window = new NativeWindowWrapper(ownerWindowProvider.OwnerWindowHandle);
                    }
                }
            }
            return window;
        }

        #endregion
    }
}

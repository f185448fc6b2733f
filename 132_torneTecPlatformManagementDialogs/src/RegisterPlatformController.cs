using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.ControlLibrary;
using torneTec.PlatformManagement.Foundation.Utils;

namespace torneTec.PlatformManagement.Dialogs
{
    /// <summary>
    /// Controls the register platform dialog: offers the platform types platform management
    /// supports, and registers the platform the user gives (platform management adds it to the
    /// registered platforms and the recent hardware) within a recent hardware transaction.
    /// </summary>
    public class RegisterPlatformController : IRegisterPlatformController, IDisposable
    {
        private IntPtr parent = IntPtr.Zero;
        private IMessageWrapper messageWrapper;

        public RegisterPlatformController(XmlNode configuration)
        {
            Configuration = configuration;
        }

        public XmlNode Configuration { get; }

        public IFeatureManager FeatureManager { get; set; }

        /// <summary>The platform registered last; null when the dialog was canceled or refused.</summary>
        public IPlatformRegisterInfo LastRegistered { get; private set; }

        public void SetRegisterPlatformDialogParent(IntPtr parent)
        {
            this.parent = parent;
        }

        public void Initialize()
        {
            messageWrapper = new MessageWrapper(PlatformManagementConstants.s_PlatformManagement, 1810, "RegisterPlatform");
        }

        public void ShowRegisterPlatformDialog()
        {
            LastRegistered = null;
            var access = FeatureManager?.GetPlatformObjectAccess() as IPlatformObjectAccess;
            if (access == null)
            {
                return;
            }

            var types = access.SupportedPlatforms.Keys.Cast<object>().Select(x => x.ToString());
            var names = ((access.GetPlatformObjects() as IDictionary) ?? new Hashtable()).Keys.Cast<object>().Select(x => x.ToString());
            var model = new RegisterPlatformViewModel(types, names);
            using (var helper = new TransactionHelperAdvanced(FeatureManager as ITransactionState, TransactionType.RecentHardware, messageWrapper, false))
            {
                if (!helper.RequestTransaction(new string[0]) || !helper.StartTransaction())
                {
                    return;
                }

                DialogResult result;
                using (var dialog = new RegisterPlatformDialog(model))
                {
                    result = parent != IntPtr.Zero ? dialog.ShowDialog(new NativeWindowWrapper(parent)) : dialog.ShowDialog();
                }

                if (result == DialogResult.OK && model.CanRegister && access is IPlatformObjectAccessInternal core)
                {
                    var info = model.CreateRegisterInfo();
                    core.UpdateRecentHardware(new[] { info }, new IPlatformRegisterInfo[0], new IPlatformRegisterInfo[0]);
                    LastRegistered = info;
                    helper.FinishTransaction(new[] { info.Name });
                }
                else
                {
                    helper.CancelTransaction();
                }
            }
        }

        public void Dispose()
        {
            FeatureManager = null;
        }
    }
}

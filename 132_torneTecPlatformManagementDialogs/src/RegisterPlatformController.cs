using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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

            var types = TypeNames(access.SupportedPlatforms.Keys.Cast<object>());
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

        /// <summary>
        /// Each name of the supported platform types to the name the recent hardware files use for it:
        /// an enum's names that share a value stand for one type, named by the first the enum declares.
        /// </summary>
        private static IDictionary<string, string> TypeNames(IEnumerable<object> types)
        {
            var names = new Dictionary<string, string>();
            foreach (var type in types)
            {
                var aliases = type is Enum
                    ? type.GetType().GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => Equals(f.GetValue(null), type)).Select(f => f.Name).ToList()
                    : new List<string> { type.ToString() };
                aliases.ForEach(name => names[name] = aliases[0]);
            }

            return names;
        }

        public void Dispose()
        {
            FeatureManager = null;
        }
    }
}

using System;
using torneTec.PlatformManagement.Foundation;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib;
using torneTec.Common.Foundation.BasicDataStructureInterfaces.TypeFactories;
using torneTec.PlatformManagement.Automation;
using System.Windows.Forms;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.Dialogs;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Delivers the feature provider class for the DS230x feature
    /// </summary>
    public class RegisterDs230xProvider : FeatureProviderBase, IMenuEntryCallback, IRegisterDs230xProvider
    {
        /// <summary>
        /// Context menu entry id that this provider registers for and later unregisters from; both
        /// calls use this one constant, so they always agree.
        /// </summary>
        private const int RegisterDs230xMenuEntry = 12;

        #region Properties
        /// <summary> 
        /// Returns the component number from the resource file.
        /// </summary>
        protected override int SubModuleNumber
        {
            // Parsed on every read; int.Parse throws FormatException if the resource string is not
            // a decimal integer.
            get { return int.Parse(FeatureProvider.Properties.Resources.IDS_SUBMODULENUMBER); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Constructs the FeatureProvider object.
        /// </summary>
        public override bool Create(object featureManager, object configuration)
        {
            return base.Create(featureManager, configuration);
        }

        /// <summary>
        /// This method will be called after the feature init is finished, all of the services should be connected to the other component.
        /// </summary>
        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            // If the context menu provider feature is not available, nothing is registered and
            // HandleMenuEntry is never reached through this entry.
            IContextMenuProvider provider = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider;
            if (provider != null)
            {
                provider.RegisterForMenuEntry(RegisterDs230xMenuEntry, this);
            }

            base.ConnectToOtherComponents(sender, e);
        }

        /// <summary>
        /// This method will be called after the feature uninit is finished, all of the services should be disconnected to the other component.
        /// </summary>
        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            IContextMenuProvider provider = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider;
            if (provider != null)
            {
                provider.UnregisterFromMenuEntry(RegisterDs230xMenuEntry);
            }

            base.RemoveComponentConnections(sender, e);
        }

        /// <summary>
        /// The AdoContextmenu Provider asks for a status of this context menu entry 
        /// </summary>
        public void GetMenuEntryState(object platform, string selectedNode, ref int menuId)
        {
        }

        /// <summary>
        /// This method will be called by the context menu provider if it has received an event.
        /// </summary>
        public void HandleMenuEntry(object platform, string selectedNode, int menuId, int menuCmd, ref object param1, ref object param2, ref object param3, ref object param4)
        {
            // The platform object arrives in param2. Any other type, an empty name or a sub device
            // that is not an IIOBoard ends the call without effect.
            var localtype = param2 as IPlatformObject;
            if (localtype != null)
            {
                string name = localtype.PoName;
                if (!String.IsNullOrEmpty(name))
                {
                    IBasePlatform myBasePlatform = localtype as IBasePlatform;
                    if (myBasePlatform != null)
                    {
                        // The platform object name together with the selected navigator node
                        // identifies the sub device.
                        _SubDevice selectedSubDevice = myBasePlatform.GetPlatformObjectByName(name, selectedNode) as _SubDevice;
                        if (selectedSubDevice != null)
                        {
                            IIOBoard board = selectedSubDevice as IIOBoard;
                            if (board != null)
                            {
                                // Only DS2302 and DS2304 boards open the dialog. The comparison
                                // ignores case, so a board type of "ds2302" also matches.
                                if (String.Equals(board.BoardType, IOPlatformType.DS2302.ToString(), StringComparison.CurrentCultureIgnoreCase) ||
                                   String.Equals(board.BoardType, IOPlatformType.DS2304.ToString(), StringComparison.CurrentCultureIgnoreCase))
                                {
                                    String deviceName = board.BoardName;
                                    ShowDialog(deviceName, selectedSubDevice, board.BoardType, localtype);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the dialog for selecting the target address.
        /// </summary>
        /// <param name="subDeviceName">the selected ds230x board in the navigator</param>
        /// <param name="ds230x">the selected ds230x $SubDevice in the navigator</param>
        /// <param name="owner">the owner of the ds230x subDevice</param>
        private void ShowDialog(String subDeviceName, _SubDevice ds230x, String type, IPlatformObject owner)
        {
            //note: the getting of the PO Access should be done in in-proc not in the dialog process
            IPlatformObjectManager2 poAccess = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;
            // The seeker is created from an assembly-qualified type name at runtime. If creation
            // yields null, no dialog is shown and nothing is registered.
            IDs230xSeeker seeker = Factory.CreateObjectQualified<IDs230xSeeker>("torneTec.PlatformManagement.PlatformObjects.DS230xDetection, torneTec.PlatformManagement.PlatformObjects",
                                                                                    false,
                                                                                    new object[] { MessageWrapper, FeatureManager, null });
            if (seeker != null)
            {
                IPlatformRegisterInfo info = null;
                // The port address already stored for the board is tried first, without asking the
                // user. A value of zero or below skips this attempt.
                int portAddress = ds230x.GetPortAddress(subDeviceName);
                if (portAddress > 0)
                {
                    info = seeker.RegisterDs230x(portAddress, ds230x, owner);
                }

                // The dialog only appears when there was no usable stored address or the seeker
                // found no board at it.
                if (info == null)
                {
                    int newTargetAddress = 0;
                    // Keeps asking while the user confirms an address and the seeker returns null.
                    // Cancel yields 0 and ends the loop; OK with an address where no board answers
                    // shows the dialog again.
                    do
                    {
                        newTargetAddress = ShowRegisterDs230xDialog(ds230x);
                        if (newTargetAddress > 0)
                        {
                            // The search may take a while. The finally block restores the default
                            // cursor even when RegisterDs230x throws.
                            Cursor.Current = Cursors.WaitCursor;
                            try
                            {
                                info = seeker.RegisterDs230x(newTargetAddress, ds230x, owner);
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }
                        //in this case the user has selected the ok button but seeking have not found the device
                    } while ((newTargetAddress > 0) && (info == null));
                }

                // The seeker is disposed only if it implements IDisposable.
                IDisposable ds = seeker as IDisposable;
                if (ds != null)
                {
                    ds.Dispose();
                }
            }

        }

        /// <summary>
        /// Shows the address dialog for a DS2302 or DS2304 board. Returns the entered address, or 0
        /// when the board has another type or the dialog is not closed with OK.
        /// </summary>
        public int ShowRegisterDs230xDialog(object ds230xBoard)
        {
            int newTargetAddress = 0;
            IIOBoard board = ds230xBoard as IIOBoard;
            if (board != null)
            {
                if (String.Equals(board.BoardType, IOPlatformType.DS2302.ToString(), StringComparison.CurrentCultureIgnoreCase) ||
                   String.Equals(board.BoardType, IOPlatformType.DS2304.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    string type = board.BoardType;
                    string deviceName = board.BoardName;
                    RegisterDS230xDlg ds230xDiag = new RegisterDS230xDlg();
                    ds230xDiag.AddDeviceType(type);

                    NativeWindowWrapper nativeOwner = null;
                    // The application wait cursor flag and the current cursor are captured before
                    // the dialog opens, so FormClosing can put them back.
                    bool useWaitCursorOfApp = Application.UseWaitCursor;
                    Cursor myCursor = Cursor.Current;
                    // An application-wide wait cursor would also cover the dialog, so it is
                    // switched off while the dialog is shown.
                    ds230xDiag.Shown += (sender, e) =>
                    {
                        Application.UseWaitCursor = false;
                        ds230xDiag.Cursor = Cursors.Default;

                    };
                    ds230xDiag.FormClosing += (sender, e) =>
                    {
                        ds230xDiag.Cursor = myCursor;
                        Application.UseWaitCursor = useWaitCursorOfApp;

                    };

                    //use native owner if a service provider is available (that is always in the fdm or hil case)
                    IComponentServices services = ServiceProviderAccess.GetType<IComponentServices>();
                    // Without component services the dialog gets no explicit owner, and
                    // ShowDialog() then uses the currently active window.
                    if (services != null)
                    {
                        nativeOwner = new NativeWindowWrapper(services.ApplicationWindow);
                    }
                    DialogResult reply;
                    if (nativeOwner != null)
                    {
                        reply = ds230xDiag.ShowDialog(nativeOwner);
                    }
                    else
                    {
                        reply = ds230xDiag.ShowDialog();
                    }
                    if (DialogResult.OK == reply)
                    {
                        newTargetAddress = ds230xDiag.getNewAddress();
                    }
                }
            }
            return newTargetAddress;
        }
        #endregion
    }
}

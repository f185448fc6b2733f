/*
 * Updates a platform's firmware by handing a preconfigured external updater process to a dialog
 * controller, inside a firmware-update transaction. Tool paths are resolved at startup completion.
 * The command-line tool is found under the TORNETEC_ROOT environment variable. For ScalexioSystem
 * a batch file is found under the first active installation set holding the "SCALEXIO RTLib"
 * product. The public UpdateFirmware methods and HandleMenuEntry from the registered menu command
 * check CanUpdateFirmware first. They then call UpdateFirmwareInternal, which requests the
 * transaction, refuses when real-time applications run, confirms with the user, disconnects, shows
 * the dialog, reconnects and finishes or cancels the transaction. A wait-cursor service fetched at
 * connection time is begun after the dialog returns and ended in the finally block.
 */
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager;
using torneTec.Common;
using torneTec.Common.WaitCursor;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructureInterfaces.TypeFactories;
using torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib;
using torneTec.Common.MessageHandler;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Controls.Monitoring;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class UpdateFirmwareProvider : FeatureProviderBase, IMenuEntryCallback, IMenuEntryCallback2, IUpdateFirmwareProvider
    {
        /// <summary>
        /// Fetched in ConnectToOtherComponents; it may stay null, in which case SetWaitCursor does
        /// nothing.
        /// </summary>
        private IDSWaitCursorManager cursorManager;

        /// <summary>
        /// Together with the next two constants this forms the minimum command-line tool version
        /// 3.7.0 checked in CanUpdateFirmware.
        /// </summary>
        private const int requiredMajorVersion = 3;
        private const int requiredMinorVersion = 7;
        private const int requiredBuildVersion = 0;
        
        /// <summary>
        /// Stays empty until SetFileNames runs; File.Exists on an empty path is false, so
        /// CanUpdateFirmware refuses non-ScalexioSystem updates until then.
        /// </summary>
        private string scoutCmdPath = string.Empty;
        /// <summary>
        /// GetArguments fills {0} with the board name, e.g. board "Board1" gives "-uf -b Board1 -ol
        /// 5".
        /// </summary>
        private string scoutCommandLine = "-uf -b {0} -ol 5";

        /// <summary>
        /// Stays empty when no active installation set contains the RTLib product, which makes
        /// ScalexioSystem updates unavailable.
        /// </summary>
        private string scalexioFwUpdaterPath = string.Empty;

        /// <summary>
        /// Begin and End are meant to be paired; UpdateFirmwareInternal calls Begin in its try
        /// block and End in its finally block.
        /// </summary>
        private void SetWaitCursor(bool wait)
        {
            if (cursorManager != null)
            {
                if (wait)
                {
                    cursorManager.Begin();
                }
                else
                {
                    cursorManager.End();
                }
            }
        }

        #region IUpdateFirmwareProvider implementation API

        public void UpdateFirmware(IPlatformObject platform)
        {
            // With no sub-platforms no hardware node reaches GetArguments, so a ScalexioSystem
            // update gets no IP argument.
            UpdateFirmware(platform, null);
        }

        public void UpdateFirmware(IPlatformObject platform, IEnumerable<IPlatformObjectBase> subPlatforms)
        {
            // The platform is dereferenced here, so callers must pass a non-null platform on this
            // path.
            if (CanUpdateFirmware(platform.ProvidedPlatformType))
            {
                UpdateFirmwareInternal(platform, subPlatforms, false);
            }
            else
            {
                // Shown whenever the tool for this platform type is missing or, for the
                // command-line tool, older than the required version.
                MessageWrapper.Submit(new Messages.ErrorNoRtLibInstallation());
            }
        }


        #endregion

        #region Member methods

        private void UpdateFirmwareInternal(IPlatformObject platform, IEnumerable<IPlatformObjectBase> subPlatforms, bool silent)
        {
            // Starts as Cancel so that, if no dialog controller is created, neither the restart
            // nor the failure branch runs for Scalexio types.
            DialogResult dlgResult = DialogResult.Cancel;
            IPlatformObjectAccess platformObjectAccess = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectAccess;

            if (platform == null)
            {
                if (platformObjectAccess != null)
                {
                    // Without an explicit platform, the feature manager's selected platform is
                    // used; if no access object exists, platform stays null.
                    platform = platformObjectAccess.GetPlatformObject(FeatureManager.SelectedPlatform);
                }
            }

            // Updating firmware means halting the platform. To avoid a restart of an application considered to be not running anymore by autorestart, ensure to include session and autorestart.
            using (TransactionHelperAdvanced helper = new TransactionHelperAdvanced(FeatureManager as ITransactionState, TransactionType.FirmwareUpdate, MessageWrapper, silent))
            {
                // The transaction is only requested here for the platform name; a refusal ends the
                // method without further action, and the helper is disposed when the using block
                // ends.
                if (helper.RequestTransaction(new string[] { platform.PoName }))
                {
                    IRTApplicationSupportingPlatform rtPlatform = platform as IRTApplicationSupportingPlatform;

                    // Any running real-time application blocks the update: the requested
                    // transaction is cancelled and a warning names the platform.
                    if ((rtPlatform != null) && (rtPlatform.RTApplications.Count > 0 ))
                    {
                        helper.CancelTransaction();
                        MessageWrapper.Submit(new Messages.WarningApplicationRunning(platform.PoName));
                    }
                    else
                    {
                        if (ConfirmUpdate(platform, platformObjectAccess))
                        {
                            // StartTransaction actually begins the transaction; if it fails, the
                            // request is cancelled in the else branch.
                            if (helper.StartTransaction(new string[] { platform.PoName }))
                            {
                                // Some firmwares cannot onlilne modified (dialog window that hides the updater window)
                                PlatformHelper.DisconnectPlatform(platform);
                                IHardwareConnection hardwareConnection = platform as IHardwareConnection;
                                // ScalexioSystem keeps its hardware connection. Other types drop
                                // it for the update, and the finally block re-establishes it under
                                // the same condition.
                                if ((hardwareConnection != null) && (platform.ProvidedPlatformType != PlatformType.ScalexioSystem))
                                {
                                    hardwareConnection.RemoveHardwareConnection();
                                }

                                // Assuming invoking the appropriate tool overrides
                                try
                                {
                                    // Only the first sub-platform counts: its tree root becomes
                                    // the node from which GetArguments reads the ScalexioSystem
                                    // IP.
                                    IHardwareNode hardwareNode = (subPlatforms != null) && (subPlatforms.Count() > 0) ? (subPlatforms.First() as IHardwareTree).Root : null;
                                    string arguments = GetArguments(platform, hardwareNode);
                                    string fileName = GetFileName(platform);
                                    Process cmd = new Process();
                                    cmd.StartInfo.FileName = fileName;
                                    cmd.StartInfo.Arguments = arguments;
                                    // The process is configured but not started here; the dialog
                                    // controller receives it and decides when to run it.
                                    cmd.StartInfo.CreateNoWindow = true;

                                    // Scalexio and ScalexioSystem controllers receive the message
                                    // wrapper and feature manager as constructor arguments; all
                                    // other types get none.
                                    object[] args = platform.ProvidedPlatformType == PlatformType.ScalexioSystem || platform.ProvidedPlatformType == PlatformType.Scalexio ? new object[] { MessageWrapper, FeatureManager } : null;
                                    // If the factory returns null, no dialog appears and dlgResult
                                    // remains Cancel.
                                    IUpdateFirmwareDlgController updateFirmwareController = Factory.CreateObjectQualified<IUpdateFirmwareDlgController>(ObjectFactoryTypeNames.UpdateFirmwareController, false, args);
                                    if (updateFirmwareController != null)
                                    {
                                        dlgResult = updateFirmwareController.ShowUpdateFirmwareDlg(cmd);
                                    }

                                    // Set wait cursor
                                    SetWaitCursor(true);
                                }
                                finally
                                {
                                    (platform as IBasePlatform)?.Connect();

                                    // Reconnection runs in finally, so the platform connection and
                                    // the hardware connection dropped earlier are restored even if
                                    // the dialog throws.
                                    if ((hardwareConnection != null) && platform.ProvidedPlatformType != PlatformType.ScalexioSystem)
                                    {
                                        hardwareConnection.EstablishHardwareConnection();
                                    }

                                    // Only Scalexio types settle the transaction from the dialog
                                    // result. OK submits a restart message and finishes it, and
                                    // Abort submits a failure message and cancels it. Any other
                                    // result, such as Cancel, does neither.
                                    if ((platform.ProvidedPlatformType == PlatformType.Scalexio) || (platform.ProvidedPlatformType == PlatformType.ScalexioSystem))
                                    {
                                        if (MessageWrapper != null)
                                        {
                                            if (dlgResult == DialogResult.OK)
                                            {
                                                MessageWrapper.Submit(new Messages.IDS_RESTART_SYSTEM());

                                                helper.FinishTransaction(new string[] { platform.PoName });
                                            }
                                            else if (dlgResult == DialogResult.Abort)
                                            {
                                                MessageWrapper.Submit(new Messages.FirmwareUpdateFailed());

                                                helper.CancelTransaction();
                                            }
                                        }
                                    }

                                    // Disable wait cursor
                                    SetWaitCursor(false);
                                }
                            }
                            else
                            {
                                helper.CancelTransaction();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ScalexioSystem uses the RTLib batch file; every other platform type uses the
        /// command-line tool path.
        /// </summary>
        private string GetFileName(IPlatformObject platform)
        {
            string fileName = string.Empty;
            if (platform.ProvidedPlatformType == PlatformType.ScalexioSystem)
            {
                fileName = scalexioFwUpdaterPath;
            }
            else
            {
                fileName = scoutCmdPath;
            }

            return fileName;
        }

        private string GetArguments(IPlatformObject platform, IHardwareNode hwNode)
        {
            string arguments = string.Empty;
            if (platform.ProvidedPlatformType == PlatformType.ScalexioSystem)
            {
                // For ScalexioSystem the node's "NetClient" property, converted to string,
                // supplies the IP, giving "/b -ip <value>"; a missing node or property leaves the
                // arguments empty.
                IHardwareProperty ipAddress = (hwNode as IHardwareProperties)?.GetProperty("NetClient");
                if (ipAddress != null)
                {
                    arguments = string.Format(@"/b -ip {0}", ipAddress.ToString());
                }
            }
            else
            {
                // Other types build arguments from register info: board "Board1" over Ethernet
                // with address <ip> gives "-uf -b Board1 -ol 5 -c <ip>". Without register info the
                // arguments stay empty.
                IPlatformRegisterInfo info = PlatformHelper.GetRegisterInfo(platform);
                if (info != null)
                {
                    arguments = string.Format(scoutCommandLine, info.BoardName);
                    if (info.ConnectionType == PfmInterfaceConnectionType.Eth)
                    {
                        arguments += (" -c " + info.IPAddress);
                    }
                }
            }
            return arguments;
        }

        /// <summary>
        /// Returns true for ScalexioSystem without any dialog. For other types it uses the first
        /// connected platform of the same type as a seeker. If the seeker's existing connections do
        /// not cover this platform's connection type, a Yes/No warning decides. Otherwise an
        /// information message is shown and the result stays true.
        /// </summary>
        private bool ConfirmUpdate(IPlatformObject platform, IPlatformObjectAccess pom)
        {
            bool result = true;

            // This is a warning that will request a refresh of protocol interface platforms
            
            // CCP XCP specific: Could be also solved by registering a local change consumer that will be provoked within the plugin
            if (platform.ProvidedPlatformType != PlatformType.ScalexioSystem)
            {
                bool needRefresh = false;
                IEnumerable<IPlatformObject> platforms = ((IPlatformObjectManager2)pom).GetPlatformObjects(PlatformObjectType.ConnectedPlatform, b => true);
                IPlatformSeeker seeker = platforms.FirstOrDefault(x => x.ProvidedPlatformType == platform.ProvidedPlatformType) as IPlatformSeeker;
                IPlatformRegisterInfo info = PlatformHelper.GetRegisterInfo(platform);
                if ((seeker != null) && (info != null))
                {
                    // Refresh required, if current connection is not covered by existing connections
                    needRefresh = !seeker.CheckRefreshPlatformConnection(new InterfaceConnectionType[] { (InterfaceConnectionType)info.ConnectionType });
                }
                
                DialogResult resultMessage = DialogResult.Yes;
                if(needRefresh)
                {
                    resultMessage = (DialogResult)MessageWrapper.Submit(new Messages.UpdateFirmwareWarning());
                    // Any answer other than Yes aborts the update before the transaction is
                    // started.
                    result = resultMessage == DialogResult.Yes;
                }
                else
                {
                    // Information dialog, to indicate that progress is not possible yet
                    MessageWrapper.Submit(new Messages.ConfirmUpdateFirmware());
                }
            }

            return result;
        }

        #endregion

        #region FeatureProviderBase members

        public override bool Create(object featureManager, object configuration)
        {
            return base.Create(featureManager, configuration);
        }

        public override long VerifyConfiguration()
        {
            return base.VerifyConfiguration();
        }

        protected override int SubModuleNumber => int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);

        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            IContextMenuProvider ctxProvider = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider;
            if (ctxProvider != null)
            {
                // Registers for the firmware-update command; RemoveComponentConnections
                // unregisters the same command id.
                ctxProvider.RegisterForMenuEntry((int)MonitoringMenuCommands.CmdFirmwareUpdate, this);
            }

            ISpServiceProvider provider = ServiceProviderHelper.ServiceProvider;
            if (provider != null)
            {
                // The service is looked up by the interface GUID; if the provider lacks it,
                // cursorManager stays null.
                cursorManager = provider.GetService(typeof(IDSWaitCursorManager).GUID) as IDSWaitCursorManager;
            }

            base.ConnectToOtherComponents(sender, e);
        }

        protected override void StartupCompleted(object sender, ComponentStateEventArgs e)
        {
            // Paths are resolved only at startup completion, so earlier update requests find empty
            // paths and are refused by CanUpdateFirmware.
            SetFileNames();

            base.StartupCompleted(sender, e);
        }

        private void SetFileNames()
        {
            // Determine update tool path
            string path = Environment.GetEnvironmentVariable("TORNETEC_ROOT", EnvironmentVariableTarget.Machine);
            // The machine-level variable wins; the user-level one is read only if the
            // machine-level value is missing or empty.
            if (string.IsNullOrEmpty(path))
            {
                path = Environment.GetEnvironmentVariable("TORNETEC_ROOT", EnvironmentVariableTarget.User);
            }

            if (!string.IsNullOrEmpty(path))
            {
                // Without either variable, scoutCmdPath stays empty.
                scoutCmdPath = Path.Combine(path, "ControlDesk\\Bin\\Scoutcmd.exe");
                bool bRet = File.Exists(scoutCmdPath);
            }

            // Determine installation path for new Firmware based on RTLIB
            ISessionManager sessionManager = new InstallationSetServer();
            // Initialize is called before InstallationSets is read.
            sessionManager.Initialize();
            // Keeps hardware-kind installation sets that contain a product named "SCALEXIO RTLib",
            // compared case-insensitively.
            IEnumerable<IInstallationSet> installationSets = sessionManager.InstallationSets.Where(x => (x.Type == InstallationSetKind.Hardware) && x.Products.Where(y => string.Compare(y.UniqueName, "SCALEXIO RTLib", true) == 0).Any());
            if (installationSets.Count() > 0)
            {
                foreach(IInstallationSet installationSet in installationSets)
                {
                    // Inactive sets are skipped; the break below makes the first active match win.
                    if( !installationSet.IsActive)
                    {
                        continue;
                    }
                    IProduct product = installationSet.Products.Where(x => string.Compare(x.UniqueName, "SCALEXIO RTLib", true) == 0).FirstOrDefault();
                    if (product != null)
                    {
                        scalexioFwUpdaterPath = Path.Combine(product.RootDirectory, "Firmware\\Firmware_Update.bat");
                        
                        break;
                    }
                }
            }

            bool installationSetFound = File.Exists(scalexioFwUpdaterPath);
        }

        private bool CanUpdateFirmware(PlatformType platformType)
        {
            bool result = false;

            if (platformType == PlatformType.ScalexioSystem)
            {
                // For ScalexioSystem, the batch file's existence is the only requirement.
                result = File.Exists(scalexioFwUpdaterPath);
            }
            else
            {
                if (File.Exists(scoutCmdPath))
                {
                    FileVersionInfo info = FileVersionInfo.GetVersionInfo(scoutCmdPath);
                    // The updater is preferred method for all platforms with the latest versions
                    result = new Version(info.FileMajorPart, info.FileMinorPart, info.FileBuildPart) >= new Version(requiredMajorVersion, requiredMinorVersion, requiredBuildVersion);
                }
            }

            return result;
        }

        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            IContextMenuProvider ctxProvider = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider;
            if (ctxProvider != null)
            {
                // Unregistering stops HandleMenuEntry from being called for this command after
                // disconnection.
                ctxProvider.UnregisterFromMenuEntry((int)MonitoringMenuCommands.CmdFirmwareUpdate);
            }

            base.RemoveComponentConnections(sender, e);
        }

        #endregion

        #region IMenuEntryCallback (MonitorAction) members

        public void GetMenuEntryState(object platform, string selectedNode, ref int menuId)
        {
            INavigatorNodes2 nodes2 = platform as INavigatorNodes2;          

            if (nodes2 != null)
            {
                // Force disabled state
                nodes2.SetMenuItemAttribute(selectedNode, menuId, (int)PlatformMenuAttribute.Disabled, 1);
            }
        }

        public void HandleMenuEntry(object platform, string selectedNode, int menuId, int menuCmd, ref object param1, ref object param2, ref object param3, ref object param4)
        {
            // The platform to update is taken from param2, not from the platform argument. A
            // missing or wrong-typed param2 leads to the no-installation error.
            IPlatformObject pltObject = param2 as IPlatformObject;
            if ((pltObject != null) && CanUpdateFirmware(pltObject.ProvidedPlatformType))
            {
                // Menu-triggered updates pass no sub-platforms, so no ScalexioSystem IP argument
                // is built.
                UpdateFirmwareInternal(pltObject, null, false);
            }
            else
            {
                MessageWrapper.Submit(new Messages.ErrorNoRtLibInstallation());
            }
        }
        #endregion

        #region IMenuEntryCallback2 implementation

        /// <summary>
        /// Under IMenuEntryCallback2 the entry is always enabled and visible and has an empty text,
        /// whatever the platform or command.
        /// </summary>
        public bool GetMenuItemEnabled(IPlatformObject platform, int menuCommand)
        {
            bool result = true;
            
            return result;
        }

        public string GetMenuItemText(IPlatformObject platform, int menuCommand)
        {
            return string.Empty;
        }

        public bool GetMenuItemVisible(IPlatformObject platform, int menuCommand)
        {
            return true;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}

/*
 * Builds a support info XML file and lets the user open it. A context menu entry, a registered
 * command or the internal interface all lead to WriteSupportInfoFile. It loads a template from
 * resources, adds a header and one serialized node per connected platform, and hands the root to
 * SupportInfoFileCreated listeners before saving. Saving posts a message whose link text wraps the
 * path in the prefix and suffix below, and OnSupportInfoFileLinkClick strips them again and starts
 * the file.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;

using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.Common.MessageHandler;
using LinkClickedEventArgs = torneTec.Common.MessageHandler.LinkClickedEventArgs;

using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.FeatureProvider;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Provider for platform support info file.
    /// </summary>
    public sealed class SupportInfoProvider : FeatureProviderBase, IContextMenuInvoke2, IXDeskCommand, ISupportInfoProviderInternal
    {
        #region supportinfo prefixes
        /// <summary>
        /// Format version written into the SupportInfoVersion header element.
        /// </summary>
        private const string SUPPORTINFOPROVIDER_VERSION = "1.0";
        /// <summary>
        /// SaveXmlDocument wraps the saved path in this prefix and the suffix below.
        /// OnSupportInfoFileLinkClick accepts only link text that starts and ends with exactly
        /// these, and its substring math uses their lengths.
        /// </summary>
        private const string SupportInfoLinkPrefix = "<XMLSupportInfoFileLinkInfo File=\"";
        private const string SupportInfoLinkSuffix = "\"/>";                                 // 3 chars
        #endregion
        #region command ids
        /// <summary>
        /// Context-menu command number checked in GetMenuItemText, GetMenuItemIcon and
        /// InvokeMenuCommand; other commands get empty text, icon 0 and no action.
        /// </summary>
        private const int SupportInfoMenuCommand = 35;
        /// <summary>
        /// Registered in ConnectToOtherComponents and unregistered in RemoveComponentConnections;
        /// it is the only id OnCommand acts on or OnUpdateCommandUi enables.
        /// </summary>
        private const int GenerateSupportInfoCommandId = 41043;
        #endregion
        #region member
        /// <summary>
        /// Set in Create once the base succeeds; Dispose takes a non-null value to mean the link
        /// subscription must be undone.
        /// </summary>
        private IMessageHandler msgHandler = null;
        #endregion

        /// <summary>
        /// Create feature provider object.
        /// </summary>
        /// <param name="featureManager">Feature Manager</param>
        /// <param name="configuration">XML Configuration</param>
        /// <returns></returns>
        public override bool Create(object featureManager, object configuration)
        {
            // If the base refuses, no message handler is made and no link listener is attached, so
            // Dispose later skips the unsubscribe.
            if (!base.Create(featureManager, configuration))
            {
                return false;
            }

            msgHandler = MessageHandlerFactory.CreateMessageHandler(PlatformManagementConstants.s_PlatformManagement,
                                                                    SubModuleNumber,
                                                                    PlatformManagementConstants.GetComponentName());

            // subscribe as event listener (if possible)
            try
            {
                // A failed subscription is swallowed and Create still returns true; clicks on
                // support info links then do nothing.
                MessageDialogService.LinkClicked += OnSupportInfoFileLinkClick;
            }
            catch (InvalidOperationException)
            { }
            return true;
        }

        protected override int SubModuleNumber
        {
            get
            {
                return Int32.Parse(FeatureProvider.Properties.Resources.IDS_SUBMODULENUMBER);
            }
        }

        /// <summary>
        /// Handles link clicks from the message dialog service. Link text that is null, empty or
        /// not wrapped in the support info prefix and suffix is ignored.
        /// </summary>
        private void OnSupportInfoFileLinkClick(object sender, LinkClickedEventArgs e)
        {
            if ((e != null) && (e.LinkInfo != null))
            {
                string supportInfoFile = e.LinkInfo;

                // /////////////////////////
                // parse supportinfo file
                if (!String.IsNullOrEmpty(supportInfoFile)
                    && supportInfoFile.StartsWith(SupportInfoLinkPrefix)
                    && supportInfoFile.EndsWith(SupportInfoLinkSuffix))
                {
                    try
                    {
                        // Example: the 34-character prefix, SupportInfo.xml (15 characters) and
                        // the 3-character suffix give 52 characters, so Substring(34, 52 - 37)
                        // returns the 15-character name.
                        supportInfoFile = supportInfoFile.Substring(SupportInfoLinkPrefix.Length,
                                                                    supportInfoFile.Length -
                                                                        (SupportInfoLinkPrefix.Length +
                                                                         SupportInfoLinkSuffix.Length));
                        // A link with nothing between prefix and suffix gives an empty name and
                        // starts nothing.
                        if (!String.IsNullOrEmpty(supportInfoFile))
                        {
                            // open support info file
                            Process proc = new Process();

                            // With EnableRaisingEvents off there is no Exited notification, and
                            // the Process object is not kept. Any exception from Start lands in
                            // the empty catch below.
                            proc.EnableRaisingEvents = false;
                            proc.StartInfo.FileName = supportInfoFile;
                            proc.Start();
                        }
                    }
                    catch (Exception)
                    {
                        // invalid filename or file does not exist
                    }
                }
            }
        }

        /// <summary>
        /// Adds the entries from the SupportInfoMenuItem resource to the context menu provider's
        /// global menu and registers the generate command, then lets the base connect. Each step is
        /// skipped if its service is missing.
        /// </summary>
        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            // /////////////////////////
            // ContextMenu
            IContextMenuProvider2 clMenu = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider2;
            if (clMenu != null)
            {
                XmlDocument ContextMenuDoc = new XmlDocument();

                // add supportinfo menu entries to platformlist and assistant contextmenu
                ContextMenuDoc.LoadXml(torneTec.PlatformManagement.FeatureProvider.Properties.Resources.SupportInfoMenuItem);
                // Passing this makes the menu provider call back into the IContextMenuInvoke
                // members below for text, icon, enabled state and execution.
                clMenu.AddGlobalMenuEntries(ContextMenuDoc, this);
            }

            // /////////////////////////
            // support info internal... 
            ICommandManager cm = FeatureManager.Coordinator.CommandManager as ICommandManager;
            if (cm != null)
            {
                // Routes command 41043 to OnCommand and OnUpdateCommandUi.
                cm.Register((CommandId)GenerateSupportInfoCommandId, this);
            }

            base.ConnectToOtherComponents(sender, e);
        }

        /// <summary>
        /// Undoes the command registration from ConnectToOtherComponents before the base removes
        /// its own connections.
        /// </summary>
        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            // /////////////////////////
            // support info internal
            ICommandManager cm = FeatureManager.Coordinator.CommandManager as ICommandManager;
            if (cm != null)
            {
                cm.Unregister((CommandId)GenerateSupportInfoCommandId, this);
            }

            base.RemoveComponentConnections(sender, e);
        }

        /// <summary>
        /// Does nothing unless platform object access is available as IPlatformObjectManager2. The
        /// header and platforms are added first. Listeners then see the full root and may extend
        /// it, and only after that is the file saved and the link message posted.
        /// </summary>
        private void WriteSupportInfoFile()
        {
            // /////////////////////////
            // generate support info file
            IPlatformObjectManager2 poaccess = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;
            if (poaccess != null)
            {
                // The finally block restores the previous cursor even if serialization, a listener
                // or saving throws.
                Cursor oldCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    XmlDocument SupportInfoDoc = OpenXmlDocument();
                    XmlNode root = SupportInfoDoc.DocumentElement;

                    // The always-true predicate keeps every object of type ConnectedPlatform.
                    var platformObjectList = poaccess.GetPlatformObjects(PlatformObjectType.ConnectedPlatform, po => true); // all root platform objects

                    // "header" support info file
                    CreateHeaderSupportInfoFile(SupportInfoDoc, root);

                    XmlNode newRootNode = SupportInfoDoc.CreateNode(XmlNodeType.Element
                                                                        , "Platforms"
                                                                        , null);

                    // Create the platform serialization
                    foreach (IPlatformObject poItem in platformObjectList)
                    {
                        // Direct cast: an object without IPlatformSerialization throws
                        // InvalidCastException, which ends WriteSupportInfoFile without saving.
                        torneTec.InterfaceDefinitions.PlatformManagement.Internal.IPlatformSerialization supportItem = (torneTec.InterfaceDefinitions.PlatformManagement.Internal.IPlatformSerialization)poItem;

                        // create platform node, pass platform object to extract support item info
                        XmlNode newPlatformNode = newRootNode.OwnerDocument.CreateNode(XmlNodeType.Element
                                                                                        , "Platform"
                                                                                        , null);
                        // The platform object writes its own hardware details into the empty
                        // Platform element before it is attached under Platforms.
                        supportItem.SerializeHardware(newPlatformNode);

                        // serialization hardware context to support info doc
                        newRootNode.AppendChild(newPlatformNode);
                    }

                    // append support info to root
                    root.AppendChild(newRootNode);

                    // Listeners run one by one and synchronously with the same arguments wrapping
                    // the root. Whatever they append is saved, and an exception from one stops the
                    // rest and the save.
                    if (this.SupportInfoFileCreated != null)
                    {
                        SupportInfoEventArgs arg = new SupportInfoEventArgs(root);

                        // submit support info file to listener
                        foreach (EventHandler< SupportInfoEventArgs > del in this.SupportInfoFileCreated.GetInvocationList())
                        {
                            del(this, arg);
                        }
                    }

                    SaveXmlDocument(SupportInfoDoc);
                }
                finally
                {
                    Cursor.Current = oldCursor;
                }
            }
        }

        /// <summary>
        /// Appends the header elements in fixed order under the node passed in, which is the
        /// document root: Datetime, Username, UserPCProcessorcount, Productinfo, SupportInfoVersion
        /// and UserSystem.
        /// </summary>
        private void CreateHeaderSupportInfoFile(XmlDocument doc, XmlNode platformsNode)
        {
            string sValue = "";

            // Datetime
            sValue = String.Format("{0:F}", DateTime.Now);
            // The value uses the current culture's full date/time pattern ("F") and local time, so
            // its text depends on the machine's locale.
            XmlNode newChildNode = doc.CreateNode(XmlNodeType.Element
                                                    , "Datetime", null);
            newChildNode.InnerText = sValue;
            platformsNode.AppendChild(newChildNode);

            // Username
            sValue = SystemInformation.UserName.ToString();
            newChildNode = doc.CreateNode(XmlNodeType.Element
                                                    , "Username"
                                                    , null);
            newChildNode.InnerText = sValue;
            platformsNode.AppendChild(newChildNode);

            // Userprocessor count
            int iValue = Environment.ProcessorCount;
            sValue = iValue.ToString();
            newChildNode = doc.CreateNode(XmlNodeType.Element
                                                    , "UserPCProcessorcount"
                                                    , null);
            newChildNode.InnerText = sValue;
            platformsNode.AppendChild(newChildNode);

            // Productinfo (ProductContext)
            sValue = FeatureManager.Coordinator.GetProductContext();
            newChildNode = doc.CreateNode(XmlNodeType.Element
                                                    , "Productinfo"
                                                    , null);
            newChildNode.InnerText = sValue;
            platformsNode.AppendChild(newChildNode);

            // Support info version
            sValue = FeatureManager.Coordinator.GetProductContext();
            newChildNode = doc.CreateNode(XmlNodeType.Element
                                                    , "SupportInfoVersion"
                                                    , null);
            // This element carries the SUPPORTINFOPROVIDER_VERSION constant, so it is always
            // "1.0".
            newChildNode.InnerText = SUPPORTINFOPROVIDER_VERSION;
            platformsNode.AppendChild(newChildNode);

            // UserSystem
            sValue = String.Empty;

            Version osVersion = Environment.OSVersion.Version;
            PlatformID platformId = Environment.OSVersion.Platform;

            // Fields are joined with colons in the order major, minor, revision, build, platform.
            // Example: version 6.2, build 9200, revision 0 on Win32NT gives "6:2:0:9200:Win32NT".
            sValue = osVersion.Major.ToString() + ":" + osVersion.Minor.ToString() + ":" + osVersion.Revision.ToString() + ":" + osVersion.Build.ToString() + ":" + platformId.ToString();

            newChildNode = doc.CreateNode(XmlNodeType.Element
                                                    , "UserSystem"
                                                    , null);
            newChildNode.InnerText = sValue;
            platformsNode.AppendChild(newChildNode);
        }

        /// <summary>
        /// Starts from the SupportInfoFile resource template; malformed template XML makes LoadXml
        /// throw.
        /// </summary>
        private XmlDocument OpenXmlDocument()
        {
            XmlDocument doc = new XmlDocument();

            // insert static config items
            doc.LoadXml(torneTec.PlatformManagement.FeatureProvider.Properties.Resources.SupportInfoFile);
            return doc;
        }

        private void SaveXmlDocument(XmlDocument doc)
        {
            string fileName = GetFileName();

            // Save overwrites any earlier file at this path. The posted message then carries the
            // path and the wrapped link text that OnSupportInfoFileLinkClick parses back.
            doc.Save(fileName);

            // send link info file, that can be clicked in message handler
            MessageWrapper.Submit(new InfoSupportInfo(fileName, String.Format("{0}{1}{2}", SupportInfoLinkPrefix, fileName, SupportInfoLinkSuffix)));
        }

        /// <summary>
        /// Example: with TORNETEC_CONFIG set to D:\Cfg the result is D:\Cfg\SupportInfo.xml;
        /// otherwise it is the common application data folder plus
        /// torneTec\PlatformManagement\SupportInfo.xml.
        /// </summary>
        private string GetFileName()
        {
            string path = String.Empty;
            const string fileName = "SupportInfo.xml";

            // Application data
            string AppDataDir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec\\PlatformManagement");

            // Cache
            string configPath = Environment.GetEnvironmentVariable("TORNETEC_CONFIG");
            // The TORNETEC_CONFIG environment variable wins; if it is unset or empty, the common
            // application data folder is used.
            if (String.IsNullOrEmpty(configPath))
            {
                // enviroment not available
                path = AppDataDir;
            }
            else
            {
                // environment available
                path = configPath;
            }

            // append filename
            path = System.IO.Path.Combine(path, fileName);

            return path;
        }

        #region IContextMenuInvoke Members

        /// <summary>
        /// Support info entries are always enabled, whatever the node or platform.
        /// </summary>
        public bool GetMenuItemEnabled(object source, string nodeType, string platformName, int menuCommand, int menuItemId)
        {
            return true;
        }

        /// <summary>
        /// Returns a label only for command 35; every other command gets an empty string.
        /// </summary>
        public string GetMenuItemText(string nodeType, string platformName, int menuCommand, int menuItemId)
        {
            if (menuCommand == SupportInfoMenuCommand)
            {
                return "Create Support Info";
            }

            return String.Empty;
        }

        /// <summary>
        /// The long command is compared with the int constant after widening, so only 35 triggers
        /// generation.
        /// </summary>
        public void InvokeMenuCommand(string nodeType, string platformName, long lMenuCommand,
                                      long lMenuItemId)
        {
            if (lMenuCommand == SupportInfoMenuCommand)
            {
                WriteSupportInfoFile();
            }
        }

        #endregion

        #region IContextMenuInvoke2 Members

        public int GetMenuItemIcon(string nodeType, string platformName, int menuCommand, int menuItemId)
        {
            int iconIndex = 0;

            if (menuCommand == SupportInfoMenuCommand)
            {
                iconIndex = 16;
            }

            return iconIndex;
        }

        #endregion

        #region IXDeskCommand Members

        /// <summary>
        /// Generates the file for the registered command id; other ids are ignored.
        /// </summary>
        public void OnCommand(int itemId)
        {
            if (itemId == GenerateSupportInfoCommandId)
            {
                WriteSupportInfoFile();
            }
        }
        /// <summary>
        /// Every out value must be set on each path: only the generate command is enabled, and
        /// check, radio and text are always cleared.
        /// </summary>
        public void OnUpdateCommandUi(int itemId, out bool itemEnable, out int itemCheck, out bool itemRadio, out string itemText)
        {
            if (itemId == GenerateSupportInfoCommandId)
            {
                itemEnable = true;
            }
            else
            {
                itemEnable = false;
            }

            itemCheck = 0;
            itemRadio = false;
            itemText = null;
        }
        #endregion

        #region ISupportInfoProviderInternal Members

        /// <summary>
        /// Lets other components trigger the same generation as the menu and the command, including
        /// the SupportInfoFileCreated call.
        /// </summary>
        public void CreateSupportInfoFile()
        {
            WriteSupportInfoFile();
        }

        /// <summary>
        /// Raised inside WriteSupportInfoFile before saving, on the caller's thread, with the
        /// document root in the arguments.
        /// </summary>
        public event EventHandler<SupportInfoEventArgs> SupportInfoFileCreated;

        #endregion

        /// <summary>
        /// The unsubscribe runs once, only when not yet disposed and only if Create set msgHandler,
        /// which is then cleared. The base Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this.Disposed)
            {
                if (msgHandler != null)
                {
                    try
                    {
                        // Removing a newly built delegate works because delegates with the same
                        // target and method compare equal; a service failure is swallowed as in
                        // Create.
                        MessageDialogService.LinkClicked -= new EventHandler<LinkClickedEventArgs>(OnSupportInfoFileLinkClick);
                    }
                    catch (InvalidOperationException)
                    { }
                    msgHandler = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using torneTec.Common;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.FeatureManager;
using torneTec.Common.PlatformNavigator;
using torneTec.Common.ServiceProviderInterfaces;
using TorneTec.Evdevik.Data;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Foundation;
using static torneTec.Common.Foundation.Misc.DynamicDelegateInvoker;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// This provider provides the platform navigator component, which is part of the Platform Manager. The platform
    /// navigator allows to view the structure of all registered platform object.
    /// </summary>
    public class PlatformNavigatorProvider : FeatureProviderBase, IWindowEvents, IPlatformNavigatorProvider, ISelectPlatformNode, IPlatformNavigatorProviderEvents
    {
        #region public_methods

        /// <summary>
        /// Constructor the feature provider.
        /// </summary>
        public PlatformNavigatorProvider()
        {
            // The controller receives OnDropOn as its drop callback, so drops reach this provider
            // before the window exists.
            platformNodesQueue = new PlatformNodesQueue();
            // The empty visual style is only the last fallback. The XML VisualStyle node and then
            // the feature-manager value take precedence.
            defaultVisualStyle = String.Empty;

            m_bLockGUI = false;
            m_wndHandle = IntPtr.Zero;
            m_PlatformNavigator = new PlatformNavigatorController(OnDropOn);
            m_lHelpID = PlatformManagementHelpIDs.IDS_HELP_PLATFORMNAVIGATOR;
        }

        /// <summary>
        /// Do all checks, if all preconditions are available to work in the expected manner.
        /// </summary>
        /// <returns>0 if all preconditions are valid, otherwise 2.</returns>
        public override Int64 VerifyConfiguration()
        {
            // Any nonzero base result and a missing controller are both reported as 2. The base's
            // own code is not passed on.
            Int64 lRetVal = base.VerifyConfiguration();
            if (lRetVal != 0L || (m_PlatformNavigator == null))
            {
                return 2L;
            }

            return 0L;
        }

        #endregion

        #region Overrides for OnCreate/OnRemove

        /// <summary>Returns the type number of the component</summary>
        /// <remarks>
        /// Because every component of the platform management has its own module number
        /// the base implementation of the feature provider base class needs to know about
        /// the module number of the feature.
        /// </remarks>
        protected override Int32 SubModuleNumber => Int32.Parse(torneTec.PlatformManagement.FeatureProvider.Properties.Resources.IDS_SUBMODULENUMBER);

        #endregion

        #region FeatureEvents Handling

        private void poEvents_OnRecreate(Object sender, System.EventArgs e)
        {
            // Dropped while locked and not queued; the full recreate at the end of the
            // configuration transaction covers it.
            if (!m_bLockGUI)
            {
                if (IsNavigatorPlatform(sender as IPlatformObject))
                {
                    RecreateTreeNode(sender as IPlatformNodes);
                }
            }
        }

        private void poEvents_OnUpdate(Object sender, System.EventArgs e)
        {
            if (!m_bLockGUI)
            {
                if (IsNavigatorPlatform(sender as IPlatformObject))
                {
                    UpdateTree(sender as IPlatformNodes);
                }
            }
        }

        private void poEvents_OnUpdateNode(Object sender, UpdatePlatformEventArgs e)
        {
            if (!m_bLockGUI)
            {
                if (IsNavigatorPlatform(sender as IPlatformObject))
                {
                    UpdateTreeNode(sender as IPlatformNodes, e);
                }
            }
        }

        private void poEvents_OnRemovePlatformTree(object sender, PlatformTreeEventArgs e)
        {
            // While locked, the removal is queued before the navigator-platform check, so any
            // sender is queued. Replay does not repeat that check.
            if (m_bLockGUI)
            {
                platformNodesQueue.Enqueue(new QueueElement(sender as IPlatformNodes, "remove"));
                return;
            }
            if (IsNavigatorPlatform(sender as IPlatformObject))
            {
                m_PlatformNavigator.RemoveNode(sender as IPlatformNodes);
            }
        }

        private void poEvents_OnCreatePlatformTree(object sender, PlatformTreeEventArgs e)
        {
            // Unlike removal, creation checks the platform before queueing, so only navigator
            // platforms are queued.
            if (IsNavigatorPlatform(sender as IPlatformObject))
            {
                if (m_bLockGUI)
                {
                    platformNodesQueue.Enqueue(new QueueElement(sender as IPlatformNodes, "add"));
                    return;
                }

                m_PlatformNavigator.AddNode(sender as IPlatformNodes);
                // After adding, the event's node is selected only if nothing is selected yet. An
                // existing user selection is never overridden.
                IPlatformNode platformNode = m_PlatformNavigator.SelectedNode();
                if (platformNode == null && e.PlatformNode != null)
                {
                    m_PlatformNavigator.SelectNode(e.PlatformNode);
                }
            }
        }

        private void pmEvents_OnRegisterPlatform(object sender, PlatformObjectEventArgs e)
        {
            // A null argument or null platform object is ignored, and nothing is queued.
            if (e != null)
            {
                var pPlatformObject = e.PlatformObject;
                if (pPlatformObject != null)
                {
                    if (m_bLockGUI)
                    {
                        // While locked, the sender is queued, whereas the unlocked path adds the
                        // event's platform object.
                        platformNodesQueue.Enqueue(new QueueElement(sender as IPlatformNodes, "add"));
                        return;
                    }
                    m_PlatformNavigator.AddNode(pPlatformObject as IPlatformNodes);
                }
            }
        }

        private void pmEvents_OnRemovePlatformObject(Object sender, PlatformObjectEventArgs e)
        {
            // Once the controller has been released, removal events are ignored entirely.
            if ((m_PlatformNavigator != null) && (e != null))
            {
                // RegisterFinished maps to null, which selects the branch that clears everything
                // instead of removing a single platform.
                IPlatformObject platformObject = (e.Reason == PlatformObjectEventArgs.EventReason.RegisterFinished)
                    ? null
                : e.PlatformObject; // remove all platform node entries if register is finished

                if (platformObject != null)
                {
                    var pPlatformNodes = platformObject as IPlatformNodes;
                    // Send a remove event only for a known platform object
                    if (!m_bLockGUI)
                    {
                        m_PlatformNavigator.RemoveNode(pPlatformNodes);

                        // The published selection is cleared only when the removed platform is the
                        // one whose node was last written into the change set. Removing any other
                        // platform leaves it untouched.
                        if (selectionChangeSet != null && lastSelectedChangeSetPlatform != null && platformObject == lastSelectedChangeSetPlatform as IPlatformObject)
                        {
                            // The clear runs inside its own transaction so listeners see one
                            // change, not a partial state.
                            ((torneTec.Common.Foundation.BasicDataStructureInterfaces.ITransaction)selectionChangeSet).BeginTransaction(false);
                            selectionChangeSet.Clear();
                            ((torneTec.Common.Foundation.BasicDataStructureInterfaces.ITransaction)selectionChangeSet).EndTransaction();
                        }
                    }
                    else
                    {
                        platformNodesQueue.Enqueue(new QueueElement(pPlatformNodes, "remove"));
                    }
                }
                else
                {
                    // Null is passed together with clearing the queue, so nothing held back
                    // earlier is replayed after this point.
                    m_PlatformNavigator.RemoveNode(null);
                    platformNodesQueue.Clear();
                }
            }
        }

        private void pmEvents_OnNewPlatformObject(object sender, PlatformObjectEventArgs e)
        {
            if ((m_PlatformNavigator != null) && e != null)
            {
                // Unregister is treated as no new object, so such events never add a node.
                IPlatformObject platformObject = e.Reason == PlatformObjectEventArgs.EventReason.Unregister ? null : e.PlatformObject;
                if (platformObject != null)
                {
                    if (m_bLockGUI)
                    {
                        platformNodesQueue.Enqueue(new QueueElement(platformObject as IPlatformNodes, "add"));
                    }
                    else
                    {
                        m_PlatformNavigator.AddNode(platformObject as IPlatformNodes);
                    }
                }
            }
        }

        /// <summary>
        /// Configuration transactions are the only ones that matter here. The GUI lock holds
        /// exactly while the state is InTransaction. Every other state, including Updated, releases
        /// it.
        /// </summary>
        private void poTransaction_TransactionStateChanged(object sender, TransactionStateEventArgs e)
        {
            TransactionType eTransaction = e.Transaction;
            if (eTransaction == TransactionType.Config)
            {
                // The controller gets the same flag, so the tree itself also knows it must hold
                // still during configuration.
                m_bLockGUI = (e.NewValue == TransactionState.InTransaction);
                m_PlatformNavigator.Locked = m_bLockGUI;
                // Held-back changes are replayed only on the transition from InTransaction to
                // Updated. Leaving the transaction any other way releases the lock but keeps the
                // queue for a later replay.
                if ((e.NewValue == TransactionState.Updated) && (e.OldValue == TransactionState.InTransaction))
                {
                    // Dequeue yields null once the queue is empty, and that ends the loop.
                    // Elements are replayed in arrival order, so an add followed by a remove of
                    // the same platform ends with the platform removed.
                    var queueElem = platformNodesQueue.Dequeue();
                    while (queueElem != null)
                    {
                        // Every action string other than "add" is treated as a removal.
                        if (queueElem.Action == "add")
                        {
                            m_PlatformNavigator.AddNode(queueElem.PlatformNodes);
                        }
                        else
                        {
                            // A queued removal is skipped when the platform no longer has a
                            // platform tree by the time it is replayed.
                            if (queueElem.PlatformNodes != null && queueElem.PlatformNodes.PlatformTree != null)
                            {
                                m_PlatformNavigator.RemoveNode(queueElem.PlatformNodes);
                            }
                        }
                        queueElem = platformNodesQueue.Dequeue();
                    }

                    // Update, update-node and recreate events are dropped rather than queued while
                    // locked. This full rebuild brings those nodes current after the replay.
                    RecreateTree(true);
                }
            }
        }

        #endregion

        #region IWindowEvents

        /// <summary>Time to release all resources.</summary>
        public void OnDestroy()
        {
            if (m_PlatformNavigator != null)
            {
                m_PlatformNavigator.Dispose();
                m_PlatformNavigator = null;
            }
        }
        /// <summary>Is info dialog enabled.</summary>
        /// <param name="ix">Position.</param>
        /// <param name="iy">Position.</param>
        /// <param name="bUseMouseCoordinates">Use mouse coordinates.</param>
        /// <returns>Information dialog enabled.</returns>
        public bool OnShowContext(int ix, int iy, bool bUseMouseCoordinates)
        {
            return false;
        }

        /// <summary>Is event consumed.</summary>
        /// <param name="key">Event identification.</param>
        /// <returns>Event consumed.</returns>
        public bool OnKeyDown(int key)
        {
            return false;
        }

        /// <summary>Call is the wnd size changed.</summary>
        /// <param name="left">New left position.</param>
        /// <param name="top">New top position.</param>
        /// <param name="right">New right position.</param>
        /// <param name="bottom">New bottom position</param>
        public void OnSizeChanged(int left, int top, int right, int bottom)
        {
            m_PlatformNavigator?.SetContentSize(right, bottom);
        }

        /// <summary>Set the focus to the active pane. </summary>
        public void SetFocus()
        {
            m_PlatformNavigator?.SetFocus();
        }
        #endregion

        #region Private functions

        /// <summary>
        /// Method provides the call back from the platform navigator control, what to do, if a help request happen.
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the args</param>
        private void m_PlatformNavigator_HelpRequested(object sender, EventArgs e)
        {
            FeatureManager.DisplayHelpMessage(String.Empty, m_lHelpID, IntPtr.Zero);
        }

        /// <summary>
        /// Call back, is the wnd got focus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_PlatformNavigator_GotFocus(object sender, EventArgs e)
        {
            NavigatorGotFocus?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Call back, the wnd lost focus.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_PlatformNavigator_LostFocus(object sender, EventArgs e)
        {
            NavigatorLostFocus?.Invoke(this, new EventArgs());
        }

        /// <summary>  
        /// Create the visual components of the feature view.  
        /// </summary>  
        /// <param name="sender">the event sender</param>  
        /// <param name="e">state event args</param>  
        protected override void InsertGUIElements(object sender, torneTec.InterfaceDefinitions.PlatformManagement.ComponentStateEventArgs e)
        {
            String title = torneTec.PlatformManagement.FeatureProvider.Properties.Resources.DS_WND_TITEL;
            Boolean bAllowColumnMove = true;
            Int64 lVisibleColumns = 0;

            // Without a configuration node, the defaults apply: resource title, movable columns,
            // column mask 0 and drag and drop enabled.
            if (null != Configuration)
            {
                foreach (XmlNode xmlNode in Configuration.ChildNodes)
                {
                    switch (xmlNode.Name)
                    {
                        case "WindowTitle":
                            // All tabs, line breaks and spaces are removed, so an indented XML
                            // value such as "\n    DS_X\n" looks up the resource "DS_X".
                            String windowTitleID = xmlNode.InnerText.Replace("\t", "").Replace("\r", "").Replace("\n", "").Replace(" ", "");
                            try
                            {
                                // An unknown resource name returns null and leaves the default
                                // title in place. Only an exception resets it explicitly.
                                windowTitleID = torneTec.PlatformManagement.FeatureProvider.Properties.Resources.ResourceManager.GetString(windowTitleID);
                                if (!String.IsNullOrEmpty(windowTitleID))
                                    title = windowTitleID;
                            }
                            catch (Exception)
                            {
                                title = torneTec.PlatformManagement.FeatureProvider.Properties.Resources.DS_WND_TITEL;
                            }
                            break;
                        case "AllowColumnMove":
                            {
                                Boolean bTempAllowColumnMove;
                                // A value that is not "true" or "false" (case ignored) keeps the
                                // current setting.
                                if (Boolean.TryParse(xmlNode.InnerText, out bTempAllowColumnMove))
                                {
                                    bAllowColumnMove = bTempAllowColumnMove;
                                }
                            }
                            break;
                        case "VisibleColumns":
                            foreach (XmlNode node in xmlNode.ChildNodes)
                            {
                                // XML comments inside VisibleColumns are skipped, so commenting
                                // out a column entry is allowed.
                                if (node.NodeType != System.Xml.XmlNodeType.Comment)
                                {
                                    String VisibleColumnsValue = node.InnerText.Replace("\t", "").Replace("\r", "").Replace("\n", "").Replace(" ", "");

                                    // Enum.Parse throws ArgumentException for a name that is not a
                                    // NavigatorColumnsEnum member. That exception is not caught
                                    // here.
                                    NavigatorColumnsEnum columnEnum = (NavigatorColumnsEnum)(Enum.Parse(typeof(NavigatorColumnsEnum), VisibleColumnsValue));
                                    // The column values are summed into one mask. If two listed
                                    // members were 1 and 4, the mask would be 5.
                                    lVisibleColumns += (Int32)(columnEnum);
                                }
                            }
                            break;
                        case "VisualStyle":
                            // The raw text is kept, whitespace included, unlike the title and
                            // column values.
                            defaultVisualStyle = xmlNode.InnerText;
                            break;
                        case "DownloadViaDragAndDropDisabled":
                            {
                                Boolean bTemp;
                                if (Boolean.TryParse(xmlNode.InnerText, out bTemp))
                                {
                                    downloadViaDragAndDropDisabled = bTemp;
                                }
                            }
                            break;
                    }
                }
            }

            // The window must exist first because Create below needs its handle.
            m_wndHandle = FeatureManager.CreateWnd(WND_PURPOSE.WIN_NORMAL, title, m_lHelpID, this);

            if (m_PlatformNavigator != null)
            {
                // Column behaviour is set before Create, so the control is built with it.
                m_PlatformNavigator.AllowColumnMove(bAllowColumnMove);
                m_PlatformNavigator.SetVisibleColumns(lVisibleColumns);
                // The navigator sorts and roots platform nodes through their platforms, and tells the
                // property pages of each selection.
                m_PlatformNavigator.PlatformObjectGetter = GetPlatformObject;
                m_PlatformNavigator.PropertyPages = new DeviceTreeNodeNotifier(FeatureManager);
                m_PlatformNavigator.Create(m_wndHandle);
                // This is the starting size until OnSizeChanged reports the real bounds.
                m_PlatformNavigator.SetContentSize(400, 400);

                m_PlatformNavigator.GotFocus += new EventHandler<EventArgs>(m_PlatformNavigator_GotFocus);
                m_PlatformNavigator.LostFocus += new EventHandler<EventArgs>(m_PlatformNavigator_LostFocus);
                m_PlatformNavigator.HelpRequested += new EventHandler<EventArgs>(m_PlatformNavigator_HelpRequested);

                object objStyle = null;

                // Access feature manager
                var serviceProvider = ObjectFactory.CreateFromQualifiedName<ISpServiceProvider>(ObjectFactoryTypeNames.ServiceProvider, false);
                Guid guid = typeof(IDSFeatureManager).GUID;
                if (Guid.Empty != guid)
                {
                    object isvc = serviceProvider.GetService(guid);
                    IDSFeatureManager pFM = isvc as IDSFeatureManager;
                    if (pFM != null)
                    {
                        objStyle = pFM.GetFeatureValue("PlatformManagement.TreeListViewStyle");
                    }
                }
                if (objStyle == null)
                    objStyle = defaultVisualStyle;

                // A style value that is not a string reaches the control as null.
                m_PlatformNavigator.SetTreeListStyle(objStyle as String);
                m_PlatformNavigator.SetDefaultContextMenuEntry(torneTec.PlatformManagement.FeatureProvider.Properties.Resources.DS_PROPERTIES);

                IPlatformNavigatorEvents pNavigatorEvents = m_PlatformNavigator as IPlatformNavigatorEvents;
                if (pNavigatorEvents != null)
                {
                    pNavigatorEvents.SelectionChanged += new EventHandler<torneTec.Common.PlatformNavigator.SelectionChangedEventArgs>(pnEvents_SelectionChanged);
                }

                // The flag read from configuration is applied last, after the control has been
                // created.
                m_PlatformNavigator.DragDropDisabled = downloadViaDragAndDropDisabled;
            }

            // The platform and tree events RemoveGUIElements detaches are attached here.
            if (FeatureManager is IPlatformObjectEvents poEvents)
            {
                poEvents.OnRecreate += new EventHandler<EventArgs>(poEvents_OnRecreate);
                poEvents.OnUpdate += new EventHandler<EventArgs>(poEvents_OnUpdate);
                poEvents.OnUpdateNode += new EventHandler<UpdatePlatformEventArgs>(poEvents_OnUpdateNode);
                poEvents.OnRemovePlatformTree += new EventHandler<PlatformTreeEventArgs>(poEvents_OnRemovePlatformTree);
                poEvents.OnCreatePlatformTree += new EventHandler<PlatformTreeEventArgs>(poEvents_OnCreatePlatformTree);
            }

            if (FeatureManager is IPlaformManagementEvents pmEvents)
            {
                pmEvents.OnRemovePlatformObject += new EventHandler<PlatformObjectEventArgs>(pmEvents_OnRemovePlatformObject);
                pmEvents.OnRegisterPlatform += new EventHandler<PlatformObjectEventArgs>(pmEvents_OnRegisterPlatform);
                pmEvents.OnNewPlatformObject += new EventHandler<PlatformObjectEventArgs>(pmEvents_OnNewPlatformObject);
            }

            if (FeatureManager is ITransactionStateEvents poTransaction)
            {
                poTransaction.TransactionStateChanged += new EventHandler<TransactionStateEventArgs>(poTransaction_TransactionStateChanged);
            }

            // The base call runs after the control and window are set up.
            base.InsertGUIElements(sender, e);
        }

        /// <summary>
        /// Handle the dispose of the native resources.
        /// </summary>
        /// <param name="disposing">Flag, my be this is called
        /// by the Dispose call.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the focus handlers are detached and the reference dropped. The controller's own
            // Dispose runs in OnDestroy or RemoveGUIElements.
            if (!this.Disposed)
            {
                if (m_PlatformNavigator != null)
                {
                    m_PlatformNavigator.GotFocus -= new EventHandler<EventArgs>(m_PlatformNavigator_GotFocus);
                    m_PlatformNavigator.LostFocus -= new EventHandler<EventArgs>(m_PlatformNavigator_LostFocus);
                    m_PlatformNavigator = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>  
        /// Remove the visual components of the feature view.  
        /// </summary>  
        /// <param name="sender">the event sender</param>  
        /// <param name="e">state event args</param>  
        protected override void RemoveGUIElements(object sender, torneTec.InterfaceDefinitions.PlatformManagement.ComponentStateEventArgs e)
        {
            // Each removal builds a new delegate. Delegates compare equal by target and method, so
            // these calls detach the handlers InsertGUIElements attached.
            IPlatformObjectEvents poEvents = FeatureManager as IPlatformObjectEvents;
            if (poEvents != null)
            {
                poEvents.OnRecreate -= new EventHandler<EventArgs>(poEvents_OnRecreate);
                poEvents.OnUpdate -= new EventHandler<EventArgs>(poEvents_OnUpdate);
                poEvents.OnUpdateNode -= new EventHandler<UpdatePlatformEventArgs>(poEvents_OnUpdateNode);
                poEvents.OnRemovePlatformTree -= new EventHandler<PlatformTreeEventArgs>(poEvents_OnRemovePlatformTree);
                poEvents.OnCreatePlatformTree -= new EventHandler<PlatformTreeEventArgs>(poEvents_OnCreatePlatformTree);
            }

            IPlaformManagementEvents pmEvents = FeatureManager as IPlaformManagementEvents;
            if (pmEvents != null)
            {
                pmEvents.OnRemovePlatformObject -= new EventHandler<PlatformObjectEventArgs>(pmEvents_OnRemovePlatformObject);
                pmEvents.OnRegisterPlatform -= new EventHandler<PlatformObjectEventArgs>(pmEvents_OnRegisterPlatform);
                pmEvents.OnNewPlatformObject -= new EventHandler<PlatformObjectEventArgs>(pmEvents_OnNewPlatformObject);
            }

            ITransactionStateEvents poTransaction = FeatureManager as ITransactionStateEvents;
            if (poTransaction != null)
            {
                poTransaction.TransactionStateChanged -= new EventHandler<TransactionStateEventArgs>(poTransaction_TransactionStateChanged);
            }

            // Selection handling is detached before the controller is disposed, so no selection
            // event reaches a half-disposed control.
            if (m_PlatformNavigator != null)
            {
                IPlatformNavigatorEvents pNavigatorEvents = m_PlatformNavigator as IPlatformNavigatorEvents;
                if (pNavigatorEvents != null)
                {
                    pNavigatorEvents.SelectionChanged -= new EventHandler<torneTec.Common.PlatformNavigator.SelectionChangedEventArgs>(pnEvents_SelectionChanged);
                }

                m_PlatformNavigator.Dispose();
                m_PlatformNavigator = null;
            }

            // The window is destroyed only after the control it hosts has been disposed, and the
            // handle is reset so a second call does nothing.
            if (m_wndHandle != IntPtr.Zero)
            {
                FeatureManager.DestroyWnd(m_wndHandle);
                m_wndHandle = IntPtr.Zero;
            }

            base.RemoveGUIElements(sender, e);
        }

        /// <summary>
        /// Take advantage of the virtual OnConnect method to set references to other features we're dependent
        /// on. Since we don't own the references we don't have to release them. That will be handled 
        /// by the component manager.
        /// </summary>  
        /// <param name="sender">the event sender</param>  
        /// <param name="e">state event args</param>  
        protected override void ConnectToOtherComponents(object sender, torneTec.InterfaceDefinitions.PlatformManagement.ComponentStateEventArgs e)
        {
            // A missing or differently typed entry leaves this null. Every later use of the change
            // set checks for null.
            m_pom = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectAccess;
            selectionChangeSet = torneTec.Common.Foundation.BasicDataStructureInterfaces.ProductEnvironment.GetGenericInformation("PlatformManagerSelection") as IChangeSet<QualifiedInstance>;
            base.ConnectToOtherComponents(sender, e);
        }

        /// <summary>  
        /// Returns the navigator controller, which is part of this provider.  
        /// </summary>  
        /// <returns>the navigator controller</returns>  
        public Object GetNavigatorController()
        {
            return m_PlatformNavigator;
        }

        /// <summary>  
        /// Allows to select the given platform, specified by platform and the node type  
        /// </summary>  
        /// <param name="platform">the platform</param>  
        /// <param name="nodeType">the node type</param>  
        public void SelectPlatform(object platform, String nodeType)
        {
            var platformObject = platform as torneTec.InterfaceDefinitions.PlatformManagement.IPlatformObject;
        }

        /// <summary>  
        /// Update the tree entries.  
        /// </summary>  
        /// <param name="recreateTree">bRecreateTree tells if the tree entries should recreated or only be updated</param>  
        public void UpdateTree(bool recreateTree)
        {
            // This is a public entry to the private rebuild. With false it only updates existing
            // nodes.
            this.RecreateTree(recreateTree);
        }

        void m_SelectedFP_PlatformNodeSelected(object sender, PlatformNodeSelectedEventArgs e)
        {
            // Selections this provider raised itself are ignored, so echoing its own event back
            // does not loop.
            if (SelectionChangedOriginator.PlatformNavigatorProvider != e.Originator)
            {
                m_PlatformNavigator.SelectNode(e.CurrentSelectedPlatformNode);
            }
        }

        /// <summary>
        /// Handle the call back what the selection is changed inside the tree control.
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the arguments</param>
        private void pnEvents_SelectionChanged(object sender, torneTec.Common.PlatformNavigator.SelectionChangedEventArgs e)
        {
            // Clearing the selection, or one that yields no platform node, publishes nothing and
            // leaves the change set as it was.
            if (e?.NewSelectedNode != null)
            {
                var selectedNode = GetNodeFromObject(e.NewSelectedNode);
                if (selectedNode != null)
                {
                    // The selected platform name is stored before listeners run, so handlers
                    // already see the new name.
                    m_pom.SelectedPlatformName = selectedNode.PlatformName;
                    if (this.PlatformNodeSelected != null)
                    {
                        // The previous node may resolve to null; it is passed on as is.
                        var previeusSelectedNode = GetNodeFromObject(e.LastSelectedNode);
                        var eventArgs = new PlatformNodeSelectedEventArgs(selectedNode, previeusSelectedNode, SelectionChangedOriginator.PlatformNavigatorProvider);

                        InvokeEvent(PlatformNodeSelected, this, eventArgs);
                    }

                    var platform = m_pom.GetPlatformObject(selectedNode.PlatformName) as IPlatformInformation;

                    // The change set is written only for platforms that expose the object-base
                    // read access.
                    if( selectionChangeSet != null && platform != null && platform.HasPlatformInformation(PlatformInformation.HbcObjectBaseReadAccess) )
                    {
                        var objectBaseAccess = platform.GetPlatformInformation(PlatformInformation.HbcObjectBaseReadAccess) as Access;
                        if( objectBaseAccess != null )
                        {
                            // Listeners see the clear and the add as one change. EndTransaction
                            // runs in finally, so the set is closed even if Add throws.
                            ((torneTec.Common.Foundation.BasicDataStructureInterfaces.ITransaction)selectionChangeSet).BeginTransaction(false);
                            try
                            {
                                selectionChangeSet.Clear();

                                // Nodes without a hardware source of this kind leave the change
                                // set empty, which still clears an older selection.
                                var advancedHardwareNode = selectedNode.Source as IAdvancedHardwareNode<IObjectBase>;
                                if( advancedHardwareNode != null )
                                {
                                    var nodeInstance = advancedHardwareNode.Source;
                                    if( nodeInstance != null )
                                    {
                                        selectionChangeSet.Add(new QualifiedInstance(objectBaseAccess, nodeInstance));
                                    }
                                }
                            }
                            finally
                            {
                                ((torneTec.Common.Foundation.BasicDataStructureInterfaces.ITransaction)selectionChangeSet).EndTransaction();
                                // This is recorded even after a failure inside the transaction, so
                                // a later removal of this platform clears the set.
                                lastSelectedChangeSetPlatform = platform;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Spy-connected base platforms always qualify. Other base platforms must appear among the
        /// registered platforms. Common platforms always qualify. Null and anything else do not.
        /// </summary>
        bool IsNavigatorPlatform(IPlatformObject platform)
        {
            if (platform == null)
            {
                return false;
            }
            bool ret = false;

            bool spy = false;
            IBasePlatform iBP = platform as IBasePlatform;
            if (iBP != null)
            {
                Object state = iBP.GetPlatformState(PlatformStates.FlagConnectionState);
                spy = ConnectionState.Spy.Equals(state);
                ret = spy;
                if (!spy)
                {
                    IPlatformObjectManager2 poAccess = base.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;
                    if (poAccess != null)
                    {
                        // The predicate accepts all registered platforms. The loop has no break,
                        // so the whole list is scanned even after a match.
                        IEnumerable<IPlatformObject> platforms = poAccess.GetRegisteredPlatforms(b => true);
                        foreach (IPlatformObject po in platforms)
                        {
                            if (po.Equals(platform))
                            {
                                ret = true;
                            }
                        }
                    }
                }
            }
            else if (platform as ICommonPlatform != null)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        ///  Update the tree.
        /// </summary>
        /// <param name="pNode"></param>
        void UpdateTree(IPlatformNodes pNode)
        {
            // The single platform is wrapped in an array because the controller takes a sequence.
            m_PlatformNavigator.UpdateNodes(new[] { pNode });
        }

        /// <summary>
        /// Update the tree.
        /// </summary>
        /// <param name="pNode"></param>
        void UpdateTreeNode(IPlatformNodes pNode, UpdatePlatformEventArgs args)
        {
            m_PlatformNavigator.UpdatePlatformNode(pNode, args);
        }

        /// <summary>
        /// Update the tree.
        /// </summary>
        /// <param name="pNode"></param>
        void RecreateTreeNode(IPlatformNodes pNode)
        {
            m_PlatformNavigator.Recreate(new[] { pNode });
        }

        /// <summary>
        /// Updates the complete tree.
        /// </summary>
        /// <param name="recreate"></param>
        void RecreateTree(bool recreate)
        {
            if ((m_PlatformNavigator != null) && (FeatureManager != null))
            {
                IPlatformObjectManager2 poAccess = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;
                if (poAccess != null)
                {
                    // Expect that every registered platform, which provides the IPlatformNodes interface 
                    // and wants to display be ready to build the internal structure
                    // Pull all platform nodes interfaces from the platform objects
                    IEnumerable<IPlatformObject> poList = poAccess.GetPlatformObjects(PlatformObjectType.RegisteredOrSpy, IsNavigatorPlatform);
                    // True rebuilds the nodes; false refreshes existing nodes in place.
                    if (recreate)
                    {
                        m_PlatformNavigator.Recreate(poList.OfType<IPlatformNodes>());
                    }
                    else
                    {
                        m_PlatformNavigator.UpdateNodes(poList.OfType<IPlatformNodes>());
                    }
                }
            }
        }

        /// <summary>
        /// Get the node information from the feature style control.
        /// </summary>
        /// <param name="node">the node, from where the node information should they extract</param>
        /// <returns>the extracted node</returns>
        private static IPlatformNode GetNodeFromObject(object node)
        {
            // The tree may hand over a single node or a collection. For a collection, the first
            // element that is a platform node wins. Null input, or none found, returns null.
            IPlatformNode platformNode = node as IPlatformNode;
            if (platformNode == null)
            {
                // Try the enumeration first
                var nodes = node as IEnumerable<object>;
                if (nodes != null)
                {
                    foreach (var pn in nodes)
                    {
                        platformNode = pn as IPlatformNode;
                        if (platformNode != null)
                            break;
                    }
                }
            }

            return platformNode;
        }

        #endregion

        #region other private variables

        /// <summary>The platform navigator control, which is inside this feature</summary>
        private PlatformNavigatorController m_PlatformNavigator;

        /// <summary>The window handle</summary>
        private IntPtr m_wndHandle;

        /// <summary>identifier for help topics </summary>
        private int m_lHelpID;

        /// <summary>A flag if the GUI is locked or not</summary>
        private bool m_bLockGUI;

        /// <summary>The interface of the platform object provider</summary>
        IPlatformObjectAccess m_pom;

        /// <summary> the conjunct change set allows to inform the value experiement browser, what the actual selected platform is  </summary>
        /// <remarks>This dependency is a little bit unclean, because it is a one way dependency, but the value browser can not inspect and get notification about
        /// the platform manager selection, because this selection is internal inside the provider layer and not part of the experiment.</remarks>
        private IChangeSet<QualifiedInstance> selectionChangeSet = null;

        private IPlatformInformation lastSelectedChangeSetPlatform;

        private PlatformNodesQueue platformNodesQueue;
        private string defaultVisualStyle;
        /// <summary>
        /// Holds if the drap and drop function should disabled or not.
        /// </summary>
        private bool downloadViaDragAndDropDisabled;
        #endregion

        #region IPlatformNavigatorProvider

        /// <summary>
        /// Retrieves the currently selected platform node.
        /// </summary>
        /// <param name="po">retrieve the hardware tree</param>
        /// <param name="platformNode">retrieve the current selected node</param>
        public void GetSelectedPlatformNode(out IPlatformObject po, out IPlatformNode platformNode)
        {
            // With no selection, both outputs are null.
            platformNode = m_PlatformNavigator.SelectedNode();
            if (platformNode != null)
            {
                // A hardware source supplies its own tree. Otherwise the platform is looked up by
                // the node's platform name.
                IHardwareNode hardwareNode = platformNode.Source as IHardwareNode;
                if (hardwareNode != null)
                {
                    po = hardwareNode.HardwareTree as IPlatformObject;
                }
                else
                {
                    po = m_pom.GetPlatformObject(platformNode.PlatformName);
                }
            }
            else
            {
                po = null;
            }
        }
        #endregion

        #region ISelectPlatformNode

        /// <summary>
        /// Is any selection done.
        /// </summary>
        public event EventHandler<PlatformNodeSelectedEventArgs> PlatformNodeSelected;
        #endregion

        /// <summary>
        /// Loads the dropped object onto the target platform.
        /// </summary>
        /// <param name="targetPlatformNode">the target platform node</param>
        /// <param name="droppedObjects">the dropped objects</param>
        public void OnDropOn(IPlatformNode targetPlatformNode, string[] droppedObjects)
        {
            // Drops are accepted only on nodes of hardware type "MpSystem" or "ProcessorBoard".
            // All others return without a message.
            if (!(targetPlatformNode.Source is IHardwareNode) || (targetPlatformNode.Source as IHardwareNode).HardwareType != "MpSystem" && (targetPlatformNode.Source as IHardwareNode).HardwareType != "ProcessorBoard")
            {
                return;
            }
            if (droppedObjects != null)
            {
                // Exactly one dropped file is loaded; more than one is reported as an error.
                if (droppedObjects.Length == 1)
                {
                    try
                    {
                        // Steered download is tried first. The configuration-supporting load is
                        // used only when the owner platform does not support steering.
                        ISteeredDownloadSupportingPlatform steeredPlatform = ((targetPlatformNode.Source as torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.IHardwareNode).HardwareTree.OwnerPlatform as torneTec.InterfaceDefinitions.PlatformManagement.Internal.ISteeredDownloadSupportingPlatform);

                        if (null != steeredPlatform)
                        {
                            IRealTimeApplication rtApplication;
                            steeredPlatform.LoadRealTimeApplication(droppedObjects[0], null, out rtApplication);
                        }
                        else
                        {
                            IConfigurationSupportingPlatform configPlatform = ((targetPlatformNode.Source as torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.IHardwareNode).HardwareTree.OwnerPlatform as torneTec.InterfaceDefinitions.PlatformManagement.Internal.IConfigurationSupportingPlatform);
                            if (configPlatform != null)
                            {
                                configPlatform.LoadAndConfigure(droppedObjects[0]);
                            }
                        }
                    }
                    catch (NotImplementedException)
                    {
                        // When a loader throws NotImplementedException, the plain real-time load
                        // with JustStart is used instead. Other exceptions propagate to the
                        // controller.
                        IRTApplicationSupportingPlatform pd = ((targetPlatformNode.Source as torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.IHardwareNode).HardwareTree.OwnerPlatform as torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces.IRTApplicationSupportingPlatform);
                        if (pd != null)
                        {
                            pd.LoadRTApplication(droppedObjects[0], LoadOption.JustStart);
                        }
                    } // no steering support
                }
                else
                {
                    MessageWrapper.Submit(new torneTec.PlatformManagement.FeatureProvider.Messages.ErrorSeveralObjectsDropped());
                    return;
                }
            }
            else
            {
                MessageWrapper.Submit(new torneTec.PlatformManagement.FeatureProvider.Messages.ErrorDroppedObjectInvalid());
            }
        }

        #region IPlatformNavigatorProviderEvents

        /// <summary>
        /// Notification event what the navigator got focus.
        /// </summary>
        public event EventHandler<EventArgs> NavigatorGotFocus;

        /// <summary>
        /// Notification event what the tree lost focus.
        /// </summary>
        public event EventHandler<EventArgs> NavigatorLostFocus;
        #endregion
    }
}

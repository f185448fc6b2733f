using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib;
using torneTec.Visualization.PropertyGrid;

using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.Basic;
using torneTec.PlatformManagement.Foundation;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.FeatureProvider.Properties;
using torneTec.PlatformManagement.Foundation.Utils;

namespace torneTec.PlatformManagement.FeatureProvider
{
	/// <summary>
	/// Helps to select a hierarchy element in PropertyGrid.
	///
	/// It implements interface IXGridProvider.
	/// </summary>
	public class XGridProvider : FeatureProviderBase, IXGridProvider
	{
		#region Members
		private IXGrid2 m_XGrid = null;
		private IPlatformObjectAccess m_pom = null;
		private System.String[] m_LastSelectedNodeTypes = null;
		private ITransactionStateEvents transactionEvt = null;
		private bool lockGui = false;
		private TimerWrapper timer;
		#endregion Members

		#region Delegates
		private delegate void RemovePlatform(object platform);
		#endregion Delegates
	 
		#region Functions
		#region IFeatureProvider implementation
		/*! 
		 *  \brief
		 *  Implements the first initialization of the component.
		 *    
		 *  \param featureManager 
		 *  Specifies the feature manager.
		 *  \param configuration
		 *  Specifies the configuration.
		 */
		public override bool Create(object featureManager, object configuration)
		{
			if (!base.Create(featureManager, configuration))
			{
				return false;
			}

			m_pom = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectAccess;

			IPlatformObjectEvents poEvents = FeatureManager as IPlatformObjectEvents;
			IPlaformManagementEvents pmEvents = FeatureManager as IPlaformManagementEvents;

			// Both event sources are required; if either is missing, creation fails before any
			// handler is attached, so nothing needs detaching.
			if (poEvents == null || pmEvents == null)
			{
				// creating of some feature providers failed, submit a deferred message
				MessageWrapper.SubmitAndForget(new IDS_CONNECT_FAILED());

				return false;
			}

			if (poEvents != null)
			{
				poEvents.OnUpdate += new EventHandler<EventArgs>(poEvents_OnUpdate);
			}

			if (pmEvents != null)
			{
				pmEvents.OnRemovePlatformObject += new EventHandler<PlatformObjectEventArgs>(pmEvents_OnRemovePlatformObject);
			}

			transactionEvt = FeatureManager as ITransactionStateEvents;
			if (transactionEvt != null)
			{
				transactionEvt.TransactionStateChanged += new EventHandler<TransactionStateEventArgs>(transactionEvt_TransactionStateChanged);
			}

			// this timer periodically refreshes the property grid for a selected platform while no real-time transaction is running
			this.timer = new TimerWrapper(5000, true, false, (signalTime, syncObject) =>
			{
				if (!Disposed)
				{
					ITransactionState ts = FeatureManager as ITransactionState;
					if (ts != null)
					{
						bool isRTNoneOrStopped = true;
						List<Guid> transactionsRtNone = new List<Guid>();
						transactionsRtNone.AddRange(ts.GetTransactions(TransactionType.RealTimeNone));
						transactionsRtNone.AddRange(ts.GetTransactions(TransactionType.RealTimeStart));
						transactionsRtNone.AddRange(ts.GetTransactions(TransactionType.RealTimeStop));
						foreach (Guid transaction in transactionsRtNone)
						{
							TransactionState rtState = ts.GetTransactionState(transaction);
							isRTNoneOrStopped &= (rtState != TransactionState.Running && rtState != TransactionState.RunningShouldFail);
						}
						// The timer callback skips the refresh if any real-time transaction of
						// type None, Start or Stop is Running or RunningShouldFail; with no such
						// transactions it counts as stopped. Only element 0 is checked, and an
						// empty selection is skipped.
						if (isRTNoneOrStopped && m_XGrid != null && m_XGrid.SelectedObjects != null && m_XGrid.SelectedObjects.Length > 0 && m_XGrid.SelectedObjects[0] is IPlatformFacade)
						{
							RefreshXGrid();
						}
					}
					// The timer is restarted by hand after each tick, so one tick cannot overlap
					// the next; after disposal it is not restarted and the refresh stops.
					this.timer.StartTimer();
				}
			});

			return true;
		}

		/*! \brief
		 *  Verify the configuration.
		 *  
		 *  \return Status code of the verify process. Non-null value indicates a failure.
		 */
		public override System.Int64 VerifyConfiguration()
		{
			if (FeatureManager == null || transactionEvt == null)
			{
				if (MessageWrapper != null)
				{
					MessageWrapper.SubmitAndForget(new IDS_VALIDATION_FAILED(PlatformManagementConstants.GetComponentName()));
				}
				// A non-zero value reports failure. A missing transaction event source fails
				// validation as well, because the grid lock below depends on it.
				return 2L;
			}

			return 0L;
		}
		#endregion IFeatureProvider implementation

		/// <summary>
		/// Implements IComponent.SubModulNumber
		/// </summary>
		protected override int SubModuleNumber
		{
			// Throws if the resource string is not an integer.
			get { return int.Parse(Resources.IDS_SUBMODULENUMBER); }
		}
		#endregion Functions

		#region Private Functions
		/// <summary>
		/// This method runs if a platform is going to be removed.
		/// </summary>
		/// <remarks>
		/// The property object of that platform may be dispose.
		/// </remarks>
		/// <param name="sender">This object.</param>
		/// <param name="e">The removing platform object.</param>
		private void platformProvider_PlatformRemoving(object sender, ExperimentPlatformAccessEventArgs e)
		{
			IExperimentPlatformAccess feature = FeatureManager.GetFeature("AddPlatform") as IExperimentPlatformAccess;
			if (feature != null)
			{
				IPlatformObject platform = feature.GetPlatform(e.PlatformName);

				ResetSelectedObject(platform);
			}
		}

		///<summary>
		///Connects platform addition notification to this object
		///</summary>
		///<param name="sender">not used</param>
		///<param name="e">not used</param>
		protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
		{
			IExperimentPlatformAccess platformProvider = FeatureManager.GetFeature("AddPlatform") as IExperimentPlatformAccess;
			if (platformProvider != null)
			{
				platformProvider.PlatformRemoving += new EventHandler<ExperimentPlatformAccessEventArgs>(platformProvider_PlatformRemoving);
				platformProvider.PlatformsDestroying += new EventHandler<ExperimentPlatformAccessBaseEventArgs>(platformProvider_PlatformsDestroying);
			}
			base.ConnectToOtherComponents(sender, e);
		}

		/// <summary>
		/// Occurs when platforms are going to be destroyed.
		/// </summary>
		/// <remarks>
		/// If the selected platform is going to be destroyed by this, 
		/// the selection will be reset. This must be done before the
		/// platform and its property object are really destroyed.
		/// </remarks>
		/// <param name="sender">The source.</param>
		/// <param name="e">The event parameter.</param>
		private void platformProvider_PlatformsDestroying(object sender, ExperimentPlatformAccessBaseEventArgs e)
		{
			IExperimentPlatformAccess feature = FeatureManager.GetFeature("AddPlatform") as IExperimentPlatformAccess;
			if (feature != null)
			{
				IEnumerable<IPlatformObject> platforms = feature.GetPlatforms(e.Scope);

				if (m_XGrid != null && m_XGrid.SelectedObjects != null && m_XGrid.SelectedObjects.GetLength(0) > 0)
				{
					IPlatformObject selectedPlatform = m_XGrid.SelectedObjects[0] as IPlatformObject;
					if (selectedPlatform != null && platforms.Contains(selectedPlatform))
					{
						ResetSelectedObject(selectedPlatform);
					}
				}
			}
		}

		///<summary>
		///Removes the connection notification to notification class
		///</summary>
		///<param name="sender">not used</param>
		///<param name="e">not used</param>
		protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
		{
			IExperimentPlatformAccess platformProvider = FeatureManager.GetFeature("AddPlatform") as IExperimentPlatformAccess;
			if (platformProvider != null)
			{
				platformProvider.PlatformRemoving -= new EventHandler<ExperimentPlatformAccessEventArgs>(platformProvider_PlatformRemoving);
				platformProvider.PlatformsDestroying -= new EventHandler<ExperimentPlatformAccessBaseEventArgs>(platformProvider_PlatformsDestroying);
			}

			base.RemoveComponentConnections(sender, e);
		}
		
		/*! 
		 *  \brief
		 *  Establishes COM connection to other objects and connects to the events.
		 *    
		 *  \param sender 
		 *  Reserved for future usage.
		 *  \param e
		 *  Arguments.
		 */
		protected override void StartupCompleted(object sender, ComponentStateEventArgs e)
		{
			//Get a service provider interface to get interface property grid control
			ISpServiceProvider serviceProvider = this.ObjectFactory.CreateFromQualifiedName<torneTec.Common.ServiceProviderInterfaces.ISpServiceProvider>(ObjectFactoryTypeNames.ServiceProvider);
			if (serviceProvider != null)
			{
				//Request interface IXGrid via service provider
				object obj = serviceProvider.GetService(typeof(IXGrid).GUID);
				m_XGrid = obj as IXGrid2;
			}

			//Get the feature for the navigation tree
			ISelectPlatformNode selectPlatformTree = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderNavigator) as ISelectPlatformNode;
			if (selectPlatformTree != null)
			{
				//link selection event to the callback.
				selectPlatformTree.PlatformNodeSelected += navigatorProvider_PlatformNodeSelected;
			}
			
			var selectedPlatformProvider = FeatureManager.GetFeature("SelectedPlatformProvider") as ISelectedPlatformProvider;
			if (selectedPlatformProvider != null)
			{
				//link selection event to the callback.
				selectedPlatformProvider.SelectedPlatformChanged += new SelectedPlatformChangedHandler(selectedPlatformProvider_SelectedPlatformChanged);
			}

			//Register for navigator focus change event
			IPlatformNavigatorProviderEvents ni = selectPlatformTree as IPlatformNavigatorProviderEvents;
			if (ni != null)
			{
				ni.NavigatorGotFocus += new EventHandler<EventArgs>(navigatorEvents_NavigatorGotFocus);
			}

            base.StartupCompleted(sender, e);
        }

		void navigatorEvents_NavigatorGotFocus(object sender, EventArgs e)
		{
			ISelectPlatformNode selectPlatformTree = sender as ISelectPlatformNode;
			if (selectPlatformTree != null)
			{
				IPlatformObject platform;
				IPlatformNode node;
				//Get selected platform
				selectPlatformTree.GetSelectedPlatformNode(out platform, out node);
				//set PropertyGrid control object type
				if (node != null)
				{
					SetSelectedObject(node);
				}
			}
		}

		/*! 
		 *  \brief
		 *  requests shutdown the component.
		 *    
		 *  \param sender 
		 *  Reserved for future usage.
		 *  \param e
		 *  Arguments.
		 */
		protected override void StartShutDown(object sender, ComponentStateEventArgs e)
		{
			//Get the feature for the navigation tree
			ISelectPlatformNode selectPlatformTree = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderNavigator) as ISelectPlatformNode;
			if (selectPlatformTree != null)
			{
				selectPlatformTree.PlatformNodeSelected -= navigatorProvider_PlatformNodeSelected;
			}

			var selectedPlatformProvider = FeatureManager.GetFeature("SelectedPlatformProvider") as ISelectedPlatformProvider;
			if (selectedPlatformProvider != null)
			{
				selectedPlatformProvider.SelectedPlatformChanged -= new SelectedPlatformChangedHandler(selectedPlatformProvider_SelectedPlatformChanged);
			}

			IPlatformNavigatorProviderEvents ni = selectPlatformTree as IPlatformNavigatorProviderEvents;
			if (ni != null)
			{
				ni.NavigatorGotFocus -= new EventHandler<EventArgs>(navigatorEvents_NavigatorGotFocus);
			}

			IPlatformObjectEvents poEvents = FeatureManager as IPlatformObjectEvents;
			if (poEvents != null)
			{
				poEvents.OnUpdate -= new EventHandler<EventArgs>(poEvents_OnUpdate);
				poEvents = null;
			}

			IPlaformManagementEvents pmEvents = FeatureManager as IPlaformManagementEvents;
			if (pmEvents != null)
			{
				pmEvents.OnRemovePlatformObject -= new EventHandler<PlatformObjectEventArgs>(pmEvents_OnRemovePlatformObject);
				pmEvents = null;
			}
			if (transactionEvt != null)
			{
				transactionEvt.TransactionStateChanged -= new EventHandler<TransactionStateEventArgs>(transactionEvt_TransactionStateChanged);
			}

			m_pom = null;
			m_XGrid = null;

			base.StartShutDown(sender, e);
		}

		///<summary>
		///Notification for transaction about experiment state change.
		///</summary>
		///<param name="sender">not used</param>
		///<param name="e">The new experiment state.</param>
		private void transactionEvt_TransactionStateChanged(object sender, TransactionStateEventArgs e)
		{
			// Any state change updates the lock, whatever the transaction type, but only an RTI
			// change refreshes at once. While locked, RefreshXGrid does nothing.
			lockGui = (e.NewValue == TransactionState.Running || e.NewValue == TransactionState.RunningShouldFail);
			if (e.Transaction == TransactionType.RTI)
			{
				RefreshXGrid();
			}
		}

		private void poEvents_OnUpdate(object sender, EventArgs e)
		{
			RefreshXGrid();
		}

		/*! \brief
		 *  Handles platform object removal notification.
		 *
		 *  This function implements the notification handler.
		 *   
		 *  \param sender
		 *  Not used.
		 *  \param e
		 *  Provides information where the change has taken place.
		 */
		private void pmEvents_OnRemovePlatformObject(object sender, PlatformObjectEventArgs e)
		{
			// if Platform is removed by gui selection is disposed before, so don't need to reset selection.
			if (e.Reason != PlatformObjectEventArgs.EventReason.Gui)
			{
				ResetSelectedObject(e.PlatformObject);
			}
		}

		/// <summary>
		/// Resets the XGrid selection if it shows the given object.
		/// </summary>
		private void ResetSelectedObject(object selectedObject)
		{
			if (m_XGrid != null)
			{
				// Ensure we are on the proper thread to execute the action
				if (((System.Windows.Forms.Control)m_XGrid).InvokeRequired)
				{
					// dispatch the call to the control thread
					((System.Windows.Forms.Control)m_XGrid).BeginInvoke(new RemovePlatform(this.ResetSelectedObject), new object[] { selectedObject });
				}
				else
				{
					if (m_XGrid.SelectedObjects != null)
					{
						List<object> selectedNodes = new List<object>();
						// all nodes must be reset
						if (m_LastSelectedNodeTypes != null)
						{
							foreach (string nodeType in m_LastSelectedNodeTypes)
							{
								object selectedObj = GetSelectedNode(selectedObject, nodeType);
								if (selectedObj != null)
								{
									selectedNodes.Add(selectedObj);
								}
							}
						}

						bool found = false;
						for (int i = 0; !found && (i < m_XGrid.SelectedObjects.Length); ++i)
						{
							if (selectedNodes.Count > 0)
							{
								foreach (object objNode in selectedNodes)
								{
									if (object.Equals(m_XGrid.SelectedObjects[i], objNode))
									{
										// The grid is cleared by assigning a one-element array
										// holding null, not a null array. The other methods then
										// see a non-null selection whose element 0 is null.
										m_XGrid.SelectedObjects = new object[1];
										found = true;
										break;
									}
								}
							}
							// compatibility mode
							else if (object.Equals(m_XGrid.SelectedObjects[i], selectedObject))
							{
								m_XGrid.SelectedObjects = new object[1];
								found = true;
								break;
							}
						}
					}
				}
			}
		}

		private void selectedPlatformProvider_SelectedPlatformChanged(object sender, SelectedPlatformChangedEventArgs e)
		{
			IExperimentPlatformAccess feature = FeatureManager.GetFeature("AddPlatform") as IExperimentPlatformAccess;
			if (feature != null)
			{
				IPlatformObject platform = feature.GetPlatform(e.CurrentlySelectedPlatform);

				// check if we have a hierarchy element selected and if so whether it is for the same platform like the currently selected platform
				if (m_XGrid.SelectedObjects != null)
				{
					if (!object.Equals(m_XGrid.SelectedObjects[0], platform))
					{
						m_XGrid.SelectedObjects = new object[] { platform };
						// An empty type list makes later resets compare the platform object
						// directly.
						m_LastSelectedNodeTypes = new string[] { };
					}
				}
				else
				{
					m_XGrid.SelectedObjects = new object[] { platform };
					m_LastSelectedNodeTypes = new string[] { };
				}
			}
		}

		/*!
		 * \brief
		 * Notification about object disposal
		 */
		private void PropertyObjectDisposed(IPlatformFacade propObj)
		{
			if ((m_XGrid != null) && (m_XGrid.SelectedObjects != null))
			{
				ResetSelectedObject(propObj);
			}
		}

		/*! 
		 *  \brief
		 *  Handles platform node selection.
		 *
		 *  This function implements the selection event handler .
		 *   
		 *  \param sender 
		 *  The sender to specify, which of multiple implementors of the interface is sending.
		 *  \param e
		 *  Provides data about the event.
		 */
		private void navigatorProvider_PlatformNodeSelected(object sender, PlatformNodeSelectedEventArgs e)
		{
			if (e != null)
			{
				if (m_XGrid != null)
				{
					if (e.CurrentSelectedPlatformNode != null)
					{
						IPlatformNode node = e.CurrentSelectedPlatformNode as IPlatformNode;
						if (node == null)
						{
							//Use the first platform node of the selected collection
							IEnumerable<object> collection = e.CurrentSelectedPlatformNode as IEnumerable<object>;
							if (collection != null)
							{
								foreach (var child in collection)
								{
									node = child as IPlatformNode;
									if (node != null)
									{
										break;
									}
								}
							}
						}

						if (node != null)
						{
							SetSelectedObject(node);
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets new platform node for selection.
		/// </summary>
		/// <param name="node">The new hierarchy element that selected.</param>
		private void SetSelectedObject(IPlatformNode node)
		{
			bool disposed = (node is DisposableClass) ? (node as DisposableClass).Disposed : false;
			if (!disposed)
			{
				object obj = node.PropertyObject;
				if (obj is IPlatformFacade)
				{
					//proper object for property if platform is killed. In this case update is required from kernel
					(obj as IPlatformFacade).ObjectDisposedHandler = this.PropertyObjectDisposed;
				}

				//Make sure there is no redundant selection
				if (m_XGrid.SelectedObjects != null)
				{
					// Reassigning an equal object is skipped, so the grid is not reloaded or reset
					// needlessly.
					if (!object.Equals(m_XGrid.SelectedObjects[0], obj))
					{
						//Updateselection only if the new object is different
						m_XGrid.SelectedObjects = new object[] { obj };
						// The node type is stored so that ResetSelectedObject can later find this
						// node again from its platform.
						m_LastSelectedNodeTypes = new string[] { node.Type };
					}
				}
				else if (obj != null)
				{
					m_XGrid.SelectedObjects = new object[] { obj };
					m_LastSelectedNodeTypes = new string[] { node.Type };
				}
			}
		}

		public void RefreshXGrid()
		{
			if (m_XGrid != null)
			{
				//Do not refresh while a transaction is running.
				if (!lockGui)
				{
					if (this.IsPlatformSelectedObject)
					{
						m_XGrid.Refresh();
					}
				}
			}
		}

		/// <summary>
		/// Sets new platform/platform hardware object for selection.
		/// </summary>
		/// <param name="selected">The new platform or platform hardware object that should be selected.</param>
		/// <param name="nodeType">The platform types that should be searched for.</param>
		public void SetSelectedObject(object selected, string nodeType)
		{
			// Interface, NetBox and SubInterface selections are ignored and leave the grid
			// unchanged. The comparison is ordinal-sensitive and throws on a null nodeType.
			if (nodeType.CompareTo("Interface") == 0)
			{
				return;
			}
			else if (nodeType.CompareTo("NetBox") == 0)
			{
				return;
			}
			else if (nodeType.CompareTo("SubInterface") == 0)
			{
				return;
			}

			if (m_XGrid != null)
			{
				object objectNode = GetSelectedNode(selected, nodeType);

				if (m_XGrid.SelectedObjects != null)
				{
					if (!object.Equals(m_XGrid.SelectedObjects[0], objectNode))
					{
						m_XGrid.SelectedObjects = new object[] { objectNode };
						m_LastSelectedNodeTypes = new string[] { nodeType };

						RefreshXGrid();
					}
				}
				else if (selected != null)
				{
					m_XGrid.SelectedObjects = new object[] { objectNode };
					m_LastSelectedNodeTypes = new string[] { nodeType };

					RefreshXGrid();
				}
			}
		}

		/// <summary>
		/// Sets new platform/platform hardware objects for selection.
		/// </summary>
		/// <param name="selected">The new platform/platform hardware objects that should be selected.</param>
		/// <param name="nodeTypes">The platform types that should be searched for.</param>
		public void SetSelectedObjects(object[] selected, string[] nodeTypes)
		{
			if (m_XGrid != null)
			{
				List<object> nodes = new List<object>();
				// get correct nodes
				for (int i = 0; i < selected.Length; i++)
				{
					nodes.Add(GetSelectedNode(selected[i], nodeTypes[i]));
				}
				object[] objectNodes = nodes.ToArray();

				if (m_XGrid.SelectedObjects != null)
				{
					// Array Equals compares references, so a newly built array never matches and
					// the selection is always replaced.
					if (!m_XGrid.SelectedObjects.Equals(objectNodes))
					{
						m_XGrid.SelectedObjects = objectNodes;
						// The caller's array is kept by reference, not copied.
						m_LastSelectedNodeTypes = nodeTypes;
					}
				}
				else if (objectNodes != null)
				{
					m_XGrid.SelectedObjects = objectNodes;
					m_LastSelectedNodeTypes = nodeTypes;
				}
			}
		}

		/// <summary>
		/// Brings the XGrid to front.
		/// </summary>
		public void BringToFront()
		{
			if (m_XGrid != null)
			{
				((System.Windows.Forms.Control)m_XGrid).BringToFront();
			}
		}

		/// <summary>
		/// Gets the platform by type if selection is a virtual subnet.
		/// </summary>
		/// <param name="selected">The selected platform object.</param>
		/// <param name="nodeType">The type of the platform that should be searched for.</param>
		/// <returns>The platform object that belongs to the node type.</returns>
		private object GetSelectedNode(object selected, string nodeType)
		{
			// Only an IBasePlatform that is also an IPlatformObject can be resolved to a child
			// node; any other object is returned as given.
			if (selected is IBasePlatform)
			{
				IPlatformObject pObject = selected as IPlatformObject;
				if (pObject != null)
				{
					INavigatorNodes2 nodes = pObject.PoInternalInterfaces as INavigatorNodes2;
					if (nodes != null)
					{
						string id;
						nodes.GetNodeText(nodeType, out id);
						if (!string.IsNullOrEmpty(id))
						{
							// Only the text before the first space is used as the name. For
							// example, "ABC 1" looks up "ABC".
							string[] result = id.Split(' ');
							if (result != null && result.Length != 0)
							{
								id = result[0];
							}
							return (selected as IBasePlatform).GetPlatformObjectByName(id, nodeType);
						}
					}
				}
			}
			return selected;
		}

		/// <summary>
		/// Gets IsPlatformSelectedObject.
		/// </summary>
		private bool IsPlatformSelectedObject
		{
			get
			{
				bool isPlatformSelected = false;
				if (m_XGrid.SelectedObjects != null)
				{
					// The refresh applies only when at least one selected element is a
					// platform-level object; other nodes are not refreshed.
					foreach (var element in m_XGrid.SelectedObjects)
					{
						if (element is torneTec.PlatformManagement.Automation.Internal.IPmBasePlatform ||
							element is torneTec.PlatformManagement.Automation.IPmIOPlatform ||
							element is torneTec.InterfaceDefinitions.PlatformManagement.Internal.IPlatformFacade ||
							element is torneTec.InterfaceDefinitions.PlatformManagement.IExperimentTree)
						{
							isPlatformSelected = true;
							break;
						}
					}
				}
				return isPlatformSelected;
			}
		}

		#region IDisposable Members
		/// <summary>
		/// Disposes this object.
		/// Overrides DisposableClass.
		/// </summary>
		/// <param name="disposing">true to dispose also managed resources, false otherwise.</param>
		protected override void Dispose(Boolean disposing)
		{
			// The timer is disposed only on an explicit dispose, not by the finalizer, and only
			// once.
			if (disposing && !Disposed && this.timer != null)
			{
				this.timer.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion IDisposable Members

		#endregion Private Functions
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;

using torneTec.Common.MessageHandler;
using torneTec.Common.InterfaceDefinitions.DeviceInterfacesEnums;
using torneTec.PlatformManagement.Automation;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.FeatureProvider
{
	/// <summary>
	/// Provides the basic functionality to update the selected platform in the
	/// XDesk framework.
	/// </summary>
	public sealed class SelectedPlatformProvider : IFeatureProvider, IXDeskCommand, ISelectedPlatformProvider
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="SelectedPlatformProvider"/> class.
		/// </summary>
		public SelectedPlatformProvider()
		{
			m_msgHandler = MessageHandlerFactory.CreateMessageHandler(PlatformManagementConstants.s_PlatformManagement, m_subModuleID, m_ModuleName);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns the ProjectExperimentHelper object of the current torneTec Project.
		/// </summary>
		private IProjectExperimentHelper ProjectExperimentHelper
		{
			get
			{
				return m_FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderProjectExperimentSupport) as IProjectExperimentHelper;
			}
		}

		#endregion

		#region Methods

		#region private Methods

		/// <summary>
		/// Captures a selected platform item from the navigator box and updates
		/// the combobox item and the internal (persisted) selected platform state
		/// accordingly.
		/// </summary>
		/// <param name="navItem">reference to a navigator item family object</param>
		/// <param name="selectedCount">The number of currently selected items</param>
		private void ItemSelected(object navItem, int selectedCount)
		{
			// With several items selected nothing changes, so the selection is not moved by a
			// multi-selection.
			if (selectedCount == 1)
			{
				if (ProjectExperimentHelper != null)
				{
					if (ProjectExperimentHelper.IsMpMemberItem(navItem))
					{
						IPlatformObject po = ProjectExperimentHelper.GetCorrespondingPlatformObject(navItem);
						if (po != null)
						{
							// A member is passed with an empty type; SetSelectedPlatform keeps ""
							// (only null becomes "Device") and maps the member to its group
							// parent.
							SetSelectedPlatform(po.PoName, "", SelectionChangedOriginator.NavigatorItem);
						}
					}
					else if (ProjectExperimentHelper.IsPlatformItem(navItem))
					{
						IPlatformObject po = ProjectExperimentHelper.GetCorrespondingPlatformObject(navItem);
						if (po != null)
						{
							string selectedDeviceName = po.PoName;
							SetSelectedPlatform(selectedDeviceName, "Device", SelectionChangedOriginator.NavigatorItem);
						}
					}
				}
			}
			//else: platform items are multi-selected!
		}

		/// <summary>
		/// Advises navigator item events for all members of a platform group.
		/// </summary>
		/// <param name="parentPlatform">the parent platform object which is intended to be a group</param>
		/// <param name="fromProject">Specifies if the arguments belongs to project (true) or to experiment. </param>
		private void AdvisePlatformGroupNavigatorItemEvents(IPlatformObject parentPlatform, bool fromProject)
		{
			if (ProjectExperimentHelper != null)
			{
				IPlatformGroup group = parentPlatform as IPlatformGroup;
				if (group != null)
				{
					IList<IPlatformObject> poMembers = group.GetChildren();
					foreach (IPlatformObject memberPo in poMembers)
					{
						INavigatorItemSupportEvents memberItemEvents = ProjectExperimentHelper.GetNewNavigatorEventsObject(memberPo, true, fromProject);
						if (memberItemEvents != null)
						{
							// AdviseNavigatorItemEvents calls Advise for a new item; for an item
							// already in the list this adapter is dropped without being advised.
							AdviseNavigatorItemEvents(memberItemEvents);
						}
					}
				}
			}
		}

		/// <summary>
		/// Unadvises navigator item events for all members of a platform group.
		/// </summary>
		/// <param name="parentPlatform">the parent platform object which is intended to be a group</param>
		/// <param name="fromProject">Specifies if the arguments belongs to project (true) or to experiment. </param>
		private void UnadvisePlatformGroupNavigatorItemEvents(IPlatformObject parentPlatform, bool fromProject)
		{
			if (ProjectExperimentHelper != null)
			{
				IPlatformGroup group = parentPlatform as IPlatformGroup;
				if (group != null)
				{
					IList<IPlatformObject> poMembers = group.GetChildren();
					foreach (IPlatformObject memberPo in poMembers)
					{
						object item = ProjectExperimentHelper.GetCorrespondingMpMemberItem(memberPo, fromProject);
						if (item != null)
						{
							UnadviseNavigatorItemEvents(item);
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises navigator item events for the specified navigator item event adapter.
		/// </summary>
		/// <param name="navItemEvents"></param>
		private void AdviseNavigatorItemEvents(INavigatorItemSupportEvents navItemEvents)
		{
			//check if it's already advised previously
			bool flagAdvised = false;
			foreach (INavigatorItemSupportEvents currentNavItemEvents in m_NavigatorItemEventSinks)
			{
				// Duplicates are found by RelatedItem equality, not by adapter identity, so a
				// second adapter for the same navigator item is ignored and never advised.
				flagAdvised |= (navItemEvents.RelatedItem).Equals(currentNavItemEvents.RelatedItem);
			}

			if (flagAdvised == false)
			{
				//since navItemEvents was not advised previously, do it now
				bool flagSuccess = navItemEvents.Advise();
				// Only adapters whose Advise succeeded are kept, so every entry in
				// m_NavigatorItemEventSinks is advised and gets unadvised later.
				if (flagSuccess == true)
				{
					navItemEvents.ItemSelectedFunctor = ItemSelected;
					m_NavigatorItemEventSinks.Add(navItemEvents);
				}
			}
		}

		/// <summary>
		/// Unadvises all previously advised navigator item events.
		/// </summary>
		private void UnadviseNavigatorItemEvents()
		{
			foreach (INavigatorItemSupportEvents currentNavItemEvents in m_NavigatorItemEventSinks)
			{
				currentNavItemEvents.Unadvise();
			}
			// Clearing after unadvising leaves no stale adapters to match later advise calls
			// against.
			m_NavigatorItemEventSinks.Clear();
		}

		/// <summary>
		/// Unadvises the navigator item events for specified navigator item.
		/// </summary>
		/// <param name="platformItem"></param>
		private void UnadviseNavigatorItemEvents(object platformItem)
		{
			// Only the first sink whose RelatedItem equals the item is removed; the advise path
			// keeps at most one per item. A null platformItem removes nothing.
			INavigatorItemSupportEvents navItemEventsToRemove = null;
			foreach (INavigatorItemSupportEvents currentNavItemEvents in m_NavigatorItemEventSinks)
			{
				if ((currentNavItemEvents.RelatedItem).Equals(platformItem))
				{
					navItemEventsToRemove = currentNavItemEvents as INavigatorItemSupportEvents;
					break;
				}
			}

			if (navItemEventsToRemove != null)
			{
				navItemEventsToRemove.Unadvise();
				m_NavigatorItemEventSinks.Remove(navItemEventsToRemove);
			}
		}

		/// <summary>
		/// Updates the application variables, that are provided by torneTec. Intended to
		/// be used by any already developed models.
		/// </summary>
		private void UpdateApplicationVariables()
		{
			IComponentServices cs = ServiceProviderHelper.ServiceProvider.GetService(typeof(IComponentServices).GUID) as IComponentServices;
			if (cs != null)
			{
				IPlatformObject platformObj = null;

				IPlatformObjectAccess origAcc = m_FeatureManager.GetPlatformObjectAccess() as IPlatformObjectAccess;
				if (origAcc != null)
				{
					platformObj = origAcc.GetSelectedPlatformObject();
				}

				// With no selected platform both variables get the "-" placeholder, so models
				// never read a stale name.
				if (platformObj == null)
				{
					cs.SetApplicationVariable(m_PlatformApplicationVariable, m_noPlatform);
					cs.SetApplicationVariable(m_PlatformVarDescVariable, m_noPlatform);
					return;
				}

				cs.SetApplicationVariable(m_PlatformApplicationVariable, platformObj.PoName);

				object that = null;
				((IPlatformProperties)platformObj).GetProperty(PlatformProperty.PlatformCodeRevision, out that);
				// A revision that is not a string, null included, also gives "-".
				if (that is string)
				{
					cs.SetApplicationVariable(m_PlatformVarDescVariable, (string)that);
					return;
				}
				cs.SetApplicationVariable(m_PlatformVarDescVariable, m_noPlatform);
			}
		}
        #endregion

        #region IFeatureProvider Members

        public bool Create(object featureManager, object configuration)
		{
			// Both casts throw InvalidCastException on a wrong type instead of returning false.
			m_Configuration = (XmlElement)configuration;	// XMLElement from the project configuration.
			m_FeatureManager = (IFeatureManager)featureManager;

			IComponentStateEvents componentStates = m_FeatureManager as IComponentStateEvents;
			if (componentStates != null)
			{
				// Only OnStartupCompleted is never removed in OnRemoveComponentConnections.
				componentStates.OnConnectToOtherComponents += poStates_OnConnectToOtherComponents;
				componentStates.OnStartupCompleted += poStates_OnStartupCompleted;
				componentStates.OnRemoveComponentConnections += poStates_OnRemoveComponentConnections;
			}
			return true;
		}

		public object Feature
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Verifies the configuration data of the feature provider.
		/// </summary>
		/// <returns></returns>
		public long VerifyConfiguration()
		{
			return 0;
		}

		#endregion

		#region Component state events

		internal void poStates_OnConnectToOtherComponents(object sender, ComponentStateEventArgs e)
		{
			try
			{
				// there could be some other component that wants to be informed in case of a
				// change of the current platform, so we have to offer this event
				this.SelectedPlatformChanged += SelectedPlatformProvider_SelectedPlatformChanged;

				//
				// Register for the platform selection command
				//
				ICommandManager commandManager = m_FeatureManager.Coordinator.CommandManager as ICommandManager;
				if (commandManager != null)
				{
					commandManager.Register(CommandId.CI_CB_PLATFORM, this);
				}

				//
				// Register for global state events 
				//
				IGlobalStateProvider globalStateEvents = m_FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderGlobaleStateManager) as IGlobalStateProvider;
				if (globalStateEvents != null)
				{
					globalStateEvents.StateChanged += globalStateEvents_StateChanged;
				}

				//
				// Register for add platform events 
				//
				IAddPlatformProvider addPlatformProvider = m_FeatureManager.GetFeature("AddPlatform") as IAddPlatformProvider;
				if (addPlatformProvider != null)
				{
					addPlatformProvider.PlatformAddedToExperiment += addPlatformProvider_PlatformAddedToExperiment;
					addPlatformProvider.PlatformAddedToProject += addPlatformProvider_PlatformAddedToProject;
					addPlatformProvider.PlatformRemovedFromExperiment += addPlatformProvider_PlatformRemovedFromExperiment;
					addPlatformProvider.PlatformRemovedFromProject += addPlatformProvider_PlatformRemovedFromProject;
				}

				//
				// Register for document focus change events
				//
				IProjectExperimentSupportEvents pes = m_FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderProjectExperimentSupport) as IProjectExperimentSupportEvents;
				if (pes != null)
				{
					pes.OnGainFocus += projectExperimentEvents_OnGainFocus;
					pes.OnProjectUpdating += projectExperimentEvents_OnProjectUpdating;
					pes.OnProjectUpdated += projectExperimentEvents_OnProjectUpdated;
					pes.OnExperimentUpdating += projectExperimentEvents_OnExperimentUpdating;
					pes.OnExperimentUpdated += projectExperimentEvents_OnExperimentUpdated;
				}

				//
				// Update application variables
				//
				UpdateApplicationVariables();
			}
			catch (Exception exc)
			{
				if (m_msgHandler != null)
				{
					m_msgHandler.SubmitMessage(new Messages.IDS_EXCEPTION(exc.Message));
				}
				return;
			}
		}

		private void poStates_OnStartupCompleted(object sender, ComponentStateEventArgs e)
		{
			try
			{
				// At startup the combobox shows the "-" placeholder; the result is not used and
				// errors are ignored.
				bool status = m_FeatureManager.Coordinator.ToolbarManager.SetSelectedComboBoxItem((int)CommandId.CI_CB_PLATFORM, m_noPlatform);
			}
			catch (Exception)
			{
			}
		}

		internal void poStates_OnRemoveComponentConnections(object sender, ComponentStateEventArgs e)
		{
			try
			{
				this.SelectedPlatformChanged -= SelectedPlatformProvider_SelectedPlatformChanged;

				//
				// Unregister the platform selection command
				//
				ICommandManager commandManager = m_FeatureManager.Coordinator.CommandManager as ICommandManager;
				if (commandManager != null)
				{
					commandManager.Unregister(CommandId.CI_CB_PLATFORM, this);
				}

				//
				// Unregister from global state events 
				//
				IGlobalStateProvider globalStateEvents = m_FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderGlobaleStateManager) as IGlobalStateProvider;
				if (globalStateEvents != null)
				{
					globalStateEvents.StateChanged -= globalStateEvents_StateChanged;
				}

				//
				// Unregister for add platform events 
				//
				IAddPlatformProvider addPlatformProvider = m_FeatureManager.GetFeature("AddPlatform") as IAddPlatformProvider;
				if (addPlatformProvider != null)
				{
					addPlatformProvider.PlatformAddedToExperiment -= addPlatformProvider_PlatformAddedToExperiment;
					addPlatformProvider.PlatformAddedToProject -= addPlatformProvider_PlatformAddedToProject;
					addPlatformProvider.PlatformRemovedFromExperiment -= addPlatformProvider_PlatformRemovedFromExperiment;
					addPlatformProvider.PlatformRemovedFromProject -= addPlatformProvider_PlatformRemovedFromProject;
				}

				//
				// Unregister for document focus change events
				//
				IProjectExperimentSupportEvents pes = m_FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderProjectExperimentSupport) as IProjectExperimentSupportEvents;
				if (pes != null)
				{
					pes.OnGainFocus -= projectExperimentEvents_OnGainFocus;
					pes.OnProjectUpdating -= projectExperimentEvents_OnProjectUpdating;
					pes.OnProjectUpdated -= projectExperimentEvents_OnProjectUpdated;
					pes.OnExperimentUpdating -= projectExperimentEvents_OnExperimentUpdating;
					pes.OnExperimentUpdated -= projectExperimentEvents_OnExperimentUpdated;
				}
			}
			catch (Exception exc)
			{
				if (m_msgHandler != null)
				{
					m_msgHandler.SubmitMessage(new Messages.IDS_EXCEPTION(exc.Message));
				}
				return;
			}
		}
		#endregion

		/// <summary>
		/// Document focus handler, that is fired when the active document was changed via GUI.
		/// </summary>
		/// <param name="e"></param>
		private void projectExperimentEvents_OnGainFocus(FocusEventArgs e)
		{
			IXGridProvider gp = m_FeatureManager.GetFeature("XGridProvider") as IXGridProvider;
			if (gp != null)
			{
				// Only the first selected item is used; the break ends the loop after one pass
				// whether or not a platform object was found.
				foreach (var item in e.SelectedItems)
				{
					if (ProjectExperimentHelper != null)
					{
						IPlatformObject po = ProjectExperimentHelper.GetCorrespondingPlatformObject(item);
						if (po != null)
						{
							gp.SetSelectedObject(po, "Device");
						}
					}
					break;
				}
			}
		}

		private void projectExperimentEvents_OnProjectUpdating(ProjectExperimentUpdateArgs e)
		{
			// The lock is a single flag, not a counter: nested or overlapping project and
			// experiment updates release it at the first Updated event.
			m_LockNavigatorItemSelection = true;
		}

		private void projectExperimentEvents_OnProjectUpdated(ProjectExperimentUpdateArgs e)
		{
			m_LockNavigatorItemSelection = false;
		}

		private void projectExperimentEvents_OnExperimentUpdating(ProjectExperimentUpdateArgs e)
		{
			m_LockNavigatorItemSelection = true;
		}

		private void projectExperimentEvents_OnExperimentUpdated(ProjectExperimentUpdateArgs e)
		{
			m_LockNavigatorItemSelection = false;
		}

        #region Event handler

        private void SelectedPlatformProvider_SelectedPlatformChanged(object sender, SelectedPlatformChangedEventArgs e)
		{
			// Originator rules: the combobox is skipped when the change came from the combobox
			// (XgridConnector), and the navigator is skipped when it came from a navigator item or
			// while a project/experiment update holds the lock; this keeps the UI from re-entering
			// itself.
			bool flagUpdateCombobox = (e.Originator != SelectionChangedOriginator.XgridConnector);		// update UI only, when not triggered by GUI itself
			bool flagSelectNavigatorItem = ((e.Originator != SelectionChangedOriginator.NavigatorItem) && (!m_LockNavigatorItemSelection));	// do not update navigator box only, when triggered by GUI itself or when navigator selection is locked
			IPlatformObject selectedPlatform = PlatformHelper.GetPlatformObject(e.CurrentlySelectedPlatform);

			if (selectedPlatform != null)
			{
				if (flagUpdateCombobox == true)
				{
					try
					{
						string formerSelectedComboboxItem = "";
						m_FeatureManager.Coordinator.ToolbarManager.GetSelectedComboBoxItem((int)CommandId.CI_CB_PLATFORM, out formerSelectedComboboxItem);
						// Set the combobox only when it holds the name and shows something else;
						// setting it again would fire OnCommand for no change. The comparison
						// ignores case, as in SetSelectedPlatform.
						if ((m_FeatureManager.Coordinator.ToolbarManager.ComboBoxContains((int)CommandId.CI_CB_PLATFORM, e.CurrentlySelectedPlatform) == true) && (e.CurrentlySelectedPlatform.Equals(formerSelectedComboboxItem, StringComparison.CurrentCultureIgnoreCase) == false))
						{
							m_FeatureManager.Coordinator.ToolbarManager.SetSelectedComboBoxItem((int)CommandId.CI_CB_PLATFORM, e.CurrentlySelectedPlatform);
						}
					}
					catch (Exception)
					{
					}
				}

				if (flagSelectNavigatorItem == true)
				{
					if (ProjectExperimentHelper != null)
					{
						// The project item is looked up first; only when it is missing is the
						// experiment copy used, so a platform present in both always selects its
						// project item.
						object selectedPlatformItem2 = ProjectExperimentHelper.GetCorrespondingPlatformItem(selectedPlatform, false);
						if (selectedPlatformItem2 != null)
						{
							ProjectExperimentHelper.SelectNavigatorItem(selectedPlatformItem2);
						}
						else  //platform item in project is not found, check if a copy belongs to experiment
						{
							bool isPlatformInExperiment = ProjectExperimentHelper.IsPlatformInExperiment(selectedPlatform);
							if (isPlatformInExperiment)
							{
								selectedPlatformItem2 = ProjectExperimentHelper.GetCorrespondingPlatformItem(selectedPlatform, true);
								if (selectedPlatformItem2 != null)
								{
									ProjectExperimentHelper.SelectNavigatorItem(selectedPlatformItem2);
								}
							}
						}
					}
				}
			}

			UpdateApplicationVariables();
		}

		/// <summary>
		/// Event sink for any platform added to experiment.
		/// </summary>
		/// <param name="e"></param>
		private void addPlatformProvider_PlatformAddedToExperiment(PlatformObjectEventArgs e)
		{
			if (e.Reason == PlatformObjectEventArgs.EventReason.RegularAddition)
			{
				if (ProjectExperimentHelper != null)
				{
					//create advised event sink for added platform item
					INavigatorItemSupportEvents navItemEvents = ProjectExperimentHelper.GetNewNavigatorEventsObject(e.PlatformObject, false, false);
					if (navItemEvents != null)
					{
						//1. update platform selection combo box
						m_FeatureManager.Coordinator.ToolbarManager.RemoveComboBoxItem((int)CommandId.CI_CB_PLATFORM, m_noPlatform);
						bool isAlreadyThere = m_FeatureManager.Coordinator.ToolbarManager.ComboBoxContains((int)CommandId.CI_CB_PLATFORM, e.PlatformObject.PoName);
						if (isAlreadyThere == false)
						{
							m_FeatureManager.Coordinator.ToolbarManager.AddComboBoxItem((int)CommandId.CI_CB_PLATFORM, e.PlatformObject.PoName);
						}

						int numCmbItems = 0;
						m_FeatureManager.Coordinator.ToolbarManager.GetComboBoxItemCount((int)CommandId.CI_CB_PLATFORM, out numCmbItems);
						// A count of one after the "-" placeholder was removed means this is the
						// first platform, so it becomes the selection automatically.
						if (numCmbItems == 1)
						{
							if (isAlreadyThere == true)
							{
								// Same reset as on experiment open: when the only combobox entry
								// already existed, the stored name is cleared so the following
								// call still raises SelectedPlatformChanged.
								m_FeatureManager.SelectedPlatform = "";
							}
							SetSelectedPlatform(e.PlatformObject.PoName, "Device", SelectionChangedOriginator.Other);
						}

						//2. update navigator item UI 
						AdviseNavigatorItemEvents(navItemEvents);
					}
				}
			}
			else if (e.Reason == PlatformObjectEventArgs.EventReason.UiChangedLocation)
			{
				// For a location change in the UI, the platform object comes in Tag instead of
				// PlatformObject.
				IPlatformObject platformObject = e.Tag as IPlatformObject;
				if (platformObject != null)
				{
					if (ProjectExperimentHelper != null)
					{
						INavigatorItemSupportEvents navItemEvents = ProjectExperimentHelper.GetNewNavigatorEventsObject(platformObject, true, false);
						if (navItemEvents != null)
						{
							AdviseNavigatorItemEvents(navItemEvents);
						}
					}
				}
			}
		}

		/// <summary>
		/// Event sink for any platform added to project.
		/// </summary>
		/// <param name="e"></param>
		private void addPlatformProvider_PlatformAddedToProject(PlatformObjectEventArgs e)
		{
			if (e.Reason == PlatformObjectEventArgs.EventReason.RegularAddition)
			{
				//create advised event sink for added platform item
				if (ProjectExperimentHelper != null)
				{
					INavigatorItemSupportEvents navItemEvents = ProjectExperimentHelper.GetNewNavigatorEventsObject(e.PlatformObject, false, true);
					if (navItemEvents != null)
					{
						//1. update platform selection combo box
						m_FeatureManager.Coordinator.ToolbarManager.RemoveComboBoxItem((int)CommandId.CI_CB_PLATFORM, m_noPlatform);
						bool isAlreadyThere = m_FeatureManager.Coordinator.ToolbarManager.ComboBoxContains((int)CommandId.CI_CB_PLATFORM, e.PlatformObject.PoName);
						if (isAlreadyThere == false)
						{
							m_FeatureManager.Coordinator.ToolbarManager.AddComboBoxItem((int)CommandId.CI_CB_PLATFORM, e.PlatformObject.PoName);
						}

						//2. update navigator item UI 
						AdviseNavigatorItemEvents(navItemEvents);
					}
				}
			}
			else if (e.Reason == PlatformObjectEventArgs.EventReason.UiChangedLocation)
			{
				//Re-attach current navigator item UI event sink to new navigator family item 
				IPlatformObject platformObject = e.Tag as IPlatformObject;
				if (platformObject != null)
				{
					if (ProjectExperimentHelper != null)
					{
						INavigatorItemSupportEvents navItemEvents = ProjectExperimentHelper.GetNewNavigatorEventsObject(platformObject, true, true);
						if (navItemEvents != null)
						{
							AdviseNavigatorItemEvents(navItemEvents);
						}
					}
				}
			}
		}

		/// <summary>
		/// EventHandler that is invoked when a platform has been removed from the experiment.
		/// </summary>
		/// <param name="e"></param>
		private void addPlatformProvider_PlatformRemovedFromExperiment(PlatformObjectEventArgs e)
		{
			try
			{
				// The selection is read before anything is removed, so the checks below use the
				// state from before the removal.
				string platformName = m_FeatureManager.SelectedPlatform;

				if (e.Reason == PlatformObjectEventArgs.EventReason.RegularRemoval)
				{
					// Tag holds the navigator item whose sink is removed; PlatformObject holds the
					// platform.
					UnadviseNavigatorItemEvents(e.Tag);

					if (ProjectExperimentHelper != null)
					{
                        //detect if there is still this platform object in the experiment or in the project
                        bool isPlatformInProject = ProjectExperimentHelper.IsPlatformInProject(e.PlatformObject);
                        bool isCurrentSelectedPlatform = platformName.Equals(e.PlatformObject.PoName, StringComparison.CurrentCultureIgnoreCase);

                        // The combobox entry stays while the platform still exists in the project,
                        // since the combobox lists project and experiment platforms together.
                        if (isPlatformInProject == false)
                        {
						    m_FeatureManager.Coordinator.ToolbarManager.RemoveComboBoxItem((int)CommandId.CI_CB_PLATFORM, e.PlatformObject.PoName);

						    int numCmbItems = 0;
						    m_FeatureManager.Coordinator.ToolbarManager.GetComboBoxItemCount((int)CommandId.CI_CB_PLATFORM, out numCmbItems);
						    // An empty combobox is refilled with only "-" so it never shows as
						    // blank.
						    if (numCmbItems == 0)
						    {
							    m_FeatureManager.Coordinator.ToolbarManager.SetComboBoxItems((int)CommandId.CI_CB_PLATFORM, new string[] { m_noPlatform }, m_noPlatform);
						    }
                        }

						if (isCurrentSelectedPlatform == true)
						{
							if (isPlatformInProject == false)
							{
								IPlatformObject newCurrentSelectedPlatformPo = null;
								List<IPlatformObject> cpo = ProjectExperimentHelper.GetAllPlatformObjectsFromActiveExperiment();
								// When the active experiment still holds platforms, the first with
								// another name becomes the selection; if all share the removed
								// name, the result is "" and the project list is not checked.
								if (cpo.Count > 0)
								{
									foreach (IPlatformObject pl in cpo)
									{
										if (pl.PoName.Equals(e.PlatformObject.PoName, StringComparison.CurrentCultureIgnoreCase) == false)
										{
											newCurrentSelectedPlatformPo = pl;
											break;
										}
									}
								}
								else
								{
									cpo = ProjectExperimentHelper.GetAllPlatformObjectsFromActiveProject();
									if (cpo.Count > 0)
									{
										foreach (IPlatformObject pl in cpo)
										{
											if (pl.PoName.Equals(e.PlatformObject.PoName, StringComparison.CurrentCultureIgnoreCase) == false)
											{
												newCurrentSelectedPlatformPo = pl;
												break;
											}
										}
									}
								}

								// An empty name means "no platform" and still raises the change
								// when something was selected before.
								platformName = (newCurrentSelectedPlatformPo == null) ? "" : newCurrentSelectedPlatformPo.PoName;
								SetSelectedPlatform(platformName, "Device", SelectionChangedOriginator.Other);
							}
							else
							{
								// The platform still exists in the project, so the combobox is
								// only set back to it and the stored selection is left alone.
								m_FeatureManager.Coordinator.ToolbarManager.SetSelectedComboBoxItem((int)CommandId.CI_CB_PLATFORM, e.PlatformObject.PoName);
							}
						}
					}
				}
				else if (e.Reason == PlatformObjectEventArgs.EventReason.UiRemovalFromGroup)
				{
					//unadvise navigator item events
					if (ProjectExperimentHelper != null)
					{
						object navigatorItem = ProjectExperimentHelper.GetCorrespondingMpMemberItem(e.PlatformObject, false);
						UnadviseNavigatorItemEvents(navigatorItem);
					}
				}
			}
			catch (System.NullReferenceException)
			{/*do not care, nothing to be done...*/}
			catch (System.Runtime.InteropServices.COMException)
			{/*do not care*/}
		}

		/// <summary>
		/// EventHandler that is invoked when a platform has been removed from the project.
		/// </summary>
		/// <param name="e"></param>
		private void addPlatformProvider_PlatformRemovedFromProject(PlatformObjectEventArgs e)
		{
			try
			{
				string platformName = m_FeatureManager.SelectedPlatform;

				if (e.Reason == PlatformObjectEventArgs.EventReason.RegularRemoval)
				{
					UnadviseNavigatorItemEvents(e.Tag);

					if (ProjectExperimentHelper != null)
					{
                        //detect if there is still this platform object in the experiment or in the project
                        bool isPlatformInExperiment = ProjectExperimentHelper.IsPlatformInExperiment(e.PlatformObject);
                        bool isCurrentSelectedPlatform = platformName.Equals(e.PlatformObject.PoName, StringComparison.CurrentCultureIgnoreCase);

                        if (isPlatformInExperiment == false)
                        {
						    m_FeatureManager.Coordinator.ToolbarManager.RemoveComboBoxItem((int)CommandId.CI_CB_PLATFORM, e.PlatformObject.PoName);

						    int numCmbItems = 0;
						    m_FeatureManager.Coordinator.ToolbarManager.GetComboBoxItemCount((int)CommandId.CI_CB_PLATFORM, out numCmbItems);
						    if (numCmbItems == 0)
						    {
							    m_FeatureManager.Coordinator.ToolbarManager.SetComboBoxItems((int)CommandId.CI_CB_PLATFORM, new string[] { m_noPlatform }, m_noPlatform);
						    }
						}

						if (isCurrentSelectedPlatform == true)
						{
							if (isPlatformInExperiment == false)
							{
								IPlatformObject newCurrentSelectedPlatformPo = null;
								List<IPlatformObject> cpo = ProjectExperimentHelper.GetAllPlatformObjectsFromActiveExperiment();
								if (cpo.Count > 0)
								{
									// Unlike removal from an experiment, the first experiment
									// platform is taken without a name check; the removed platform
									// is known not to be in the experiment at this point.
									newCurrentSelectedPlatformPo = cpo[0];
								}
								else
								{
									cpo = ProjectExperimentHelper.GetAllPlatformObjectsFromActiveProject();
									if (cpo.Count > 0)
									{
										newCurrentSelectedPlatformPo = cpo[0];
									}
								}
								platformName = (newCurrentSelectedPlatformPo == null) ? "" : newCurrentSelectedPlatformPo.PoName;
								SetSelectedPlatform(platformName, "Device", SelectionChangedOriginator.Other);
							}
							else
							{
								m_FeatureManager.Coordinator.ToolbarManager.SetSelectedComboBoxItem((int)CommandId.CI_CB_PLATFORM, e.PlatformObject.PoName);
							}
						}
					}
				}
				else if (e.Reason == PlatformObjectEventArgs.EventReason.UiRemovalFromGroup)
				{
					//unadvise navigator item events
					if (ProjectExperimentHelper != null)
					{
						object navigatorItem = ProjectExperimentHelper.GetCorrespondingMpMemberItem(e.PlatformObject, true);
						UnadviseNavigatorItemEvents(navigatorItem);
					}
				}
			}
			catch (System.NullReferenceException)
			{/*do not care, nothing to be done...*/}
			catch (System.Runtime.InteropServices.COMException)
			{/*do not care*/}
		}

		/// <summary>
		/// Handles global state events
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void globalStateEvents_StateChanged(object sender, ref GlobalStateEventArgs e)
		{
			//
			// Case a project has been opened,
			//
			if (e.State == GlobalState.Project)
			{
				try
				{
					// StateInfo 0 means closing; any other value means a new or opened project.
					if (e.StateInfo == 0) //closing project
					{
						// The order matters: the combobox is reset first, all sinks are dropped,
						// then the selection is cleared, so its change handler finds no platform
						// and leaves the navigator alone.
						m_FeatureManager.Coordinator.ToolbarManager.SetComboBoxItems((int)CommandId.CI_CB_PLATFORM, new string[] { m_noPlatform }, m_noPlatform);
						UnadviseNavigatorItemEvents();
						SetSelectedPlatform("", "Device", SelectionChangedOriginator.Other);
						UpdateApplicationVariables();
					}
					else //new or opened project
					{
						// The helper is used here before the null check below, so a missing helper
						// ends in the catch and is only traced.
						List<IPlatformObject> currentPlatforms = ProjectExperimentHelper.GetAllPlatformObjectsFromActiveProject();
						if (currentPlatforms.Count > 0)
						{
							if (ProjectExperimentHelper != null)
							{
								m_FeatureManager.Coordinator.ToolbarManager.RemoveComboBoxItem((int)CommandId.CI_CB_PLATFORM, m_noPlatform);

								foreach (IPlatformObject current in currentPlatforms)
								{
									// Sinks are created only for names new to the combobox, so
									// names already listed get no second adapter.
									if (!m_FeatureManager.Coordinator.ToolbarManager.ComboBoxContains((int)CommandId.CI_CB_PLATFORM, current.PoName))
									{
										m_FeatureManager.Coordinator.ToolbarManager.AddComboBoxItem((int)CommandId.CI_CB_PLATFORM, current.PoName);
                                        INavigatorItemSupportEvents navItemEvents = ProjectExperimentHelper.GetNewNavigatorEventsObject(current, false, true);
										if (navItemEvents != null)
										{
											AdviseNavigatorItemEvents(navItemEvents);
										}
                                        // if the platform is a platform group, its member items
                                        // shall be advised as well
                                        if (current.ProvidedPlatformType == PlatformType.PlatformGroup)
                                        {
                                            AdvisePlatformGroupNavigatorItemEvents(current, true);
                                        }
									}
								}
							}
						}
					}
				}
				catch (Exception exc)
				{
					Trace.WriteLine(exc.ToString());
				}
			}

			//
			// Case an experiment has been opened,
			//
			if (e.State == GlobalState.Experiment)
			{
				try
				{
					if (e.StateInfo == 0) //closing experiment
					{
						string formerSelectedPlatform = "";
						m_FeatureManager.Coordinator.ToolbarManager.GetSelectedComboBoxItem((int)CommandId.CI_CB_PLATFORM, out formerSelectedPlatform);
						bool foundCurrentSelectedPlatform = false;

						//STEP 1: Remove any platform objects from selection combobox and unadvise navigator item events when they're no longer present in the project!
						if (ProjectExperimentHelper != null)
						{
							List<IPlatformObject> currentPlatforms = ProjectExperimentHelper.GetAllPlatformObjectsFromActiveExperiment();
							if (currentPlatforms.Count > 0)
							{
								foreach (IPlatformObject current in currentPlatforms)
								{
								    // The check only notes whether the shown selection belonged to
								    // the closing experiment; only then is a project platform
								    // chosen in step 2.
								    foundCurrentSelectedPlatform |= (current.PoName.Equals(formerSelectedPlatform, StringComparison.CurrentCultureIgnoreCase));

                                    //
                                    // When there is a platform in the experiment that is not part of the project
                                    // we have to remove it from the selection
                                    //
                                    object membership;
                                    ((IPlatformProperties)current).GetProperty(PlatformProperty.MpMemberType, out membership);
                                    // Membership value 1 is the one this code treats as "only in
                                    // the experiment"; those names leave the combobox. The
                                    // unboxing cast throws if the property is not an int, which
                                    // ends the whole close path in the catch.
                                    if ((int)membership == 1)
                                    {
                                        m_FeatureManager.Coordinator.ToolbarManager.RemoveComboBoxItem((int)CommandId.CI_CB_PLATFORM, current.PoName);
                                    }

                                    if (current.ProvidedPlatformType == PlatformType.PlatformGroup)
                                    {
										UnadvisePlatformGroupNavigatorItemEvents(current, false);
                                    }
                                    // navigator item events for the single platform item as such:
                                    object naviItem = ProjectExperimentHelper.GetCorrespondingPlatformItem(current, false);
                                    if (naviItem != null)
                                    {
                                        UnadviseNavigatorItemEvents(naviItem);
                                    }
								}
							}

							//
							// STEP 2: Check if there are remaining platform objects in the platform selection combobox!
							//
							int numCmbItems = -1;
							m_FeatureManager.Coordinator.ToolbarManager.GetComboBoxItemCount((int)CommandId.CI_CB_PLATFORM, out numCmbItems);
							if (numCmbItems == 0)
							{
								m_FeatureManager.Coordinator.ToolbarManager.SetComboBoxItems((int)CommandId.CI_CB_PLATFORM, new string[] { m_noPlatform }, m_noPlatform);
								UpdateApplicationVariables();
							}
							else
							{
                                if (foundCurrentSelectedPlatform == true)
                                {
								    List<IPlatformObject> cpo = ProjectExperimentHelper.GetAllPlatformObjectsFromActiveProject();
								    if (cpo != null && cpo.Count > 0)
								    {
									    // Origin Other lets the change update both the combobox
									    // and the navigator.
									    SetSelectedPlatform(cpo[0].PoName, "Device", SelectionChangedOriginator.Other);
								    }
                                }
							}
						}
					}
					else
					{
						if (ProjectExperimentHelper != null)
						{
							// The placeholder is removed first; when neither experiment nor
							// project has platforms it is put back in step 2.
							m_FeatureManager.Coordinator.ToolbarManager.RemoveComboBoxItem((int)CommandId.CI_CB_PLATFORM, m_noPlatform);

							string firstCpoName = null;
							List<IPlatformObject> currentPlatforms = ProjectExperimentHelper.GetAllPlatformObjectsFromActiveExperiment();
							if (currentPlatforms.Count > 0)
							{
								foreach (IPlatformObject current in currentPlatforms)
								{
									if (!m_FeatureManager.Coordinator.ToolbarManager.ComboBoxContains((int)CommandId.CI_CB_PLATFORM, current.PoName))
									{
										m_FeatureManager.Coordinator.ToolbarManager.AddComboBoxItem((int)CommandId.CI_CB_PLATFORM, current.PoName);
									}

									// Experiment sinks are built for every platform, even one
									// already listed; AdviseNavigatorItemEvents drops duplicates
									// by related item.
									INavigatorItemSupportEvents navItemEvents = ProjectExperimentHelper.GetNewNavigatorEventsObject(current, false, false);
									if (navItemEvents != null)
									{
										AdviseNavigatorItemEvents(navItemEvents);
									}
                                    if (current.ProvidedPlatformType == PlatformType.PlatformGroup)
                                    {
										AdvisePlatformGroupNavigatorItemEvents(current, false);
                                    }
								}
								// The first experiment platform is preferred; the first project
								// platform is used only when the experiment is empty.
								firstCpoName = currentPlatforms[0].PoName;
							}

							//1. Add platform objects from the active torneTec project to selection combobox
							currentPlatforms = ProjectExperimentHelper.GetAllPlatformObjectsFromActiveProject();
							if (currentPlatforms.Count > 0)
							{
								foreach (IPlatformObject current in currentPlatforms)
								{
									if (!m_FeatureManager.Coordinator.ToolbarManager.ComboBoxContains((int)CommandId.CI_CB_PLATFORM, current.PoName))
									{
										m_FeatureManager.Coordinator.ToolbarManager.AddComboBoxItem((int)CommandId.CI_CB_PLATFORM, current.PoName);
                                        INavigatorItemSupportEvents navItemEvents = ProjectExperimentHelper.GetNewNavigatorEventsObject(current, false, true);
										if (navItemEvents != null)
										{
											AdviseNavigatorItemEvents(navItemEvents);
										}
									}
                                    if (current.ProvidedPlatformType == PlatformType.PlatformGroup)
                                    {
										AdvisePlatformGroupNavigatorItemEvents(current, true);
                                    }
								}
								// set current selected platform if there is no platform in the experiment
								if (firstCpoName == null)
								{
									firstCpoName = currentPlatforms[0].PoName;
								}
							}

							//2. Select the first platform and update UI, or show that there is no platform
							if (firstCpoName != null)
							{
								//
								// When the platform is already the saved selection, the saved selection
								// is reset so that the selection change is propagated again
								//
								if (firstCpoName.Equals(m_FeatureManager.SelectedPlatform, StringComparison.CurrentCultureIgnoreCase))
								{
									// Clearing the stored selection makes the following
									// SetSelectedPlatform see a change and raise
									// SelectedPlatformChanged again, so the combobox, navigator
									// and application variables are refreshed for the new
									// experiment even when the name did not change.
									m_FeatureManager.SelectedPlatform = "";
								}
								// Origin NavigatorItem makes the change handler skip navigator
								// selection while still updating the combobox.
								SetSelectedPlatform(firstCpoName, "Device", SelectionChangedOriginator.NavigatorItem);
							}
							else
							{
								m_FeatureManager.Coordinator.ToolbarManager.SetComboBoxItems((int)CommandId.CI_CB_PLATFORM, new string[] { m_noPlatform }, m_noPlatform);
								UpdateApplicationVariables();
							}
						}
					}
				}
				catch (Exception exc)
				{
					Trace.WriteLine(exc.ToString());
				}
			}
		}
		#endregion

		#region IXDeskCommand implementation

		/// <summary>
		/// Handles commands, invoked from the toolbar.
		/// </summary>
		/// <param name="itemId"></param>
		public void OnCommand(int itemId)
		{
			//
			// Handle event comes from combo box platform selection
			//
			if (itemId == (int)CommandId.CI_CB_PLATFORM)
			{
				string s;
				m_FeatureManager.Coordinator.ToolbarManager.GetSelectedComboBoxItem(itemId, out s);
				// A null or empty combobox text is only traced; the selection is left unchanged.
				if ((s != null) && (!s.Equals("")))
				{
					// This comparison is exact and case-sensitive, unlike the case-insensitive
					// check in SetSelectedPlatform, so a change of case only still calls
					// SetSelectedPlatform, which then raises PlatformSelected alone.
					if (!s.Equals(m_FeatureManager.SelectedPlatform))
					{
						// Choosing the "-" placeholder clears the selection instead of storing "-"
						// as a platform name.
						if (s == m_noPlatform)
						{
							SetSelectedPlatform("", "", SelectionChangedOriginator.XgridConnector);
						}
						else
						{
							SetSelectedPlatform(s, "Device", SelectionChangedOriginator.XgridConnector);
						}
					}
				}
				else
				{
					Trace.WriteLine("No valid platformName in selected combobox item");
				}
			}
		}

		/// <summary>
		/// Only the platform combobox is enabled; every other id is answered as disabled with empty
		/// text.
		/// </summary>
		public void OnUpdateCommandUi(int itemId, out bool itemEnable, out int itemCheck, out bool itemRadio, out string itemText)
		{
			if (itemId == (int)CommandId.CI_CB_PLATFORM)
			{
				itemEnable = true;
				itemCheck = 0;
				itemRadio = false;
				itemText = "";
				return;
			}
			itemEnable = false;
			itemCheck = 0;
			itemRadio = false;
			itemText = "";
		}

		#endregion

		#region ISelectedPlatformProvider methods

		/// <summary>
		/// Returns the current selected platform name.
		/// </summary>
		/// <returns></returns>
		public string GetSelectedPlatform()
		{
			return m_FeatureManager.SelectedPlatform;
		}

		/// <summary>
		/// Sets the user selected platform for torneTec DeskTop application.
		/// </summary>
		/// <param name="platformName"></param>
		public void SetSelectedPlatform(string platformName, string platformType, SelectionChangedOriginator originator)
		{
			// An empty string is allowed and means "no platform"; only null is rejected.
			if (platformName == null)
			{
				throw new ArgumentNullException("platformName");
			}
			if (platformType == null)
			{
				platformType = "Device";
			}

			string formerSelectedPlatform = m_FeatureManager.SelectedPlatform;

			//
			// Members of Mp are not shown anywhere in the UI as platform selection item,
            // they are part of the navigation box however.
			// So, just update the xgrid with their Mp group parent
            //
			PlatformSelectedEventArgs args = new PlatformSelectedEventArgs(platformName, originator);
			args.SelectedPlatformType = platformType;

			//----------------------- Mp ---------------------------
			if (PlatformHelper.IsPlatformMpMember(platformName))
			{
				IPlatformObject mpParentPlatformObject = GetMpParent(platformName);
				if (mpParentPlatformObject != null)
				{
					platformName = mpParentPlatformObject.PoName;
				}
			}

			// FormerSelectedPlatform holds the stored name read before any change, so handlers can
			// compare old and new.
			SelectedPlatformChangedEventArgs args2 = new SelectedPlatformChangedEventArgs(platformName, originator);
			args2.FormerSelectedPlatform = formerSelectedPlatform;
			args2.SelectedPlatformType = platformType;

			// Listeners of SelectedPlatformChanged are raised only when the name really changes
			// (case-insensitive), after the feature manager holds the new name; PlatformSelected
			// below is raised on every call, even when the name is unchanged.
			if (platformName.Equals(formerSelectedPlatform, StringComparison.CurrentCultureIgnoreCase) == false)
			{
				m_FeatureManager.SelectedPlatform = platformName;
				if (this.SelectedPlatformChanged != null)
				{
					// Handlers are invoked one by one from the invocation list; an exception in
					// one stops the later ones and reaches the caller.
					foreach (SelectedPlatformChangedHandler handler in this.SelectedPlatformChanged.GetInvocationList())
					{
						handler(this, args2);
					}
				}
			}
			if (this.PlatformSelected != null)
			{
				foreach (PlatformSelectedHandler handler in this.PlatformSelected.GetInvocationList())
				{
					handler(this, args);
				}
			}
		}

		private IPlatformObject GetMpParent(string platformName)
		{
			IPlatformProperties props = PlatformHelper.GetPlatformObject(platformName) as IPlatformProperties;
			if (props != null)
			{
				if (ProjectExperimentHelper != null)
				{
					object mpMembership;
					props.GetProperty(PlatformProperty.MpMemberType, out mpMembership);
					// The membership property decides whether the member item is looked up in the
					// experiment or in the project.
					bool memberInExperiment = mpMembership.Equals(DeviceMembershipValue.DeviceMpMemberInExperiment);
                    object item = ProjectExperimentHelper.GetCorrespondingMpMemberItem(props as IPlatformObject, !memberInExperiment);
					if (item != null)
					{
						return ProjectExperimentHelper.GetMpGroupParent(item);
					}
				}
			}
			return null;
		}

		#region Events

		/// <summary>
		/// Event indicating that the selected platform in XDesk framework has been changed.
		/// </summary>
		public event SelectedPlatformChangedHandler SelectedPlatformChanged;
		public event PlatformSelectedHandler PlatformSelected;

		#endregion

		#endregion

		#endregion

		#region Member Data

		/// <summary>
		/// The module ID is parsed from a resource when the instance is built; a text that is not a
		/// number throws from the constructor.
		/// </summary>
		private int m_subModuleID = int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);      // flat - module ID for Framework
		private IFeatureManager m_FeatureManager;
		private XmlElement m_Configuration;
		private IMessageHandler m_msgHandler;

		private string m_ModuleName = "SelectedPlatformProvider";

		/// <summary>
		/// Holds INavigatorItemSupportEvents adapters only, at most one per RelatedItem, each
		/// already advised.
		/// </summary>
		private ArrayList m_NavigatorItemEventSinks = new ArrayList();

		//
		// Name of the device alias variable that is used in torneTec Models
		//
		private string m_PlatformApplicationVariable = "device";
		private string m_PlatformVarDescVariable = "revision";
		/// <summary>
		/// "-" is both the placeholder combobox entry and the application variable value for "no
		/// platform"; OnCommand and the add/remove handlers compare against this text.
		/// </summary>
		private string m_noPlatform = "-";

		/// <summary>
		/// Specifies whether a platform group event advised event is going to update the
		/// navigator box selection or not.
		/// </summary>
		private bool m_LockNavigatorItemSelection;

		#endregion
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using TorneTec.Evdevik.Data;
using torneTec.Common.Automation;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Dialogs;
using torneTec.PlatformManagement.Dialogs.Messages;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.DataAccessors;
using torneTec.PlatformManagement.Foundation.Forests;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.FeatureProvider.Properties;

// ReSharper disable once CheckNamespace
namespace torneTec.PlatformManagement.FeatureProvider
{
	/// <summary>
	/// The processor name editing provider.
	/// </summary>
	public sealed class ProcessorNameEditingProvider : FeatureProviderBase, IContextMenuCallback, IProcessorNameEditingProvider, IProcessorNameEditingProvider2
	{
		private const int PROCESSORNAMEEDITDLG_HELP_ID = 11145;

		private List<string> processorNames = new List<string>();

		private HashSet<string> processorNamesHashSet = new HashSet<string>();

		/// <summary>
		/// The sub module number.
		/// </summary>
		protected override int SubModuleNumber
		{
			get { return int.Parse(Resources.IDS_SUBMODULENUMBER); }
		}

		/// <summary>
		/// Creates the specified feature provider.
		/// </summary>
		/// <param name="featureManager">
		/// The feature manger instance just created by feature manager instance factory.
		/// </param>
		/// <param name="configuration">
		/// Optional configuration container (not used yet).
		/// </param>
		/// <returns>
		/// True if creation of the provider succeeded, false isn't.
		/// </returns>
		public override bool Create(object featureManager, object configuration)
		{
			// Only feature managers that raise transaction events are subscribed; Dispose removes
			// the same handlers.
			ITransactionStateEvents transactionStates = featureManager as ITransactionStateEvents;
			if (transactionStates != null)
			{
				transactionStates.TransactionStateChanging += TransactionStateChanging;
				transactionStates.TransactionStateChanged += TransactionStateChanged;
			}
			return base.Create(featureManager, configuration);
		}

		private void TransactionStateChanging(object sender, TransactionStateEventArgs e)
		{
		}

		private void TransactionStateChanged(object sender, TransactionStateEventArgs e)
		{
		}

		/// <summary>
		/// Connects to other components.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="IComponentState" /> instance containing the event data.</param>
		protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
		{
			// Subscribed here and removed in RemoveComponentConnections, so the entry is only
			// offered while the components are connected.
			IProvideMenu contextmenus = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IProvideMenu;
			if (contextmenus != null)
			{
				contextmenus.MenuItemsRequired += MenuItemsRequired;
			}

			base.ConnectToOtherComponents(sender, e);
		}

		/// <summary>
		/// Removes the component connections.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="IComponentState" /> instance containing the event data.</param>
		protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
		{
			IProvideMenu contextmenus = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IProvideMenu;
			if (contextmenus != null)
			{
				contextmenus.MenuItemsRequired -= MenuItemsRequired;
			}

			base.RemoveComponentConnections(sender, e);
		}

		/// <summary>
		/// Handles the menu items required event of the context menu item provider.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="MenuRequiredEventArgs" /> instance containing the event data.</param>
		private void MenuItemsRequired(object sender, MenuRequiredEventArgs e)
		{
			// Only platforms that support processor names get the menu entry, which is described
			// by XML from the resources.
			if (e.HardwareNode.HardwareTree is IProcessorNameSupportingPlatform)
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(Resources.ProcessorNameEditingMenuItem);

				e.MenuItems.Add(this, xmlDocument);
			}
		}

		/// <summary>
		/// Determines whether the specified menu item is enabled?
		/// </summary>
		/// <param name="source">The source of the event.</param>
		/// <param name="commandId">The command id.</param>
		/// <returns>
		/// True if the menu item is enabled, false if not.
		/// </returns>
		public bool GetMenuItemEnabled(object source, int commandId)
		{
			// Only this command id is enabled; every other id is disabled and has an empty text.
			return commandId == 0x11;
		}

		/// <summary>
		/// Gets the menu item image (-colored bitmap).
		/// </summary>
		/// <param name="source">The source of the event.</param>
		/// <param name="commandId">The command id.</param>
		/// <returns>The image for the command identification number.</returns>
		public int GetMenuItemImage(object source, int commandId)
		{
			return 0;
		}

		/// <summary>
		/// Gets the menu item text.
		/// </summary>
		/// <param name="source">The source of the event.</param>
		/// <param name="commandId">The command id.</param>
		/// <returns>The text to display in the menu item.</returns>
		public string GetMenuItemText(object source, int commandId)
		{
			switch (commandId)
			{
				case 0x11:
					return Resources.IDS_EDIT_PROCSSOR_NAMES;

				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Gets the menu item visible state.
		/// </summary>
		/// <param name="source">The source of the event.</param>
		/// <param name="commandId">The command id.</param>
		/// <returns>True if the menu item shall be visible, false otherwise.</returns>
		public bool GetMenuItemVisible(object source, int commandId)
		{
			bool result = false;
			IHardwareNode node = source as IHardwareNode;
			if (node != null
				&& node.HardwareTree is IMultiprocessorPlatform)
			{
				if (node.HardwareType == "MpSystem" || node.HardwareType == "ProcessorBoard")
				{
					// The entry is only offered when the multiprocessor platform holds more than
					// one platform.
					bool hasProcessorBoards = (node.HardwareTree as IMultiprocessorPlatform).Platforms.Count > 1;
					if (hasProcessorBoards)
					{
						// The hardware tree itself must also report the entry as visible; a null
						// answer hides it.
						bool? visible = (node.HardwareTree as IContextMenuCallback).GetMenuItemVisible(source, commandId);
						if (visible.HasValue && visible.Value)
						{
							bool value = true;
							IPlatformInformation pInfo = node.HardwareTree as IPlatformInformation;
							// The multiProcessor platform information, when present, has the final
							// say; without it the entry stays visible.
							if (pInfo != null && pInfo.HasPlatformInformation(PlatformInformation.multiProcessor))
							{
								value = (bool)pInfo.GetPlatformInformation(PlatformInformation.multiProcessor);
							}

							result = value;
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Invokes the menu command to show the connfiguration dialog.
		/// </summary>
		/// <param name="source">The source of the event.</param>
		/// <param name="commandId">The command id.</param>
		/// <returns>True if successful.</returns>
		public object InvokeMenuCommand(object source, int commandId)
		{
			if (commandId == 0x11)
			{
				IHardwareNode node = source as IHardwareNode;
				if (node != null)
				{
					// A hardware tree that is not an IPlatformObject arrives as null and produces
					// the "edit not possible" error.
					ShowProcessorNameDialog(node.HardwareTree as IPlatformObject);
				}
			}

			return null;
		}

		/// <summary>
		/// Shows the processor name dialog.
		/// </summary>
		/// <param name="platform">The plarform to show.</param>
		private void ShowProcessorNameDialog(IPlatformObject platform)
		{
			ShowProcessorNameDialog(platform, false);
		}

		/// <summary>
		/// Shows the processor name dialog.
		/// </summary>
		/// <param name="platform">The platform to show.</param>
		/// <param name="enterNamesQuestionDialog">Show the question dialog, if the processor names exit.</param>
		private void ShowProcessorNameDialog(IPlatformObject platform, bool enterNamesQuestionDialog)
		{
			// Reports the error instead of opening a dialog for an unknown platform.
			if (platform == null)
			{
				MessageWrapper.Submit(new ErrorProcessorNamesEditNotPossible());
				return;
			}

			var model = new ProcessorNameForest(new[]{platform});
			DialogResult dialogResult = DialogResult.OK;

			List<string> affectedPlatforms = new List<string>();
			bool processorNamesExits = false;
			string message = string.Empty;
			bool displayDialog = true;

			// An MpSystem never shows the question dialog; its boards are marked as affected when
			// their real-time application state is Ready or LoadedByOtherApplication, and the
			// MpSystem itself is added after them.
			if (platform.ProvidedPlatformType == PlatformType.MpSystem)
			{
				enterNamesQuestionDialog = false;

				IMultiprocessorPlatform mpPlatform = platform as IMultiprocessorPlatform;
				if (mpPlatform != null)
				{
					IPlatformCollection mpPlatforms = mpPlatform.Platforms;
					if (mpPlatforms != null)
					{
						for (int i = 0; i < mpPlatforms.Count; i++)
						{
							IPlatformInformation platformInformation = mpPlatforms[i] as IPlatformInformation;
							if (platformInformation != null && platformInformation.HasPlatformInformation(PlatformInformation.RTApplicationState))
							{
								object rtState = platformInformation.GetPlatformInformation(PlatformInformation.RTApplicationState);
								if (rtState != null && rtState is ProcessorState)
								{
									if ((ProcessorState)rtState == ProcessorState.Ready ||
										(ProcessorState)rtState == ProcessorState.LoadedByOtherApplication)
									{
										affectedPlatforms.Add(mpPlatforms[i].PlatformName);
										processorNamesExits = true;
									}
								}
							}
						}
					}

					if (processorNamesExits)
					{
						affectedPlatforms.Add(mpPlatform.PlatformName);
						message = Resources.IDS_INFORMATION_RTA_LOADED;
					}
				}
			}
			else
			{
				// For other platforms any loaded real-time application marks the platform as
				// affected; when the question dialog was requested, the editing dialog is skipped
				// entirely.
				var rtaPlatform = platform as IRTApplicationSupportingPlatform;
				if (rtaPlatform != null && rtaPlatform.RTApplications.Count >= 1)
				{
					affectedPlatforms.Add(platform.PoName);
					message = Resources.IDS_INFORMATION_RTA_LOADED;
					processorNamesExits = true;

					if (enterNamesQuestionDialog)
					{
						enterNamesQuestionDialog = false;
						displayDialog = false;
					}
				}
			}

			// PlatformAssigned
			if (!processorNamesExits)
			{
				IAssignedPlatform assignedPlatform = platform as IAssignedPlatform;
				if (assignedPlatform != null && assignedPlatform.AssociatedExtension != null)
				{
					IMultiprocessorPlatform mpPlatform = platform as IMultiprocessorPlatform;
					if (mpPlatform != null)
					{
						IPlatformCollection mpPlatforms = mpPlatform.Platforms;
						if (mpPlatforms != null)
						{
							for (int i = 0; i < mpPlatforms.Count; i++)
							{
								affectedPlatforms.Add(mpPlatforms[i].PlatformName);
							}
						}

						affectedPlatforms.Add(mpPlatform.PlatformName);
						message = Resources.IDS_INFORMATION_PLATFORM_ASSIGNED;

						// An assigned platform with a requested question dialog also suppresses
						// the editing dialog.
						if (enterNamesQuestionDialog)
						{
							enterNamesQuestionDialog = false;
							displayDialog = false;
						}
					}
				}
			}

			// In automated runs no dialog is shown and nothing is applied through this path;
			// ApplyProcessorNames is used instead.
			if (!AutomationFlag.IsAutomated)
			{
				if (enterNamesQuestionDialog)
				{
					BaseMessage messageInfo = new IDS_EDITING_PROCESSOR_NAMES();
					object mResult = MessageWrapper.Submit(messageInfo.MessageCode, (int)messageInfo.Severity,
						(int)messageInfo.DialogFormat,
						null,
						messageInfo.MainModuleNumber, messageInfo.SubModuleNumber, messageInfo.ModuleName);

					// Any answer other than No, including Cancel, still opens the editing dialog.
					var mR = (DialogResult)mResult;
					if (mR == DialogResult.No)
					{
						displayDialog = false;
					}
				}

				if (displayDialog)
				{
					var dlg = CreateDialog();
					dialogResult = dlg.ShowDialog(model, affectedPlatforms, message);
					if(dialogResult == DialogResult.OK)
						StartTransactionTsRenameCpu(model);
					// Dialog size and position are saved whatever the dialog result was.
					DialogUserSettingsHelper.WriteSettings(dlg, FeatureManager as IProductSettingsProviderInternal, PlatformManagementSettings.SectionGui, PlatformManagementSettings.SettingProcessorNameEditingDlgSize, PlatformManagementSettings.SettingProcessorNameEditingDlgPosition);
				}
			}
		}
		private void StartTransactionTsRenameCpu(IForest<IObjectBase> forest)
		{
			// The transaction is only requested when at least one core name differs from the
			// stored registration data, so confirming the dialog without changes takes no lock.
			bool compareDataModelWithRegistratedPlatform = ProcessorNamesChangedComparer(forest);
			if (compareDataModelWithRegistratedPlatform)
			{
				List<string> list = ListAffectedPlatformList(forest);
				if (list.Count >= 1)
				{
					// Disposing the helper releases the lock when neither FinishTransaction nor
					// CancelTransaction ran, for example when Apply throws.
					using (var transactionHelper = new TransactionHelperAdvanced(FeatureManager as ITransactionState, TransactionType.TsRenameCpu, MessageWrapper, false))
					{
						// The list holds the top platform name followed by every processor board
						// name, so all of them are locked together for the rename.
						if (transactionHelper.RequestTransaction(list))
						{
							// we has a lock
							if (transactionHelper.StartTransaction(list))
							{
								// we do something
								Apply(forest);

								// and have to clean up
								transactionHelper.FinishTransaction(list);
							}
							else
							{
								// there are locked components
								// we want nothing else from the engine
								transactionHelper.CancelTransaction(list);
							}
						}
					} // here is the lock reset if it was not reset via FinishTransaction or CancelTransaction
				}
			}
		}

		private bool ProcessorNamesChangedComparer(IForest<IObjectBase> model)
		{
			bool existChanges = false;
			foreach (IObjectBase topNode in model.TopNodes)
			{
				string poName = DataAccessors.Name.GetValue(topNode);

				IPlatformObjectManager2 ePOM = (IPlatformObjectManager2)FeatureManager.GetPlatformObjectAccess();
				
				IPlatformRegisterInfo platformRegisterInfo =
					ePOM.PlatformRegisterInfoServer.RegisteredPlatforms.FirstOrDefault(x => x.Name.Equals(poName));

				if (platformRegisterInfo != null)
				{
					List<IObjectBase> modelMpSystemProcessorBoardNode = new List<IObjectBase>();
					GetNodes(topNode, model.Children, ref modelMpSystemProcessorBoardNode, IsProcessorBoardNode);
					foreach (IObjectBase node in modelMpSystemProcessorBoardNode)
					{
						string pbName = DataAccessors.Name.GetValue(node);

						IPlatformRegisterInfo platformRegisterInfoPb =
							platformRegisterInfo.Children.FirstOrDefault(x => x.Name.Equals(pbName));

						// Once a change is found, later boards are still looked up but their cores
						// are no longer compared; the break only leaves the core loop of the
						// current board.
						if (existChanges == false && platformRegisterInfoPb != null)
						{
							List<IObjectBase> modelCores = new List<IObjectBase>();
							GetNodes(node, model.Children, ref modelCores, IsCoreNode);
							foreach (IObjectBase core in modelCores)
							{
								string modelCoreName = DataAccessors.Name.GetValue(core);
								string modelProcessorName = DataAccessors.ProcessorName.GetValue(core);
								
								string configurationProcessorName;
								// Cores whose name is not a key in the board configuration, or
								// whose stored value is null, never count as changed.
								if(platformRegisterInfoPb.Configuration.TryGetValue(modelCoreName, out configurationProcessorName))
								{
									if (configurationProcessorName != null)
									{
										if (!string.Equals(modelProcessorName, configurationProcessorName.ToString()))
										{
											existChanges = true;
											break;
										}
									}
								}
							}
						}
					}
				}
			}

			return existChanges;
		}

		/// <summary>
		/// Validates the processor names and checks if they fits to all criterias.
		/// </summary>
		/// <param name="forest">The model.</param>
		/// <returns>
		/// True if no error occurs, false if the names don't fits.
		/// </returns>
		private bool ValidateCpuNames(IForest<IObjectBase> forest)
		{
			// Both collections are filled by CheckChildren during this call and emptied again
			// before it returns, so each validation starts and ends with no names left over from
			// an earlier run.
			processorNames.Clear();
			processorNamesHashSet.Clear();
			bool result = true;
			BaseMessage messageInfo = new ErrorProcessorNamesInvalid();
			// Messages submitted while this context is open are gathered into
			// context.ContextMessage and shown together below, so the user sees every invalid name
			// at once rather than one dialog per name.
			using(var context = MessageWrapper.CreateContext(messageInfo, true,
				(returnvalue, ctx) =>
				{
					return false;
				}))
			{ 
				if (forest != null)
				{
					foreach (IObjectBase item in forest.TopNodes)
					{
						// The &= keeps walking every top node after a failure, so all invalid
						// names are reported and all trimmable names are trimmed in a single pass.
						result &= CheckChildren(item, forest);
					}
				}

				// Names are stored lower-cased in both collections, so a duplicate that differs
				// only in letter case makes the set smaller than the list and is reported once
				// here, after all per-name checks have run.
				if (processorNamesHashSet.Count != processorNames.Count)
				{
					MessageWrapper.SubmitAndForget(new ErrorDuplicateProcessorNames());
					result = false;
				}

				if (!result)
				{
					IMessageHandler msgHandler = MessageHandlerFactory.CreateMessageHandler(6, SubModuleNumber, "Platform Management");
					msgHandler.DisplayMessages(context.ContextMessage, context.ContextMessage, "Edit Processor Names");
				}

				processorNames.Clear();
				processorNamesHashSet.Clear();
			}
			return result;
		}

		private bool CheckChildren(IObjectBase curItem, IForest<IObjectBase> forest)
		{
			bool result = true;
			DaProcessorName da = new DaProcessorName();
			bool settable = da.IsSettable(curItem);
			if (settable)
			{
				string name = DataAccessors.ProcessorName.GetValue(curItem);
				result &= IsValidName(name, curItem);
				// The name is added to the duplicate check even when it failed validation, so a
				// duplicate of an invalid name is also counted.
				if (name != null)
				{
					processorNames.Add(name.Trim().ToLower());
					processorNamesHashSet.Add(name.Trim().ToLower());
				}
			}

			foreach (IObjectBase item in forest.Children(curItem))
			{
				result &= CheckChildren(item, forest);
			}
			return result;
		}

		private bool IsValidName(string name, IObjectBase curItem)
		{
			// An empty name fails before trimming; a name made only of blanks becomes empty after
			// trimming and is rejected by ProcessorNameGenerator instead.
			if (string.IsNullOrEmpty(name))
			{
				MessageWrapper.SubmitAndForget(new InfoInvalidProcessorName("only with blank/-s"));
				return false;
			}
			// A name with leading or trailing blanks counts as valid when its trimmed form is
			// valid; only then is the trimmed form written back to the model, e.g. " Core 1 " is
			// stored as "Core 1".
			string nameTrimmed = name.Trim();
			bool trimmingNeeded = false;
			if (string.IsNullOrEmpty(nameTrimmed) || nameTrimmed.Length != name.Length)
			{
				name = nameTrimmed;
				trimmingNeeded = true;
			}

			if (!ProcessorNameGenerator.IsValidProcessorName(name))
			{
				MessageWrapper.SubmitAndForget(new InfoInvalidProcessorName(name));
				// An invalid trimmed name is never written back, so the model keeps exactly what
				// the user typed.
				trimmingNeeded = false;
				return false;
			}
			if(trimmingNeeded)
			{
				WriteNameIntoDataModel(curItem, nameTrimmed);
			}
			return true;
		}

		private void WriteNameIntoDataModel(IObjectBase curItem, string name)
		{
			if (curItem != null && !string.IsNullOrEmpty(name))
			{
				DataAccessors.ProcessorName.SetValue(curItem, name);
			}
		}

		/// <summary>
		/// The top platform comes first, followed by its processor boards in tree order.
		/// </summary>
		private List<string> ListAffectedPlatformList(IForest<IObjectBase> forest)
		{
			List<string> list = new List<string>();
			// top node to iterate over is only one
			foreach (IObjectBase item in forest.TopNodes)
			{
				string name = DataAccessors.Name.GetValue(item);
				list.Add(name);

				List<IObjectBase> interestingNodes = new List<IObjectBase>();
				GetNodes(item, forest.Children, ref interestingNodes, IsProcessorBoardNode);

				foreach (IObjectBase node in interestingNodes)
				{
					string pbname = DataAccessors.Name.GetValue(node);
					list.Add(pbname);
				}
			}
			return list;
		}

		private void ApplyModel(IForest<IObjectBase> forest)
		{
			if (forest != null)
			{
				StartTransactionTsRenameCpu(forest);
			}
		}

		/// <summary>
		/// Creates the dialog.
		/// </summary>
		/// <returns>An instance of <see cref="ProcessorNameEditingDlg"/>.</returns>
		private ProcessorNameEditingDlg CreateDialog()
		{
			var dlg = new ProcessorNameEditingDlg(ValidateCpuNames, () =>
			{
				FeatureManager.DisplayHelpMessage(null, PROCESSORNAMEEDITDLG_HELP_ID, IntPtr.Zero);
			});

			// The dialog calls back into ApplyModel, which goes through the same change check and
			// transaction as the OK path.
			dlg.ApplyModel = ApplyModel;

			{
				// Earlier saved size and position are restored before the dialog is shown.
				DialogUserSettingsHelper.ReadSettings(dlg, FeatureManager as IProductSettingsProviderInternal, PlatformManagementSettings.SectionGui, PlatformManagementSettings.SettingProcessorNameEditingDlgSize, PlatformManagementSettings.SettingProcessorNameEditingDlgPosition);
			}

			return dlg;
		}

		/// <summary>
		/// Apply the Model to Platform Management Server.
		/// </summary>
		/// <param name="model">Model to apply.</param>
		private void Apply(IForest<IObjectBase> model)
		{
			foreach (IObjectBase topNode in model.TopNodes)
			{
				//Get the corresponding platform register info.
				string poName = DataAccessors.Name.GetValue(topNode);

				IPlatformObjectManager2 POM = (IPlatformObjectManager2)FeatureManager.GetPlatformObjectAccess();

				IPlatformRegisterInfo platformRegisterInfo =
					POM.PlatformRegisterInfoServer.RegisteredPlatforms.FirstOrDefault(x => x.Name.Equals(poName));

				IEnumerable<IPlatformObject> platformObjects = POM.GetRegisteredPlatforms(x => x.PoName.Equals(poName));

				if (platformRegisterInfo != null)
				{
					List <IPlatformRegisterInfo> updatedItems = new List<IPlatformRegisterInfo>();

					List<IObjectBase> modelMpSystemProcessorBoardNode = new List<IObjectBase>();
					GetNodes(topNode, model.Children, ref modelMpSystemProcessorBoardNode, IsProcessorBoardNode);
					foreach (IObjectBase node in modelMpSystemProcessorBoardNode)
					{
						string pbName = DataAccessors.Name.GetValue(node);

						IPlatformRegisterInfo platformRegisterInfoPb =
							platformRegisterInfo.Children.FirstOrDefault(x => x.Name.Equals(pbName));

						if (platformRegisterInfoPb != null)
						{
							List<IObjectBase> modelCores = new List<IObjectBase>();
							GetNodes(node, model.Children, ref modelCores, IsCoreNode);
							foreach (IObjectBase core in modelCores)
							{
								string modelCoreName = DataAccessors.Name.GetValue(core);
								string modelProcessorName = DataAccessors.ProcessorName.GetValue(core);

								// Find the name in the configuration.
								string configurationProcessorName; 
								// Only cores already present in the board configuration are
								// updated; cores missing from it are skipped without a message.
								if(platformRegisterInfoPb.Configuration.TryGetValue(modelCoreName, out configurationProcessorName))
								{
									// Update the configuration with the new processor name.
									platformRegisterInfoPb.Configuration[modelCoreName] = modelProcessorName;
									// A board is added once per matching core, so the list handed
									// to UpdateItems can hold the same board several times.
									updatedItems.Add(platformRegisterInfoPb);
									if (configurationProcessorName != null && 
										!configurationProcessorName.ToString().Equals(modelProcessorName))
									{
										string modelProcessorNameFormatted = configurationProcessorName.ToString();
										// A stored name made only of blanks is reported as "blank"
										// so the rename message does not show an empty old name.
										if (configurationProcessorName.ToString().Trim() == string.Empty)
										{
											modelProcessorNameFormatted = "blank";
										}

										// For MpSystem registrations the board's display name is
										// used in the message; for other platform types the model
										// board name is used.
										if (platformRegisterInfo.PlatformType != PlatformType.MpSystem.ToString())
										{
											MessageWrapper.SubmitAndForget(new InformationProcessorNamesRenamed(modelProcessorNameFormatted,
												modelProcessorName,
												pbName,
												poName));
										}
										else
										{
											MessageWrapper.SubmitAndForget(new InformationProcessorNamesRenamed(modelProcessorNameFormatted,
												modelProcessorName,
												platformRegisterInfoPb.DisplayName,
												poName));
										}
									}
								}
							}
						}
					}

					// Update the register info of the MpSystem.
					updatedItems.Add(platformRegisterInfo);
					POM.PlatformRegisterInfoServer.RecentHardware.UpdateItems(updatedItems);

					// Update the HardwareTree of the MpSytem.
					if (platformObjects != null)
					{
						var hardwareTree = platformObjects.FirstOrDefault() as IHardwareTree;
						if (hardwareTree != null)
						{
							List<string> changingObjects = new List<string>();
							changingObjects.Add("ProcessorName");
							// Only nodes of type "ProcessingUnit" refresh their "ProcessorName"
							// property; other nodes of the hardware tree keep their displayed
							// values.
							IEnumerable<IHardwareNode> hwNode = hardwareTree.FindNodes(x => x.HardwareType == "ProcessingUnit");
							if (hwNode != null)
							{
								foreach (IHardwareNode node in hwNode)
								{
									IAdvancedHardwareNode<IObjectBase> advProc = node as IAdvancedHardwareNode<IObjectBase>;
									if (advProc != null)
									{
										advProc.UpdateProperties(changingObjects);
									}
								}
							}
						}
					}
				}
			}
		}

		private bool IsProcessorBoardNode(IObjectBase node)
		{
			string type = DataAccessors.Type.GetValue(node);
			return string.Equals(type, "ProcessorBoard");
		}

		private bool IsCoreNode(IObjectBase node)
		{
			string type = DataAccessors.Type.GetValue(node);
			return string.Equals(type, "Core");
		}

		/// <summary>
		/// Depth-first search that adds the start node too when it matches, so found nodes keep
		/// tree order; the list is filled in place and also returned.
		/// </summary>
		private IEnumerable<IObjectBase> GetNodes(IObjectBase topNode, Func<IObjectBase, IEnumerable<IObjectBase>> ChildrenGetter, ref List<IObjectBase> foundNodes, Predicate<IObjectBase> nodesFilter)
		{
			if (nodesFilter(topNode))
			{
				foundNodes.Add(topNode);
			}

			foreach (IObjectBase node in ChildrenGetter(topNode))
			{
				GetNodes(node, ChildrenGetter, ref foundNodes, nodesFilter);
			}

			return foundNodes;
		}

		private bool CheckRegisteredSystemToSetProcessorNames(IPlatformObject platform)
		{
			// Stays false when the platform is null, of another type, not registered, or when
			// every stored processor name is filled in.
			bool result = false; //The registered system doesn't exist and exit.

			bool processorNamesExit = false;

			IProcessingUnitOwningPlatform procOwningPlatform = null;

			List<string> processorNamesList = new List<string>();

			if (platform != null)
			{
				//Is the selected platform the right type?
				if (platform.ProvidedPlatformType == PlatformType.SCALEXIO)
				{
					procOwningPlatform = platform as IProcessingUnitOwningPlatform;
					// Only SCALEXIO platforms with at least two processing units are examined.
					if(procOwningPlatform != null && procOwningPlatform.ProcessingUnits != null && procOwningPlatform.ProcessingUnits.Count() >= 2)
					{
						processorNamesExit = true;
					}
				}

				if (processorNamesExit)
				{
					string poName = platform.PoName;

					IPlatformObjectManager2 POM = (IPlatformObjectManager2)FeatureManager.GetPlatformObjectAccess();

					IPlatformRegisterInfo platformRegisterInfo =
						POM.PlatformRegisterInfoServer.RegisteredPlatforms.FirstOrDefault(x => x.Name.Equals(poName));

					IEnumerable<IPlatformObject> platformObjects = POM.GetRegisteredPlatforms(x => x.PoName.Equals(poName));

					if (platformObjects != null && platformRegisterInfo != null)
					{
						if (procOwningPlatform != null && procOwningPlatform.ProcessingUnits != null)
						{
							foreach (IProcessingUnit processingUnit in procOwningPlatform.ProcessingUnits)
							{
								IPlatformRegisterInfo platformRegisterInfoPb =
									platformRegisterInfo.Children.FirstOrDefault(x => x.Name.Equals(processingUnit.RegisterInfo.Name));

								if (platformRegisterInfoPb != null)
								{
									var configurationTemp = platformRegisterInfoPb.Configuration;
									foreach (KeyValuePair<string, string> pair in configurationTemp)
									{
										// The stored values of all registered boards of the
										// platform are collected, and one empty value is enough
										// for true.
										processorNamesList.Add(pair.Value != null ? pair.Value.ToString() : null);
									}
								}
							}
						}
					}

					foreach (string processorName in processorNamesList)
					{
						if (string.IsNullOrEmpty(processorName))
						{
							result = true;
							break;
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Apply the names from the forest.
		/// </summary>
		/// <param name="processorNames">The model contains the new processor names.</param>
		/// <returns>True if successful, false if not.</returns>
		public bool ApplyProcessorNames(IForest<IObjectBase> processorNames)
		{
			// Names are only applied when validation succeeds; the validation may already have
			// trimmed names in the model.
			bool success = ValidateCpuNames(processorNames);
			if (success)
			{
				ApplyModel(processorNames);
			}
			return success;
		}

		/// <summary>
		/// Editing the processor names.
		/// </summary>
		/// <param name="platforms">List of platforms to set the processor names.</param>
		/// <param name="showDialog">Should the dialog for setting the processor names be shown?</param>
		public void EditingProcessorNames(IEnumerable<IPlatformObject> platforms, bool showDialog)
		{
			if (platforms != null)
			{
				IPlatformObject platform = platforms.FirstOrDefault();
				if (platform != null)
				{
					if(platform.ProvidedPlatformType == PlatformType.SCALEXIO)
					{ 
						//Can set the processor names?
						if (CheckRegisteredSystemToSetProcessorNames(platform))
						{
							ShowProcessorNameDialog(platform, showDialog);
						}
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			ITransactionStateEvents transactionStates = FeatureManager as ITransactionStateEvents;
			if (transactionStates != null)
			{
				transactionStates.TransactionStateChanging -= TransactionStateChanging;
				transactionStates.TransactionStateChanged -= TransactionStateChanged;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Can edit the processor names
		/// </summary>
		/// <param name="platform">Identifying the platform.</param>
		/// <returns>In the operation failed or is the platform type not supported returns 'false'.</returns>
		public bool ProcessorNamesEmpty(IEnumerable<IPlatformObject> platform)
		{
			// Only the first platform of the sequence is examined; an empty sequence gives null
			// and therefore false.
			return (CheckRegisteredSystemToSetProcessorNames(platform.FirstOrDefault()));
		}
	}
}

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;

using torneTec.SystemDesk.ComponentFoundation;
using torneTec.SystemDesk.Components.BarKeeper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.View;
using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Navigation;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeViewPopupEdit;
using torneTec.SystemDesk.GuiFoundation.Navigation;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView
{
    public class EcuCViewPart : ComponentPartBase<EcuConfigurationManagerComponent>, IEcuCView
    {
        private IWindow viewWindow;
        private EcuCViewControl ecucViewControl;

        #region Properties

        internal EcuCViewViewModel EcuCViewViewModel => ecucViewControl?.EcuConfigViewModel as EcuCViewViewModel;

        #endregion

        internal void CreateEcuCView()
        {
            if (BarKeeperComponentAccess.BarKeeper == null)
            {
                // BarKeeper is not available. E.g. because WpfAddIn has not been loaded or the launcher does not use the WpfAddIn.
                return;
            }

            // CreatePanel may return null, in which case no control is created.
            viewWindow = BarKeeperComponentAccess.BarKeeper.CreatePanel(Resources.ViewName, Resources.ViewCaption, RibbonPageContext.EcuConfiguration);

            if (viewWindow != null)
            {
                ecucViewControl = new EcuCViewControl();

                viewWindow.WindowIcon = DomainModel.Properties.DomainImages.EcuConfiguration.Source;

                viewWindow.Content = ecucViewControl;

                viewWindow.HelpRequested += EcuCViewHelpRequested;

                // The panel's activation state is passed on to the control.
                viewWindow.Activate += (sender, e) => ecucViewControl.ActivateControl();
                viewWindow.Deactivate += (sender, e) => ecucViewControl.DeactivateControl();
            }
        }

        private void EcuCViewHelpRequested(object sender, EventArgs eventArgs)
        {
            // Help is only shown for requests raised by a window.
            if (sender is IWindow)
            {
                EcuConfigurationManagerComponent.ShowHelp();
            }
        }

        internal void OpenProject()
        {
            var treeViewModel = new EcuCViewViewModel(ProjectManagerComponentAccess.ProjectManager.ActiveProject.RootAUTOSAR.Value.GetProject());

            ecucViewControl.EcuConfigViewModel = treeViewModel;

            // Preselection runs before the PropertyChanged subscription, so restoring the stored
            // selection does not write it back or add a navigation history entry.
            PreselectSystemEcu();

            treeViewModel.PropertyChanged += EcuConfigViewModel_PropertyChanged;
        }

        private void PreselectSystemEcu()
        {
            var element = ProjectManagerComponentAccess.ProjectManager.ActiveProject.GetComboBoxSelectionElement(ComboBoxSelectionElementIdEnum.EcuConfigurationComboBoxSelectionElementId);

            if (element != null && element.Element != null)
            {
                // Selection items are rebuilt before the search, so the match uses the current
                // model.
                EcuCViewViewModel.RefreshSelectionItems();

                var selectionItem = EcuCViewViewModel.SelectionItems.Where(item => item.Entity == element.Element).FirstOrDefault();

                if (selectionItem == null)
                {
                    // The stored element can be the reference conditional written for an ECU
                    // instance item. It is matched against the children's
                    // FibexElementRefConditional, not against their Entity.
                    if (element.Element is DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore.IFibexElementRefConditional)
                    {
                        // try to find ecu instance in ecuc sub items
                        selectionItem = EcuCViewViewModel.SelectionItems.Where(item => item.Children != null).SelectMany(item => item.Children.OfType<EcuInstanceSelectionItem>(),
                            (item, sub) => new {item, sub}).Where(a => a.sub.FibexElementRefConditional == element.Element).Select(a => a.sub).FirstOrDefault();
                    }
                    else
                    {
                        // Try to find ECU configuration value in children
                        selectionItem = EcuCViewViewModel.SelectionItems.Where(item => item.Children != null).SelectMany(item => item.Children,
                            (item, sub) => new {item, sub}).Where(a => a.sub.Entity == element.Element).Select(a => a.sub).FirstOrDefault();
                    }
                }

                if (selectionItem != null)
                {
                    EcuCViewViewModel.SelectItem(selectionItem);
                }
            }
        }

        private void EcuConfigViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ecucViewControl.TypedViewModel.SelectedItem))
            {
                //update navigation history
                var selectedItem = ecucViewControl.TypedViewModel.SelectedItem as EcuInstanceSelectionItem;
                if (selectedItem != null)
                {
                    // The history entry gets its own clone rather than the live selection item
                    // held by the view model.
                    var navEcu = selectedItem.Clone() as EcuInstanceSelectionItem;
                    ProjectManagerComponentAccess.NavigationManager.AddToNavigationHistory(new ComboBoxNavigationElement(navEcu), nav => LocateForNavigation(nav as ComboBoxNavigationElement));
                }

                // A history entry was already added above, so every ECU instance selection reaches
                // navigation history. Only the write of the stored project selection is skipped
                // when it already matches.
                if (CompareSelectedEcu())
                {
                    return;  // the selected item stays the same, no transaction is necessary
                }

                using (UserTransactionManager.CreateTransaction(
                           @"SetSelectedEcu(EcuConfigurationView)", Resources.SetSelectedItemTransaction,
                           UserTransactionType.Interactive))
                {
                    var item = ecucViewControl.TypedViewModel.SelectedItem;
                    switch (item)
                    {
                        // An ECU instance item stores its FibexElementRefConditional, in the
                        // project that owns that reference. Any other item stores its Entity in
                        // the active project. A null item stores null, which clears the selection.
                        case EcuInstanceSelectionItem sub:
                        {
                            sub.FibexElementRefConditional.GetProject()
                               .SetComboBoxSelectionElement(sub.FibexElementRefConditional,
                                    ComboBoxSelectionElementIdEnum.EcuConfigurationComboBoxSelectionElementId);

                            break;
                        }

                        default:
                        {
                            ProjectManagerComponentAccess.ProjectManager.ActiveProject
                                .SetComboBoxSelectionElement(item?.Entity, ComboBoxSelectionElementIdEnum.EcuConfigurationComboBoxSelectionElementId);

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the stored project selection needs no update: either nothing is
        /// selected and nothing is stored, or the selected ECU instance's entity equals the
        /// FibexElementRef target of the stored element. Every other combination returns false,
        /// including no selection while an element is still stored.
        /// </summary>
        private bool CompareSelectedEcu()
        {
            using (UserTransactionManager.CreateTransaction(
                       @"CompareSelectedEcu(EcuConfigurationView)", Resources.CompareSelectedEcuTransaction,
                       UserTransactionType.NonInteractive))
            {
                var selectedItem = ecucViewControl.TypedViewModel.SelectedItem as EcuInstanceSelectionItem;
                var element = ProjectManagerComponentAccess.ProjectManager.ActiveProject.GetComboBoxSelectionElement(ComboBoxSelectionElementIdEnum.EcuConfigurationComboBoxSelectionElementId);

                // If selected Item is null, check combobox element. If ComboBoxSelectionElement is null, it stays the same and nothing is necessary.
                if ((selectedItem == null) && (element == null))
                {
                    return true;
                }

                if (selectedItem != null)
                {
                    if (element?.Element is DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore.IFibexElementRefConditional entity)
                    {
                        if (selectedItem.Entity == entity.FibexElementRef.Value)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        internal void CloseProject()
        {
            if (ecucViewControl.TypedViewModel != null)
            {
                // Unsubscribe before the view model is cleared, so the old instance no longer
                // calls this handler.
                ecucViewControl.TypedViewModel.PropertyChanged -= EcuConfigViewModel_PropertyChanged;
            }

            // Static event handlers are removed so the discarded view model stops receiving them
            // after the project closes.
            EcuCViewViewModel.UnregisterStaticEvents();

            ecucViewControl.EcuConfigViewModel = null;

            // The sorting cache is cleared together with the view model, so no sorting data
            // carries over to the next project.
            SortingCache.Clear();
        }

        /// <summary>
        /// Suspends view model updates for the duration of an import. Each call is expected to be
        /// paired with ImportEnded, which resumes them.
        /// </summary>
        internal void ImportStarted()
        {
            if (ecucViewControl.EcuConfigViewModel != null)
            {
                ecucViewControl.EcuConfigViewModel.SuspendUpdate();
            }
        }

        internal void ImportEnded()
        {
            if (ecucViewControl.EcuConfigViewModel != null)
            {
                ecucViewControl.EcuConfigViewModel.ResumeUpdate();
            }
        }

        internal void SelectEcuConfiguration(IEcuConfiguration ecuConfig)
        {
            if (ecucViewControl.TypedViewModel != null)
            {
                ecucViewControl.TypedViewModel.SelectEcuConfiguration(ecuConfig);

                viewWindow.BringToFront();
            }
        }

        #region Locate

        /// <summary>
        /// Locates the element of an EcuConfigView class (e.g.: IEcuInstanceReferenceValue, IEcuConfigurationValue) in the ecuConfigView tree. 
        /// If the treeNode for the element is not present e.g. because the element is not selected, it will be created for this task.
        /// If the property exactMatch is set to true, you have to give the complete AutosarPath
        /// of the element, which is then taken directly. If exactMatch is set to false, you can give a regular expression that will be compared with the AutosarPath
        /// of the elements. The first element that matches the given regular expression will be used.
        /// </summary>
        /// <param name="element">The element of an EcuConfigView class.</param>
        /// <param name="exactMatch">Flag to indicate wheter the given string has to match exactly with the path of the element.</param>
        public void Locate(object element, bool exactMatch = false)
        {
            // Check if the EcuC View pane is openend or needs to be opened
            viewWindow.BringToFront();

            ecucViewControl.Locate(element, exactMatch);
        }

        internal bool LocateForNavigation(EcuConfigNavigationElement nav)
        {
            // Locating stops if the entity is null or no longer alive, the item has no owner, or
            // no view model is loaded.
            if (nav?.SelectedEcu?.Entity == null || (nav.SelectedEcu.Entity.CheckIsAlive() == false) || nav.SelectedEcu.Owner == null || ecucViewControl?.TypedViewModel == null)
            {
                // Nav element is dead, cannot locate
                return false;
            }

            // Check if the EcuC View pane is openend or needs to be opened
            viewWindow.BringToFront();

            // While undo/redo is in progress, locating opens a NonInteractive transaction;
            // otherwise it opens an Interactive one, as a user-triggered locate would.
            var transactionType = UndoRedoManager.IsUndoRedoInProgress ? UserTransactionType.NonInteractive : UserTransactionType.Interactive;
            using (UserTransactionManager.CreateTransaction(@"LocateElement(EcuConfigurationView)", Resources.LocateElementTransaction, transactionType))
            {
                ecucViewControl.TypedViewModel.SelectItem(nav.SelectedEcu);

                // SelectItem may not change the selection, for example when the item is not among
                // the current selection items. In that case locating fails instead of searching
                // the wrong tree.
                if (ecucViewControl.TypedViewModel.SelectedItem?.Equals(nav.SelectedEcu) != true)
                {
                    return false;
                }

                var treeNode = ecucViewControl.TypedViewModel.LocateByNavigationElement(nav);

                if (treeNode == null)
                {
                    return false;
                }

                ecucViewControl.TypedViewModel.SelectElement(treeNode);
            }

            // Posting an empty action at Input priority makes the dispatcher first run pending
            // work of higher priority, such as layout and rendering. This lets the tree list
            // finish showing the selected node before it takes keyboard focus.
            Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new Action(() => { }));
            ecucViewControl.ecuConfigTreeList.TreeListControl.Focus();

            return true;
        }

        internal bool LocateForNavigation(ComboBoxNavigationElement nav)
        {
            if (nav?.SelectedEcu?.Entity == null || (nav.SelectedEcu.Entity.CheckIsAlive() == false) || ecucViewControl?.TypedViewModel == null)
            {
                // Nav element is dead, cannot locate
                return false;
            }

            // Check if the EcuC View pane is openend or needs to be opened
            viewWindow.BringToFront();

            ecucViewControl.TypedViewModel.SelectItem(nav.SelectedEcu);

            // This is a reference comparison, unlike the Equals check used for configuration
            // navigation elements.
            return (ecucViewControl.TypedViewModel.SelectedItem == nav.SelectedEcu);
        }

        public void LocateForMessageLink(object element)
        {
            using (UserTransactionManager.CreateTransaction(@"LocateElement(EcuConfigurationManager)", Resources.LocateElementTransaction, UserTransactionType.Interactive))
            {
                var ok = false;
                // An element can satisfy both checks. The second check selects the configuration
                // of the element's root.
                if (element is IEcuConfiguration ecu)
                {
                    SelectEcuConfiguration(ecu);
                    ok = true;
                }

                if (element is IARObject arObj)
                {
                    if (arObj.RootAutosar is IEcuConfiguration rootAtr)
                    {
                        SelectEcuConfiguration(rootAtr);
                        ok = true;
                    }
                }

                // Locating inside the tree only happens once an ECU configuration has been
                // selected. The tree is then searched with exactMatch set to false.
                if (ok)
                {
                    Locate(element, false);
                }
            }
        }

        #endregion

        #region Undo/Redo

        /// <summary>
        /// Selection items are rebuilt first, because undo/redo may have added or removed them. The
        /// stored selection is then restored; if nothing is stored, the selection is cleared.
        /// </summary>
        internal void RefreshForUndoRedo()
        {
            EcuCViewViewModel.RefreshSelectionItems();

            var comboBoxElement = ProjectManagerComponentAccess.ProjectManager.ActiveProject.GetComboBoxSelectionElement(ComboBoxSelectionElementIdEnum.EcuConfigurationComboBoxSelectionElementId);
            if (comboBoxElement != null)
            {
                PreselectSystemEcu();
            }
            else
            {
                EcuCViewViewModel.SelectItem(null);
            }

            SortingCache.Clear();

            // Elements are updated last, after the selection and the sorting cache have been
            // reset.
            EcuCViewViewModel.UpdateElements();
        }

        #endregion
    }

    /// <summary>
    /// Convert null value to Visibility.Visible and other values to Visibility.Collapsed (or Visibility.Hidden).
    /// Possible parameter values are "invert" to invert the return value or "hidden" so Visiblilty.Hidden is returned instead
    /// of Visibility.Collapsed, to avoid the TreeListControl to collapse completely when a child entry is set to "hidden" 
    /// instead of "Collapsed".
    /// </summary>
    public sealed class NullToVisibleConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// The parameter is matched case-insensitively by substring. For example, "Invert,Hidden"
        /// gives: null returns Hidden, non-null returns Visible. A parameter that is not a string
        /// is ignored.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var invert = false;
            var giveHiddenInstead = false;

            if (parameter != null)
            {
                if (parameter is string buffer)
                {
                    var param = buffer.ToLower();

                    invert = param.Contains("invert");
                    giveHiddenInstead = param.Contains("hidden");
                }
            }

            // Without "invert", null returns Visible; with "invert", non-null returns Visible.
            if (invert ? value != null : value == null)
            {
                return Visibility.Visible;
            }

            return giveHiddenInstead ? Visibility.Hidden : Visibility.Collapsed;
        }

        /// <summary>
        /// Visible converts back to false, and any other Visibility to true. A value that is not a
        /// Visibility also gives true.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is Visibility visibility)
            {
                return visibility != Visibility.Visible;
            }
            return true;
        }
    }
}

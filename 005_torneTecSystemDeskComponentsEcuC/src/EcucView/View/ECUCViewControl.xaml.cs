/*
 * Code-behind for the ECU configuration view: it holds the view model behind the tree list and the
 * manager grid, and passes focus, locate, selection and edit events between those controls and the
 * model. Setting the view model disposes the previous one after detaching it from the tree list,
 * then rebinds the tree list and grid and enables the grid only when a model is present.
 * Activation and deactivation wrap undo/redo navigation tracking around a private token object and
 * pass focus changes on to the model. Deactivation, and focus leaving a text box, also commit a
 * pending cell edit, or cancel it if the commit fails.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.View
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Input;
  using System.Windows.Threading;
  using DevExpress.Xpf.Editors;
  using DevExpress.Xpf.Grid;
  using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
  using torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Core.Enumerations;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.DomainModel.EntityFoundation;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
  using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
  using torneTec.SystemDesk.GuiFoundation.Controls.TreeViewPopupEdit;
  using DependencyProperty = System.Windows.DependencyProperty;
  using TreeListView = torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl.TreeListView;

  /// <summary>
  /// Interaction logic for ECUCViewControl.xaml
  /// </summary>
  public partial class EcuCViewControl : UserControl
    {
    private IViewModel ecuConfigViewModel;
    /// <summary>
    /// Holds the same object as ecuConfigViewModel when it is an EcuCViewViewModel, otherwise null;
    /// members that need the concrete type check this field.
    /// </summary>
    private EcuCViewViewModel typedViewModel;

    public IViewModel EcuConfigViewModel
    {
      get
      {
        return ecuConfigViewModel;
      }
      set
      {
        // Assigning the current model again does nothing, so a model in use is never disposed by
        // reassignment.
        if (this.ecuConfigViewModel != value)
        {
          // Reset an existing view model
          if (this.ecuConfigViewModel != null)
          {
            // The tree list is detached first so that it no longer refers to the model being
            // disposed.
            this.ecuConfigTreeList.ViewModel = null;
            this.ecuConfigViewModel.Dispose();
          }

          this.DataContext = value;
          this.ecuConfigViewModel = value;

          this.typedViewModel = value as EcuCViewViewModel;

          this.ecuConfigTreeList.ViewModel = value;
          this.ecuConfigTreeList.ContextMenu = null;


          this.managerGrid.DataContext = value;
          this.managerGrid.InvalidateVisual();
          // The grid stays disabled while no model is set.
          this.managerGrid.IsEnabled = this.ecuConfigViewModel != null;
        }
      }
    }

    internal EcuCViewViewModel TypedViewModel
    {
      get { return this.typedViewModel; }
    }

    // Determines that view model classes are connected to undo redo deactivated navigation. The view is
    // responsible for closing that connection after use.
    private readonly object navigationTrackingObject = new object();

    public EcuCViewControl()
    {
      // Handlers are attached after InitializeComponent, because the named tree list exists only
      // once the XAML has loaded.
      InitializeComponent();

      this.LostFocus += this.Control_LostFocus;
      this.ecuConfigTreeList.ShowingEditor += this.ExtendedTreeList1_ShowingEditor;
      this.ecuConfigTreeList.HiddenEditor += this.ExtendedTreeList1_HiddenEditor;
    }

    /// <summary>
    /// Locate specified element.
    /// </summary>
    /// <param name="element">The element to locate.</param>
    /// <param name="exactMatch">If false a node with the type of the element will be located.</param>
    internal void Locate(object element, bool exactMatch)
    {
      // Locate needs the concrete view model, because it first switches the selected ECU
      // configuration.
      if (this.ecuConfigViewModel == null || this.typedViewModel == null)
      {
        return;
      }

      // Locate the element (exact if possible)
      IARObject aRObject = element as IARObject;
      if (aRObject == null)
      {
        return;
      }

      // Only elements whose root is an ECU configuration can be located; any other element returns
      // without changing the selection.
      IEcuConfiguration ecuConfig = aRObject.RootAutosar as IEcuConfiguration;
      if (ecuConfig == null)
      {
        return;
      }

      // The element's own configuration is made the selected one before the tree is searched.
      this.typedViewModel.SelectEcuConfiguration(ecuConfig, false);

      ITreeNode locatedNode = this.ecuConfigViewModel.LocateElement(element, exactMatch);

      if (locatedNode != null)
      {
        // This Invoke is a workaround to solve a problem with focusing the control.
        // The LocateElement function invokes a query to the SystemDesk project and will cause the focus problem.
        // SystemDesk thinks that a second window became active but _NOT_ the previous. In that case the callen
        // focus manager will bring the previous window to front (again).
        Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(() => { }));

        // Selection and focus come after the empty Invoke, which returns only once the dispatcher
        // has handled queued work above background priority.
        this.ecuConfigViewModel.SelectElement(locatedNode);

        this.ecuConfigTreeList.TreeListControl.Focus();
        Keyboard.Focus(this.ecuConfigTreeList.TreeListControl);
      }
    }

    internal void ActivateControl()
    {
      // DeactivateControl passes the same private token, so the two calls pair up.
      ProjectManagerComponentAccess.NavigationManager.ActivateUndoRedoNavigationTracking(this.navigationTrackingObject);

      if (this.EcuConfigViewModel != null)
      {
        this.EcuConfigViewModel.GotFocus();
      }
    }

    internal void DeactivateControl()
    {
      ProjectManagerComponentAccess.NavigationManager.DeactivateUndoRedoNavigationTracking(this.navigationTrackingObject);

      if (this.EcuConfigViewModel != null)
      {
        this.EcuConfigViewModel.LostFocus();
      }

      // A pending cell edit is committed when the view is deactivated; if the commit fails, the
      // row edit is cancelled instead of being left open.
      if (this.ecuConfigTreeList.TreeListView.IsEditing)
      {
        if (!this.ecuConfigTreeList.TreeListView.CommitEditing())
        {
          this.ecuConfigTreeList.TreeListView.CancelRowEdit();
        }
      }
    }

    [SuppressMessage("Styles & Tactical", "PermitCSharpStyleExceptionDerivedExceptionNames:Indicate that exception derived types are permitted", Justification = "At this point we don't need to mention the name of nested exception")]
    private void UserControl_PreviewKeyDown(object sender, KeyEventArgs e)
    {

    }

    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "e", Justification = "Needed for event handler")]
    private void ComboEcus_SelectionChanged(object sender, object item)
    {
      // The ECU switch runs inside a modification transaction.
      using (UserTransactionManager.CreateTransaction("EcuSelectionChanged(EcuConfigurationManager)", Properties.Resources.EcuSelectionChangedTransaction, UserTransactionType.Modification, true))
      {
        // Choosing the item that is already selected is ignored, so the tree is not refreshed for
        // nothing.
        if (this.typedViewModel != null && this.typedViewModel.SelectedItem != item)
        {
          this.typedViewModel.SelectedItem = (BaseSelectionItem)item;

          // After the model switches items, the tree list's data is refreshed inside a
          // BeginEndDataUpdateMonitor scope.
          using (new BeginEndDataUpdateMonitor(this.ecuConfigTreeList.TreeListControl))
          {
            this.ecuConfigTreeList.TreeListControl.RefreshData();
          }
        }
      }
    }

    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "e", Justification = "Needed for event handler")]
    private void ComboEcus_PopupOpening(object sender, OpenPopupEventArgs e)
    {
      // The selectable configurations are reloaded each time the drop-down opens, inside a
      // transaction of type None.
      using (UserTransactionManager.CreateTransaction("RefreshEcuConfigurations(EcuConfigurationManager)", Properties.Resources.RefreshEcuConfigurationsTransaction, UserTransactionType.None, true))
      {
        this.TypedViewModel?.RefreshSelectionItems();
      }
    }

    private void ExtendedTreeList1_HiddenEditor(object sender, EventArgs e)
    {
    }

    private void ExtendedTreeList1_ShowingEditor(object sender, EventArgs e)
    {
    }

    private void Control_LostFocus(object sender, RoutedEventArgs e)
    {
      // LostFocus bubbles up from child elements; only focus leaving a TextBox during an edit
      // triggers the commit.
      if (e.OriginalSource is TextBox && this.ecuConfigTreeList.TreeListView.IsEditing)
      {
        if (!this.ecuConfigTreeList.TreeListView.CommitEditing())
        {
          this.ecuConfigTreeList.TreeListView.CancelRowEdit();
        }
      }
    }

    private void PopupEdit_OnValidateSelection(object sender, TreeViewPopupEdit.ValidateSelectionEventArgs e)
    {
      if (this.TypedViewModel != null)
      {
        // The popup selection is cancelled when the view model disallows the item; without a typed
        // view model, Cancel is left unchanged.
        e.Cancel = !this.TypedViewModel.IsSelectionAllowed(e.SelectedItem);
      }
    }
  }
}

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Input;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl.ViewModel;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl
{
	/// <summary>
	/// Interaction logic for LogicalExpressionControl.xaml
	/// </summary>
	public partial class LogicalExpressionControl
	{
        #region Fields

        /// <summary>
        /// The view model is created once per control and never replaced, so the constructor can
        /// bind to it and subscribe to it.
        /// </summary>
        private readonly LogicalExpressionControlViewModel logicalExpressionControlViewModel = new LogicalExpressionControlViewModel();

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="LogicalExpressionControl"/> class.
        /// </summary>
        public LogicalExpressionControl()
        {
            InitializeComponent();

            // All bindings in the XAML resolve against this view model.
            DataContext = ViewModel;

            // Shortcuts can only be wired once the manager view model exists, so the control
            // watches for it.
            ViewModel.PropertyChanged += ViewModelPropertyChanged;
            Loaded += OnLoaded;
        }
        #endregion

        #region Properties

        /// <summary>
        ///   Gets or sets the header of the expression manager.
        /// </summary>
        /// <value>
        ///   The expression manager header.
        /// </value>
        public string ExpressionManagerHeader
        {
            get
            {
                return ViewModel.ExpressionManagerHeader;
            }
            set
            {
                ViewModel.ExpressionManagerHeader = value;
            }
        }

        /// <summary>
        ///   Gets or sets the expression title.
        /// </summary>
        /// <value>
        ///   The expression title.
        /// </value>
        public string ExpressionTitle
        {
            get
            {
                return ViewModel.ExpressionTitle;
            }
            set
            {
                ViewModel.ExpressionTitle = value;
            }
        }

        /// <summary>
        ///   Gets or sets the header of the logical condition details.
        /// </summary>
        /// <value>
        ///   The logical condition details header.
        /// </value>
        public string LogicalConditionDetailsHeader
        {
            get
            {
                return ViewModel.LogicalConditionDetailsHeader;
            }
            set
            {
                ViewModel.LogicalConditionDetailsHeader = value;
            }
        }

        /// <summary>
        ///   Gets or sets the display name of the logical condition.
        /// </summary>
        /// <value>
        ///   The display name of the logical condition.
        /// </value>
        public string LogicalConditionDisplayName
        {
            get
            {
                return ViewModel.LogicalConditionDisplayName;
            }
            set
            {
                ViewModel.LogicalConditionDisplayName = value;
            }
        }

        /// <summary>
        ///   Gets or sets the header of the logical conditions.
        /// </summary>
        /// <value>
        ///   The logical condition header.
        /// </value>
        public string LogicalConditionHeader
        {
            get
            {
                return ViewModel.LogicalConditionHeader;
            }
            set
            {
                ViewModel.LogicalConditionHeader = value;
            }
        }

        /// <summary>
        ///   Gets or sets the title of the logical condition types.
        /// </summary>
        /// <value>
        ///   The logical condition types title.
        /// </value>
        public string LogicalConditionTypesTitle
        {
            get
            {
                return ViewModel.LogicalConditionTypesTitle;
            }
            set
            {
                ViewModel.LogicalConditionTypesTitle = value;
            }
        }

        /// <summary>
        ///   Gets or sets the display name of the logical expression.
        /// </summary>
        /// <value>
        ///   The display name of the logical expression.
        /// </value>
        public string LogicalExpressionDisplayName
        {
            get
            {
                return ViewModel.LogicalExpressionDisplayName;
            }
            set
            {
                ViewModel.LogicalExpressionDisplayName = value;
            }
        }

        /// <summary>
        ///   Gets or sets the logical expression manager.
        /// </summary>
        /// <value>
        ///   The logical expression manager.
        /// </value>
        public ILogicalExpressionManager LogicalExpressionManager
        {
            get
            {
                return ViewModel.LogicalExpressionManager;
            }
            set
            {
                ViewModel.LogicalExpressionManager = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the manager expander.
        /// </summary>
        /// <value>
        /// The state of the manager expander.
        /// </value>
        public LogicalExpressionExpanderState ManagerExpanderState
        {
            get 
            {
                // Hidden wins over IsExpanded: any visibility other than Visible reports
                // Invisible.
                LogicalExpressionExpanderState result =  LogicalExpressionExpanderState.Invisible;

                if (ViewModel.Visibility == Visibility.Visible)
                {
                    if (ViewModel.IsExpanded)
                    {
                        result = LogicalExpressionExpanderState.Expanded;
                    }
                    else
                    {
                        result = LogicalExpressionExpanderState.Collapsed;
                    }
                }
                return result; 
            }
            set
            {
                switch (value)
                {
                    // Invisible collapses the control and also clears IsExpanded, so a later
                    // Visible state does not reopen it by itself.
                    case LogicalExpressionExpanderState.Invisible:
                        ViewModel.Visibility = Visibility.Collapsed;
                        ViewModel.IsExpanded = false;
                        break;
                    case LogicalExpressionExpanderState.Expanded:
                        ViewModel.IsExpanded = true;
                        ViewModel.Visibility = Visibility.Visible;
                        break;
                    case LogicalExpressionExpanderState.Collapsed:
                        ViewModel.IsExpanded = false;
                        ViewModel.Visibility = Visibility.Visible;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets the view model of the control.
        /// </summary>
        /// <value>
        /// The view model.
        /// </value>
        internal LogicalExpressionControlViewModel ViewModel
        {
            get
            {
                return logicalExpressionControlViewModel;
            }
        }
        #endregion

        #region Event Handling

        private void CurrentLogicalExpressionOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Moving focus to the tree keeps the keyboard shortcuts live after the selection
            // changes.
            if (propertyChangedEventArgs.PropertyName == "SelectedCondition")
            {
                treeViewExpression.Focus();
            }
        }

        #endregion

        #region Private Event Handling

        private void listViewLogicalConditionTypes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicking a condition type adds it just like the add button; nothing happens
            // before a manager view model is set.
            if (ViewModel.LogicalExpressionManagerViewModel != null)
            {
                ViewModel.LogicalExpressionManagerViewModel.AddConditionCommand.Execute(null);
            }
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // Focus starts on the type list so a keyboard user can pick a type right away.
            listViewLogicalConditionTypes.Focus();
        }

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "LogicalExpressionManagerViewModel")
            {
                // The shortcuts go onto the group box, so its bindings are counted: only the first
                // manager change adds them and the subscription.
                if (expanderLogicalConditions.InputBindings.Count == 0)
                {
                    // Ctrl+N adds, Delete removes, Ctrl+D moves down and Ctrl+U moves up; they are
                    // bound to the commands of the current expression at this moment and do not
                    // follow a later replacement of it.
                    expanderLogicalConditions.InputBindings.Add(new InputBinding(ViewModel.LogicalExpressionManagerViewModel.AddConditionCommand,
                                                                                 new KeyGesture(Key.N, ModifierKeys.Control)));
                    expanderLogicalConditions.InputBindings.Add(new InputBinding(ViewModel.LogicalExpressionManagerViewModel.CurrentLogicalExpression.DeleteConditionCommand,
                                                                                 new KeyGesture(Key.Delete)));
                    expanderLogicalConditions.InputBindings.Add(new InputBinding(ViewModel.LogicalExpressionManagerViewModel.CurrentLogicalExpression.MoveDownConditionCommand,
                                                                                 new KeyGesture(Key.D, ModifierKeys.Control)));
                    expanderLogicalConditions.InputBindings.Add(new InputBinding(ViewModel.LogicalExpressionManagerViewModel.CurrentLogicalExpression.MoveUpConditionCommand,
                                                                                 new KeyGesture(Key.U, ModifierKeys.Control)));
                    // Subscribed so that a new selected condition pulls focus to the tree.
                    ViewModel.LogicalExpressionManagerViewModel.CurrentLogicalExpression.PropertyChanged += CurrentLogicalExpressionOnPropertyChanged;
                }
            }
        }

        #endregion
    }
}

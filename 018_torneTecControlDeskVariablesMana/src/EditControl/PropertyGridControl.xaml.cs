using System.Diagnostics.CodeAnalysis;
using System.Windows;
using torneTec.Common.Types.Utilities;
using torneTec.Common.HelpAccess;
using torneTec.Visualization.PropertyGrid;

namespace torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.EditControl
{
	/// <summary>
	/// Interaction logic for PropertyGridControl.xaml
	/// </summary>
	public partial class PropertyGridControl
	{
        /// <summary>
        /// The selected object dependency property
        /// </summary>
        public static readonly DependencyProperty SelectedObjectProperty =
            DependencyProperty.Register("SelectedObject", typeof (object), typeof (PropertyGridControl),
                                        new PropertyMetadata(null, OnSelectedObjectChanged));

        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyGridControl"/> class.
        /// </summary>
        public PropertyGridControl()
        {
            InitializeComponent();

            // Guards against a missing grid after InitializeComponent so the setup below cannot
            // throw.
            if (propertyGrid == null)
            {
                return;
            }

            // Show or hide the table header.
            propertyGrid.HeaderVisible = false;

            // Handle the requests to the help communication.
            propertyGrid.HelpRequest += PropertyGrid_HelpRequest;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the selected object.
        /// </summary>
        /// <value>
        /// The selected object.
        /// </value>
        public object SelectedObject
        {
            get
            {
                return GetValue(SelectedObjectProperty);
            }
            set
            {
                SetValue(SelectedObjectProperty, value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Pushes the new object into the hosted grid and redraws it; a null value clears the grid.
        /// </summary>
        private static void OnSelectedObjectChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            var expanderPropertyEditor = source as PropertyGridControl;
            if (expanderPropertyEditor != null)
            {
                expanderPropertyEditor.propertyGrid.SelectedObject = e.NewValue;
                expanderPropertyEditor.propertyGrid.Refresh();
            }
        }

        /// <summary>
        /// Handles the HelpRequest event of the propertyGrid control.
        /// Displays the user help for the selected execute button in the <see cref="PropertyGridControl"/>.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="HelpRequestEventArgs"/> instance containing the event data.</param>
        private static void PropertyGrid_HelpRequest(object sender, HelpRequestEventArgs e)
        {
            // A help ID of zero means the item has none of its own, so the fixed general topic ID
            // is used instead.
            if (e.HelpID == 0)
            {
                e.HelpID = 5079;
            }

            // Throws if no help manager service is registered, since the result is used without a
            // check.
            IHelpManager helpManager = ServiceAccess.GetService<IHelpManager>();
            helpManager.DisplayHelp(string.Empty, e.HelpID, HelpCommands.UseIndex, 0);
        }
        #endregion
    }
}

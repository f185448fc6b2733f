/*
 * Shows the common fields of one ExecutionTime and rebinds its text boxes according to that
 * object's runtime subtype. Setting DataObjects stores the list and passes it to the
 * GeneralInformation header. BindToDataSources then takes the first element, and BindToControls
 * builds a fresh CommonBindingSource over it. Worst-case times show a maximum and a minimum, rough
 * estimates show one estimation text, and measured or simulated times show test pattern, maximum,
 * minimum and average. The same labels and text boxes serve every subtype, so each branch resets
 * the texts, widths and visibility it relies on.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Usercontrol to show classificaion and the name-properties
  /// for a run-time information
  /// </summary>
  public partial class ExecutionTimeGeneralControl : UserControl, IPropertyUserControl
  {
    #region Fields

    private List<object> objectList = null;

    private EventHandler dataChanged = null;

    private object containerObject = null;

    /// <summary>
    /// Run-time information
    /// </summary>
    private ExecutionTime executionTime = null;
    private CommonBindingSource generalBindingSource;
    private GeneralInformation executionTimeGeneralInformation;
    private Label averageLabel;
    private Label minLabel;
    private Label maxLabel;
    private TextBox averageTextBox;
    private TextBox minTextBox;
    private TextBox maxTextBox;
    private TextBox testPatternTextBox;
    private Label testPatternLabel;


    #endregion

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public ExecutionTimeGeneralControl()
    {
      InitializeComponent();
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets / sets the data objects
    /// </summary>
    public IList DataObjects
    {
      get
      {
        return this.objectList;
      }
      set
      {
        if (value != null)
        {
          // The as-cast stores null for any IList that is not a List<object>; the header then gets
          // null and BindToDataSources returns at once, so nothing is bound. A null value is
          // ignored and keeps the earlier list.
          this.objectList = value as List<object>;
          this.executionTimeGeneralInformation.DataObjects = this.objectList;
          BindToDataSources();
        }
      }
    }

    /// <summary>
    /// sets the datachanged event handler
    /// </summary>
    public EventHandler DataChanged
    {
      get
      {
        return this.dataChanged;
      }
      set
      {
        // store in
        this.dataChanged = value;
      }
    }

    /// <summary>
    /// sets the container object
    /// </summary>
    public object ContainerObject
    {
      set
      {
        // store in
        this.containerObject = value;
      }
    }

    /// <summary>
    /// Gets if the dialogs values are valid
    /// </summary>
    public bool IsValid
    {
      get
      {
        // Needs an ExecutionTime bound through DataObjects first; a null or empty Error string
        // counts as valid.
        return string.IsNullOrEmpty(this.executionTime.Error);
      }
    }

    /// <summary>
    /// Returns 'true' if multiedit is supported
    /// </summary>
    public bool SupportsMultiEdit
    {
      get
      {
        return false;
      }
    }

    #endregion

    #region Private methods
    private void BindToDataSources()
    {
      if (null == this.objectList)
      {
        return;
      }
      
      // Only the first element is edited. An empty list throws here, and a first element that is
      // not an ExecutionTime leaves the field null, so BindToControls does nothing.
      this.executionTime = this.objectList[0] as ExecutionTime;

      this.BindToControls();
    }

    private void BindToControls()
    {
      if (null == this.executionTime)
      {
        return;
      }

      this.generalBindingSource = new CommonBindingSource();
      this.generalBindingSource.BeginInit();
      this.generalBindingSource.DataSource = this.executionTime;
      this.generalBindingSource.EndInit();
      // Old bindings must be removed before new ones are added, since binding Text twice on one
      // control throws an ArgumentException when the control is rebound.
      this.testPatternTextBox.DataBindings.Clear();
      this.maxTextBox.DataBindings.Clear();
      this.minTextBox.DataBindings.Clear();
      this.averageTextBox.DataBindings.Clear();

      // If the object matches none of the subtypes below, only this header is bound, and the text
      // boxes keep the visibility and labels from the previous call.
      this.executionTimeGeneralInformation.BindingControls(this.generalBindingSource);

      // Bind controls for WCET
      if (this.executionTime is WorstCaseExecutionTime)
      {
        // After everything is hidden, only the max row is shown again. The top row is relabelled
        // Maximum and the max row Minimum, so the maximum sits above the minimum.
        ControlsVisibility(false);
        this.maxLabel.Visible = true;
        this.maxTextBox.Visible = true;
        this.testPatternLabel.Text = "Maximum:";
        this.testPatternTextBox.Size = this.maxTextBox.Size;
        this.maxLabel.Text = "Minimum:";
        this.testPatternTextBox.DataBindings.Add("Text", this.generalBindingSource,
                                                   "MaximumExecutionTimeGui", false,
                                                   DataSourceUpdateMode.OnPropertyChanged);
        this.maxTextBox.DataBindings.Add("Text", this.generalBindingSource,
                                                   "MinimumExecutionTimeGui", false,
                                                   DataSourceUpdateMode.OnPropertyChanged);
      }

      // Bind controls for RFEoET
      if (this.executionTime is RoughEstimateOfExecutionTime)
      {
        // Only the test pattern row stays visible; at the designer width of 82 it becomes 246
        // pixels wide.
        ControlsVisibility(false);
        this.testPatternTextBox.Width = 3 * this.maxTextBox.Width;
        this.testPatternLabel.Text = "Estimation:";
        this.testPatternTextBox.DataBindings.Add("Text", this.generalBindingSource,
                                                   "EstimationDescriptionGui", false,
                                                   DataSourceUpdateMode.OnPropertyChanged);
      }

      // Bind controls for MET or YET
      if ((this.executionTime is MeasuredExecutionTime) || (this.executionTime is SimulatedExecutionTime))
      {
        // Label texts are reset because an earlier worst-case binding on this control may have
        // renamed them; the test pattern box becomes twice the max box width, 164 at designer
        // size.
        ControlsVisibility(true);
        this.testPatternLabel.Text = "Test pattern:";
        this.testPatternTextBox.Width = 2 * this.maxTextBox.Width;
        this.maxLabel.Text = "Maximum:";
        this.testPatternTextBox.DataBindings.Add("Text", this.generalBindingSource,
                                                   "TestPatternGui", false,
                                                   DataSourceUpdateMode.OnPropertyChanged);
        this.maxTextBox.DataBindings.Add("Text", this.generalBindingSource,
                                                   "MaximumExecutionTimeGui", false,
                                                   DataSourceUpdateMode.OnPropertyChanged);
        this.minTextBox.DataBindings.Add("Text", this.generalBindingSource,
                                                   "MinimumExecutionTimeGui", false,
                                                   DataSourceUpdateMode.OnPropertyChanged);
        this.averageTextBox.DataBindings.Add("Text", this.generalBindingSource,
                                                   "AverageExecutionTimeGui", false,
                                                   DataSourceUpdateMode.OnPropertyChanged);
      }      
    }

    /// <summary>
    /// Covers only the maximum, minimum and average rows; the test pattern row is always left
    /// visible.
    /// </summary>
    private void ControlsVisibility(bool isVisible)
    {
      this.maxLabel.Visible = isVisible;
      this.minLabel.Visible = isVisible;
      this.averageLabel.Visible = isVisible;
      this.maxTextBox.Visible = isVisible;
      this.minTextBox.Visible = isVisible;
      this.averageTextBox.Visible = isVisible;
    }
    #endregion
  }
}

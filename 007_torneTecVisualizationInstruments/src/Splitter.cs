using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using torneTec.Common.Automation.Enums;
using torneTec.Visualization.ComponentOne_Wrapper;

namespace torneTec.Visualization.Instruments.TableEditor
{
  /// <summary>
  /// Represents a splitter with two <see cref="IPanel"/> instances.
  /// </summary>
  [Serializable]
  public class Splitter : INotifyPropertyChanged, ISerializable, IDisposable
  {
    /// <summary>
    /// This value specifies the tolerance when the position is compared to a new value.
    /// </summary>
    private const double PositionCompareTolerance = 0.001;

    /// <summary>
    /// The page.
    /// </summary>
    private readonly Page page;

    /// <summary>
    /// The orientation.
    /// </summary>
    private OrientationConstants orientation;

    /// <summary>
    /// The panel 1.
    /// </summary>
    private IPanel panel1;

    /// <summary>
    /// The panel 2.
    /// </summary>
    private IPanel panel2;

    /// <summary>
    /// The position.
    /// </summary>
    private double position;

    /// <summary>
    /// Initializes a new instance of the <see cref="Splitter"/> class with the
    /// given parameters.
    /// </summary>
    /// <param name="orientation">THe orientation.</param>
    /// <param name="position">The position.</param>
    /// <param name="page">The page.</param>
    internal Splitter(OrientationConstants orientation, double position, Page page)
    {
      this.orientation = orientation;
      this.position = position;
      this.page = page;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Splitter"/> class from the
    /// Deserialization data.
    /// </summary>
    /// <param name="info">The object data.</param>
    /// <param name="context">The context.</param>
    protected Splitter(
      SerializationInfo info,
      StreamingContext context)
    {
      // Reads keys written by GetObjectData; the version entry is written but never read back
      // here.
      this.orientation = info.GetValue<OrientationConstants>("Orientation");
      this.position = info.GetDouble("Position");
      this.page = info.GetValue<Page>("Page");
    }

    /// <summary>
    /// Occurs when the value of a property is changed.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Gets the Orientation of the Splitter.
    /// </summary>
    /// <value>
    /// <see cref="OrientationConstants"/>
    /// </value>
    public OrientationConstants Orientation
    {
      get => this.orientation;
      set
      {
        // The setter changes state, updates panels, notifies and marks the page only on a real
        // change.
        if (this.orientation != value)
        {
          this.orientation = value;
          this.UpdateOrientation();
          this.OnPropertyChanged();
          this.SetModified();
        }
      }
    }

    /// <summary>
    /// Gets the current splitter position in percent of the whole size.
    /// </summary>
    public double Position
    {
      get => this.position;
      set
      {
        // Changes within 0.001 are ignored, so small float drift from the panels does not loop
        // back as a change.
        if (Math.Abs(this.position - value) > PositionCompareTolerance)
        {
          this.position = value;
          this.UpdatePosition();
          this.OnPropertyChanged();
          this.SetModified();
        }
      }
    }

    /// <summary>
    /// Performs application-defined tasks associated with freeing, releasing,
    /// or resetting unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      // Disposing only unhooks the panel events and drops the panel references.
      this.Deactivate();
    }

    /// <summary>
    /// Provides a method to get serialization data.
    /// </summary>
    /// <param name="info">Serialization Info.</param>
    /// <param name="context">Streaming Context.</param>
    public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue("Splitter_Version", 1);
      info.AddValue("Orientation", this.orientation);
      info.AddValue("Position", this.position);
      info.AddValue("Page", this.page);
    }

    /// <summary>
    /// Activate the Splitter.
    /// </summary>
    /// <param name="panelInstance1">The panel instance 1.</param>
    /// <param name="panelInstance2">The panel instance 2.</param>
    internal void Activate(IPanel panelInstance1, IPanel panelInstance2)
    {
      // Activate is a one-time bind; once panels are attached, later calls are ignored until
      // Deactivate.
      if (this.panel1 == null && this.panel2 == null)
      {
        this.panel1 = panelInstance1;
        this.panel2 = panelInstance2;

        this.UpdateOrientation();

        // Position is a percentage, so the two ratios always sum to 100, e.g. 34 gives 34 and 66.
        this.panel1.SizeRatio = this.position;
        this.panel2.SizeRatio = 100 - this.position;

        // Handlers are attached after the ratios are set, so the initial sizing does not echo back
        // into position.
        this.panel1.SizeChanged += this.Panel1_SizeChanged;
        this.panel2.SizeChanged += this.Panel2_SizeChanged;
      }
    }

    /// <summary>
    /// Deactivate the Splitter.
    /// </summary>
    internal void Deactivate()
    {
      if (this.panel1 != null && this.panel2 != null)
      {
        this.panel1.SizeChanged -= this.Panel1_SizeChanged;
        this.panel2.SizeChanged -= this.Panel2_SizeChanged;

        this.panel1 = null;
        this.panel2 = null;
      }
    }

    /// <summary>
    /// Draws the 2D view for printing.
    /// </summary>
    /// <param name="inactiveOrientation">The inactive orientation.</param>
    /// <param name="inactivePosition">The inactive position.</param>
    internal void DrawInactive(OrientationConstants inactiveOrientation, double inactivePosition)
    {
      // Handlers are detached and not reattached, so user resizes during printing leave the stored
      // position unchanged; Activate will not rebind while the panels are set.
      if (this.panel1 != null && this.panel2 != null)
      {
        this.panel1.SizeChanged -= this.Panel1_SizeChanged;
        this.panel2.SizeChanged -= this.Panel2_SizeChanged;

        // The mapping here is the reverse of UpdateOrientation: Horizontal gives Left/Right here
        // but Top/Bottom there.
        if (inactiveOrientation == OrientationConstants.Horizontal)
        {
          this.panel1.Position = PositionConstants.Left;
          this.panel2.Position = PositionConstants.Right;
        }
        else if (inactiveOrientation == OrientationConstants.Vertical)
        {
          this.panel1.Position = PositionConstants.Top;
          this.panel2.Position = PositionConstants.Bottom;
        }

        this.panel1.SizeRatio = inactivePosition;
        this.panel2.SizeRatio = 100 - inactivePosition;
      }
    }

    /// <summary>
    /// Updates the position.
    /// </summary>
    internal void UpdatePosition()
    {
      if (this.panel1 != null)
      {
        // Handlers are detached while the ratios are set, so one panel's size change does not
        // overwrite the position from the other.
        this.panel1.SizeChanged -= this.Panel1_SizeChanged;
      }

      if (this.panel2 != null)
      {
        this.panel2.SizeChanged -= this.Panel2_SizeChanged;
      }

      if (this.panel1 != null)
      {
        this.panel1.SizeRatio = this.position;
      }

      if (this.panel2 != null)
      {
        this.panel2.SizeRatio = 100 - this.position;
      }

      if (this.panel1 != null)
      {
        this.panel1.SizeChanged += this.Panel1_SizeChanged;
      }

      if (this.panel2 != null)
      {
        this.panel2.SizeChanged += this.Panel2_SizeChanged;
      }
    }

    /// <summary>
    /// Notifies a Property Changed.
    /// </summary>
    /// <param name="propertyName">
    /// Determines the Name of the Property that changed.
    ///  </param>
    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Handles the Size Changed event of the panel 1.
    /// </summary>
    /// <param name="sender">Event Sender.</param>
    /// <param name="eventArgs">Event Args.</param>
    private void Panel1_SizeChanged(object sender, EventArgs eventArgs)
    {
      if (this.panel1 != null)
      {
        // Panel 1 drives the position; panel 2 gets the rest, e.g. 40 gives 60.
        this.position = this.panel1.SizeRatio;
      }

      if (this.panel2 != null)
      {
        this.panel2.SizeRatio = 100 - this.position;
      }

      // This path writes the field directly and raises no PropertyChanged, only marks the page
      // modified.
      this.SetModified();
    }

    /// <summary>
    /// Handles the Size Changed event of the panel 2.
    /// </summary>
    /// <param name="sender">The Event Sender.</param>
    /// <param name="eventArgs">Event Args.</param>
    private void Panel2_SizeChanged(object sender, EventArgs eventArgs)
    {
      if (this.panel2 != null)
      {
        // Position is derived from panel 2 as its complement, e.g. 70 gives 30.
        this.position = 100 - this.panel2.SizeRatio;
      }

      if (this.panel1 != null)
      {
        this.panel1.SizeRatio = this.position;
      }

      this.SetModified();
    }

    /// <summary>
    /// Sets the modified.
    /// </summary>
    private void SetModified()
    {
      this.page?.SetModified();
    }

    /// <summary>
    /// Updates orientation.
    /// </summary>
    private void UpdateOrientation()
    {
      if (this.panel1 != null && this.panel2 != null)
      {
        // Vertical places the panels side by side (Left/Right), Horizontal stacks them
        // (Top/Bottom).
        if (this.orientation == OrientationConstants.Vertical)
        {
          this.panel1.Position = PositionConstants.Left;
          this.panel2.Position = PositionConstants.Right;
        }
        else if (this.orientation == OrientationConstants.Horizontal)
        {
          this.panel1.Position = PositionConstants.Top;
          this.panel2.Position = PositionConstants.Bottom;
        }
      }
    }
  }
}

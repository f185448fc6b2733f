using System;
using System.Runtime.Serialization;

using torneTec.Common.Configuration;

namespace torneTec.Visualization.Instruments.TableEditor
{
  /// <summary>
  /// Configurable user default settings.
  /// </summary>
  [Serializable]
  internal class UserDefaults : ISerializable
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="UserDefaults"/> class.
    /// </summary>
    internal UserDefaults()
    {
      // Without a settings service, the property initializers below stay in effect, and they match
      // the read defaults.
      var readSettings = ServiceProvider.Instance.GetService<IReadSettings>();
      if (readSettings != null)
      {
        // Values are stored as integers; any nonzero value means true.
        var alertAxisMonotony = readSettings.ReadInt32(
          "Options\\Instruments\\TableEditor",
          "AlertAxisMonotonyViolation",
          1);
        this.AlertAxisMonotonyViolation = alertAxisMonotony != 0;

        var autoColumnSize = readSettings.ReadInt32(
          "Options\\Instruments\\TableEditor",
          "AutoEnlargeColumnWidth",
          1);
        this.AutoColumnSize = autoColumnSize != 0;

        var horizontal3DView = readSettings.ReadInt32(
          "Options\\Instruments\\TableEditor",
          "Horizontal3DView",
          0);
        this.Horizontal3DView = horizontal3DView != 0;

        var horizontalGridView = readSettings.ReadInt32(
          "Options\\Instruments\\TableEditor",
          "HorizontalNumericalView",
          1);
        this.HorizontalGridView = horizontalGridView != 0;

        // Sizes are read as plain integers with no range check.
        this.Size3DViewRelative = readSettings.ReadInt32(
          "Options\\Instruments\\TableEditor",
          "Size3DViewRelative",
          34);
        // The stored key name is NumericalView, while the property name says GridView.
        this.SizeGridViewRelative = readSettings.ReadInt32(
          "Options\\Instruments\\TableEditor",
          "SizeNumericalViewRelative",
          37);

        var visible2d = readSettings.ReadInt32(
          "Options\\Instruments\\TableEditor",
          "Visible2DView",
          1);
        this.Visible2DView = visible2d != 0;

        var visible3D = readSettings.ReadInt32(
          "Options\\Instruments\\TableEditor",
          "Visible3DView",
          1);
        this.Visible3DView = visible3D != 0;

        var visibleGridView = readSettings.ReadInt32(
          "Options\\Instruments\\TableEditor",
          "VisibleNumericalView",
          1);
        this.VisibleGridView = visibleGridView != 0;

        var xAxisHorizontal = readSettings.ReadInt32(
          "Options\\Instruments\\TableEditor",
          "XAxisIsHorizontal",
          0);
        this.XaxisHorizontal = xAxisHorizontal != 0;
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="UserDefaults"/> class from
    /// the Deserialization data.
    /// </summary>
    /// <param name="info">The object data.</param>
    /// <param name="context">The context.</param>
    protected UserDefaults(
      SerializationInfo info,
      StreamingContext context)
    {
      // All keys written by GetObjectData must be present; a missing key makes these getters
      // throw.
      this.AlertAxisMonotonyViolation = info.GetBoolean("AlertAxisMonotonyViolation");
      this.AutoColumnSize = info.GetBoolean("AutoColumnSize");
      this.Horizontal3DView = info.GetBoolean("Horizontal3DView");
      this.HorizontalGridView = info.GetBoolean("HorizontalGridView");
      this.Size3DViewRelative = info.GetInt32("Size3DViewRelative");
      this.SizeGridViewRelative = info.GetInt32("SizeGridViewRelative");
      this.Visible2DView = info.GetBoolean("Visible2DView");
      this.Visible3DView = info.GetBoolean("Visible3DView");
      this.VisibleGridView = info.GetBoolean("VisibleGridView");
      this.XaxisHorizontal = info.GetBoolean("XaxisHorizontal");
    }

    /// <summary>
    /// Gets or sets a value indicating whether the alert if the axis monotony is violated.
    /// </summary>
    internal bool AlertAxisMonotonyViolation { get; set; } = true;

    /// <summary>
    /// Gets or sets a value indicating whether to set the automatically column size.
    /// </summary>
    internal bool AutoColumnSize { get; set; } = true;

    /// <summary>
    /// Gets or sets a value indicating whether to draw the 3D View horizontal.
    /// </summary>
    internal bool Horizontal3DView { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether to display the grid view horizontal.
    /// </summary>
    internal bool HorizontalGridView { get; set; } = true;

    /// <summary>
    /// Gets or sets the size of the 3D view.
    /// </summary>
    internal int Size3DViewRelative { get; set; } = 34;

    /// <summary>
    /// Gets or sets the size of the grid view.
    /// </summary>
    internal int SizeGridViewRelative { get; set; } = 37;

    /// <summary>
    /// Gets or sets a value indicating whether to display the 2D view.
    /// </summary>
    internal bool Visible2DView { get; set; } = true;

    /// <summary>
    /// Gets or sets a value indicating whether to display the 3D view.
    /// </summary>
    internal bool Visible3DView { get; set; } = true;

    /// <summary>
    /// Gets or sets a value indicating whether to display the grid view.
    /// </summary>
    internal bool VisibleGridView { get; set; } = true;

    /// <summary>
    /// Gets or sets a value indicating whether X axis is horizontal.
    /// </summary>
    internal bool XaxisHorizontal { get; set; }

    /// <summary>
    /// Provides a method to get serialization data.
    /// </summary>
    /// <param name="info">Serialization Info.</param>
    /// <param name="context">Streaming Context.</param>
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // The version entry is written but not read by the deserialization constructor.
      info.AddValue("UserDefaults_Version", 1);
      info.AddValue("AlertAxisMonotonyViolation", this.AlertAxisMonotonyViolation);
      info.AddValue("AutoColumnSize", this.AutoColumnSize);
      info.AddValue("Horizontal3DView", this.Horizontal3DView);
      info.AddValue("HorizontalGridView", this.HorizontalGridView);
      info.AddValue("Size3DViewRelative", this.Size3DViewRelative);
      info.AddValue("SizeGridViewRelative", this.SizeGridViewRelative);
      info.AddValue("Visible2DView", this.Visible2DView);
      info.AddValue("Visible3DView", this.Visible3DView);
      info.AddValue("VisibleGridView", this.VisibleGridView);
      info.AddValue("XaxisHorizontal", this.XaxisHorizontal);
    }
  }
}

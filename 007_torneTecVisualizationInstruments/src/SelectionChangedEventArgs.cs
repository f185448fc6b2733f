using System;

namespace torneTec.Visualization.Instruments.TableEditor
{
  /// <summary>
  /// Class for passing additional data of the event
  /// <see cref="AxisSelection.SelectedIndexChanged"/>.
  /// </summary>
  public class SelectionChangedEventArgs : EventArgs
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SelectionChangedEventArgs"/> class.
    /// </summary>
    /// <param name="oldSelection">The old selection.</param>
    /// <param name="newSelection">The new selection.</param>
    public SelectionChangedEventArgs(int oldSelection, int newSelection)
    {
      // The values are indices; in single mode, only real changes create these args.
      this.OldSelection = oldSelection;
      this.NewSelection = newSelection;
    }

    /// <summary>
    /// Gets the new index.
    /// </summary>
    public int NewSelection { get; }

    /// <summary>
    /// Gets the old index.
    /// </summary>
    public int OldSelection { get; }
  }
}

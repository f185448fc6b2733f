using torneTec.Visualization.PropertyGrid;
using System;
using System.ComponentModel;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///     Defines a collection of properties related to the z-axes of a table editor.
    /// </summary>
    public class ZAxesPropertyGrid : IDisposable, INotifyPropertyChanged
    {
        private readonly ZAxes zaxes;

        internal ZAxesPropertyGrid(ZAxes zaxes)
        {
            this.zaxes = zaxes;
            // The collection must not be null; the subscription lasts until Dispose removes it.
            this.zaxes.PropertyChanged += Axis_PropertyChanged;
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     Gets or sets the create data with macros for the label of the z-axes.
        /// </summary>
        [SortOrder(400)]
        [TableEditorDisplayName("AXES_ZAXES_LABEL_DISPLAYNAME")]
        [TableEditorDescription("AXES_ZAXES_LABEL_DESCRIPTION")]
        [HelpID(503460928)]
        public string Label
        {
            // Unlike the x and y grids, this uses the plain label and offers no macro list.
            get => zaxes.Label;
            set => zaxes.Label = value;
        }

        /// <summary>
        ///     Gets or sets a value that determines whether the z-axes displays a its own label.
        /// </summary>
        [SortOrder(500)]
        [TableEditorDisplayName("AXES_ZAXES_LABELVISIBLE_DISPLAYNAME")]
        [TableEditorDescription("AXES_ZAXES_LABELVISIBLE_DESCRIPTION")]
        [HelpID(503460929)]
        public bool LabelVisible
        {
            get => zaxes.LabelVisible;
            set => zaxes.LabelVisible = value;
        }

        /// <inheritdoc />
        public void Dispose()
        {
            // Removes the handler added in the constructor so the collection no longer refers to
            // this grid.
            zaxes.PropertyChanged -= Axis_PropertyChanged;
        }

        private void Axis_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }
    }
}

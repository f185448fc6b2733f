using torneTec.Visualization.PropertyGrid;
using System;
using System.ComponentModel;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///     Defines a collection of properties related to the x-axis of a table editor.
    /// </summary>
    public class XAxisPropertyGrid : IDisposable, INotifyPropertyChanged
    {
        private readonly XAxis xaxis;

        internal XAxisPropertyGrid(XAxis xaxis)
        {
            this.xaxis = xaxis;
            // The axis must not be null; the subscription lasts until Dispose removes it.
            this.xaxis.PropertyChanged += Axis_PropertyChanged;
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     Gets or sets the create data with macros for the label of the x-axis.
        /// </summary>
        [SortOrder(400)]
        [Macros(new[] { "{%CONNECTION%}", "{%CONUNIT%}", "{%INSTRUMENT%}", "{%INSTRUMENTDESCRIPTION%}", "{%UNIT_FUNC%}", "{%UNIT_WPOINTX%}", "{%UNIT_WPOINTY%}", "{%UNIT_XAXIS%}", "{%UNIT_YAXIS%}", "{%VARIABLE%}", "{%VARIABLE_WPOINTX%}", "{%VARIABLE_WPOINTY%}", "{%VARIABLE_XAXIS%}", "{%VARIABLE_YAXIS%}", "{%XAXIS_DEFAULTLABEL%}", "{%YAXIS_DEFAULTLABEL%}" })]
        [TableEditorDisplayName("AXES_XAXIS_LABEL_DISPLAYNAME")]
        [TableEditorDescription("AXES_XAXIS_LABEL_DESCRIPTION")]
        [HelpID(503460753)]
        public string Label
        {
            // Exposes the raw text with macro placeholders, so a round trip through the grid keeps
            // them.
            get => xaxis.LabelWithMacros;
            set => xaxis.LabelWithMacros = value;
        }

        /// <summary>
        ///     Gets or sets a value that determines whether the x-axis displays a its own label.
        /// </summary>
        [SortOrder(500)]
        [TableEditorDisplayName("AXES_XAXIS_LABELVISIBLE_DISPLAYNAME")]
        [TableEditorDescription("AXES_XAXIS_LABELVISIBLE_DESCRIPTION")]
        [HelpID(503460754)]
        public bool LabelVisible
        {
            get => xaxis.LabelVisible;
            set => xaxis.LabelVisible = value;
        }

        /// <inheritdoc />
        public void Dispose()
        {
            // Without this the axis keeps the grid reachable through the handler.
            xaxis.PropertyChanged -= Axis_PropertyChanged;
        }

        private void Axis_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards every axis change with this grid as sender and the axis property name
            // unchanged.
            PropertyChanged?.Invoke(this, e);
        }
    }
}

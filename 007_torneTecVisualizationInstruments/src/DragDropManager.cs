using torneTec.Visualization.DragAndDrop;
using torneTec.Visualization.Layouter;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor;

/// <summary>
/// Supplies drag data when tabs, variables or a script reference to a tab are dragged out of the
/// instrument.
/// </summary>
public class DragDropManager : IDragDataProvider
{
    public const string TableEditorTabIndex = "TableEditor_Tab_Index";
    /// <summary>
    /// -1 means no tab is being dragged, and then neither the tab index nor a script reference is
    /// added to the drag data.
    /// </summary>
    internal int DragTabIndex { get; set; } = -1;

    private readonly TableEditorInstrument instrument;
    private readonly string[] supportedDragFormats =
        [TableEditorTabIndex, DataFormats.Text, torneTecDragDropFormat.torneTecVariableInfo, DataFormats.UnicodeText];

    internal DragDropManager(TableEditorInstrument instrument) => this.instrument = instrument;

    /// <summary>
    /// False whenever any link in the chain is null, so tabs can only be reordered by dragging in
    /// vertical sort mode.
    /// </summary>
    private bool IsSortingAllowed => instrument?.PageManager?.Pages?.SortMode == Common.Automation.Enums.SubInstrumentSortModeConstants.Vertical;

    /// <summary>
    /// Creates a <see cref="IDragDataMerger"/> object for the given drag format.
    /// </summary>
    /// <param name="format">Drag format.</param>
    /// <returns>a <see cref="IDragDataMerger"/> object for the given drag format.</returns>
    public IDragDataMerger CreateDragDataMerger(string format) => format switch
    {
        torneTecDragDropFormat.torneTecVariableInfo => instrument.CreateDragDataMerger(format),
        TableEditorTabIndex => new DragDataMergerTab(),
        _ when format == DataFormats.Text => new DragDataMergerText(),
        _ => null
    };
    /// <summary>
    /// Returns the list of all supported drag formats for dragging objects out of the instrument area.
    /// </summary>
    /// <returns>An array that contains all supported drag formats.</returns>
    public string[] GetSupportedDragFormats()
    {
        // Every call returns the same array instance, so a caller that edits it changes the
        // formats for all later calls.
        return supportedDragFormats;
    }
    /// <summary>
    /// Inserts the data of the dragged object into the given merger.
    /// </summary>
    /// <param name="data">An <see cref="IDragDataMerger"/> object that receives the data.</param>
    public void InsertDragData(IDragDataMerger data)
    {
        // Tab indexes go out only if a tab is set, sorting is vertical and the full feature set is
        // on. Text formats get a script reference instead.
        if (data.Format == torneTecDragDropFormat.torneTecVariableInfo)
            instrument.FillDataMerger(data);
        else if (data.Format == TableEditorTabIndex && DragTabIndex != -1 && IsSortingAllowed && VisualizationFeatures.Full)
            data.Append(DragTabIndex);
        else if (data.Format == DataFormats.UnicodeText || data.Format == DataFormats.Text)
            if (DragTabIndex != -1)
            {
                string pythonReferece = instrument.GetClientComponent<IAutomationInfoProvider>()?.GetPythonReference(instrument);
                // With no reference available the merger gets no text at all.
                if (!string.IsNullOrEmpty(pythonReferece))
                {
                    // For example, reference R and tab 2 give "R.SubInstruments[2]".
                    pythonReferece += ".SubInstruments[" + DragTabIndex + "]";
                    data.Append(pythonReferece);
                }
            }
    }
}

namespace torneTec.Visualization.Instruments.TableEditor
{
    using torneTec.Visualization.DragAndDrop;
    using System.Windows.Forms;

    /// <summary>
    /// DragDataMerger for table editor tabs
    /// </summary>
    public class DragDataMergerTab : DragDataMerger
    {
        /// <summary>
        /// Gets the format of the merger
        /// </summary>
        public override string Format
        {
            // Same format string as the key used when merging, so drop targets can look up the tab
            // index.
            get { return "TableEditor_Tab_Index"; }
        }

        /// <summary>
        /// Merges the data into the specified data object.
        /// </summary>
        /// <param name="target">The target.</param>
        public override void MergeIntoDataObject(DataObject target)
        {
            IClipboardDataContainer dataObject = target as IClipboardDataContainer;
            // Only single-item drag data is merged; multiple tabs or a non-clipboard target leave
            // the data object unchanged.
            if (dataObject != null && ((object[])Data).Length == 1)
            {
                ((IDataObject)dataObject).SetData("TableEditor_Tab_Index", ((object[])Data)[0]);
            }
        }
    }
}

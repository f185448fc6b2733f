using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Visualization.DragAndDrop
{

    /// <summary>
    /// Collects the data of one format for a drag operation that starts in the layout.
    /// </summary>
    public partial interface IDragDataMerger
    {
        string Format { get; }

        void Append(object data);

        void MergeIntoDataObject(System.Windows.Forms.DataObject target);
    }

    /// <summary>A data object that the layout puts on the clipboard or drags.</summary>
    public partial interface IClipboardDataContainer
    {
    }

    /// <summary>
    /// The common part of drag data mergers: the appended items, merged into the data object.
    /// </summary>
    public abstract partial class DragDataMerger : IDragDataMerger
    {
        private readonly System.Collections.Generic.List<object> m_Items = new System.Collections.Generic.List<object>();

        public abstract string Format { get; }

        /// <summary>The appended items, as an object array.</summary>
        protected object Data => m_Items.ToArray();

        public void Append(object data) => m_Items.Add(data);

        public abstract void MergeIntoDataObject(System.Windows.Forms.DataObject target);
    }

    /// <summary>Merges appended text lines as the text format.</summary>
    public partial class DragDataMergerText : DragDataMerger
    {
        public override string Format => System.Windows.Forms.DataFormats.Text;

        public override void MergeIntoDataObject(System.Windows.Forms.DataObject target)
        {
            target.SetText(string.Join(System.Environment.NewLine, (object[])Data));
        }
    }

    public partial interface IDragDataProvider
    {

    }
}

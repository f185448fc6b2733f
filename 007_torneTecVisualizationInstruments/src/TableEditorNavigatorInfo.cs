using System;
using System.Linq;
using System.Windows.Forms;

using torneTec.Visualization.Instruments.Navigator;
using torneTec.Visualization.Navigator;
using torneTec.Visualization.Searching;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// The table editor navigator info.
    /// </summary>
    /// <seealso cref="torneTec.Visualization.Instruments.Navigator.ConnectableInstrumentNavigatorInfo" />
    internal class TableEditorNavigatorInfo : ConnectableInstrumentNavigatorInfo, ISearchByUnconnected
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="TableEditorNavigatorInfo"/> class.
        /// </summary>
        /// <param name="instrument">The instrument.</param>
        internal TableEditorNavigatorInfo(TableEditorInstrument instrument)
            : base(instrument)
        {
            // The children are the page entries, built from the instrument's live page collection.
            Children = new PageNavigatorInfos(instrument.PageManager.Pages);
        }

        private TableEditorInstrument Instrument => base.Instrument as TableEditorInstrument;

        /// <summary>
        /// Extends the selection with this navigator item to show properties for more instances.
        /// </summary>
        public override void AddToSelection()
        {
            Instrument?.Select(true);
            // The children are refreshed so the page entries show the new selection state.
            UpdateChildren();
        }

        public override void DeselectInternal()
        {
            Instrument?.Deselect();
            UpdateChildren();
        }

        /// <summary>
        /// Each drag handler passes the event to the base only while the instrument allows
        /// connecting; otherwise the event is ignored.
        /// </summary>
        public override void OnDragDrop(DragEventArgs e)
        {
            var instrument = Instrument;
            if (instrument != null && instrument.IsConnectingAllowed)
            {
                base.OnDragDrop(e);
            }
        }

        public override void OnDragEnter(DragEventArgs e)
        {
            var instrument = Instrument;
            if (instrument != null && instrument.IsConnectingAllowed)
            {
                base.OnDragEnter(e);
            }
        }

        public override void OnDragLeave(EventArgs e)
        {
            var instrument = Instrument;
            if (instrument != null && instrument.IsConnectingAllowed)
            {
                base.OnDragLeave(e);
            }
        }

        public override void OnDragOver(DragEventArgs e)
        {
            var instrument = Instrument;
            if (instrument != null && instrument.IsConnectingAllowed)
            {
                base.OnDragOver(e);
            }
        }

        /// <summary>
        /// Searches for instrument with unconnected variables. This instrument should have no pages.
        /// </summary>
        /// <returns> The result of the search. </returns>
        public bool Search() => Instrument?.Pages?.Count == 0;

        /// <summary>
        /// Disposes the navigator info.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // The children are dropped after the base dispose so they are no longer reachable from
            // a disposed entry.
            Children = null;
        }

    }

}

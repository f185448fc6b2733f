/*
 * Represents the data grid page as an automation fragment with three children: the left label, the
 * top label and the cell table. The children are built lazily and cached until the page manager
 * hands out a different grid instance.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Windows.Automation.Provider;

    using torneTec.Visualization.Instruments.TableEditor;

    internal class DataGridProvider : GridProviderBase
    {
        /// <summary>
        /// Cached children, reset to null whenever the grid instance changes so that the next read
        /// rebuilds them.
        /// </summary>
        private IRawElementProviderFragment[] gridElements;
        public override string Name
        {
            get { return "Grid View"; }
        }

        internal override IRawElementProviderFragment[] ChildFragments
        {
            get
            {
                if (this.Grid != this.PageManager.DataGridInstance)
                {
                    this.Grid = this.PageManager.DataGridInstance;
                    this.gridElements = null;
                }

                // The index passed to each child matches its array slot, because the children find
                // their siblings by that index in this array.
                return this.gridElements ??= new IRawElementProviderFragment[]
                    {
                        new GridLabelProvider(this, this.Grid.LeftLabelPanel, this.Grid.LeftLabel, nameof(this.Grid.LeftLabel), 0),
                        new GridLabelProvider(this, this.Grid.TopLabelPanel, this.Grid.TopLabel, nameof(this.Grid.TopLabel), 1),
                        new DataGridTableProvider(this, this.Grid, 2)
                    };
            }
        }

        private GridWithLabel Grid { get; set; }

        public DataGridProvider(TableEditorInstrumentProvider parentProvider, PageManager pageManager, int index) : base(parentProvider, pageManager, index)
        {
            this.Grid = pageManager.DataGridInstance;
        }
    }
}

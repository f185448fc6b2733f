/*
 * Represents the dimension grid page as a fragment with two children, the top label and the cell
 * table. The children are built lazily and rebuilt when the page manager returns a different
 * dimension grid instance.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Windows.Automation.Provider;

    using torneTec.Visualization.Instruments.TableEditor;

    internal class DimensionGridProvider : GridProviderBase
    {
        private IRawElementProviderFragment[] gridElements;
        public override string Name
        {
            get { return "Dimension View"; }
        }

        internal override IRawElementProviderFragment[] ChildFragments
        {
            get
            {
                // Dropping the cache here keeps the children tied to the current grid instance
                // rather than one that has been replaced.
                if (this.Grid != this.PageManager.DimensionGridInstance)
                {
                    this.Grid = this.PageManager.DimensionGridInstance;
                    this.gridElements = null;
                }

                // Child indexes 0 and 1 equal their array slots, which sibling lookup depends on.
                return this.gridElements ??= new IRawElementProviderFragment[]
                    {
                        new GridLabelProvider(this, this.Grid.TopLabelPanel, this.Grid.TopLabel, nameof(this.Grid.TopLabel), 0),
                        new DimensionGridTableProvider(this, this.Grid, 1)
                    };
            }
        }

        private GridWithLabel2 Grid { get; set; }

        public DimensionGridProvider(TableEditorInstrumentProvider parentProvider, PageManager pageManager, int index) : base(parentProvider, pageManager, index)
        {
            this.Grid = pageManager.DimensionGridInstance;
        }
    }
}

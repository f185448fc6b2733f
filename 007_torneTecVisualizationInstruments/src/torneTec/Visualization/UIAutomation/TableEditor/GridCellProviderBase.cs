/*
 * Base for grid cell automation elements. It holds the grid, row and column, answers the Value
 * pattern with itself and names cells by position. It finds sibling cells by asking the parent row
 * for its Cells array and indexing it with the column number. Subclasses supply the bounds, the
 * text and the read-only rule.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Provider;

    internal abstract class GridCellProviderBase : BaseProvider, IValueProvider
    {
        /// <summary>
        /// Typed as object so that subclasses for different grid classes can share it and cast it
        /// to their own grid type.
        /// </summary>
        public object GridObject{ get; set; }
        public override Rect BoundingRectangle => this.GetBounds();

        public abstract bool IsReadOnly { get; }
        
        public override string Name
        {
            get { return $"Row {this.RowIndex} Column {this.ColumnIndex}"; }
        }

        public string Value => this.GetValue();

        protected int ColumnIndex { get; set; }

        protected GridRowProviderBase ParentProvider { get; set; }

        protected int RowIndex { get; set; }

        protected GridCellProviderBase(GridRowProviderBase parentProvider, object grid,  int rowIndex, int columnIndex)
        {
            this.ParentProvider = parentProvider;
            this.GridObject = grid;
            this.RowIndex = rowIndex;
            this.ColumnIndex = columnIndex;
        }

        public override IRawElementProviderFragment GetNextSibling()
        {
            var cells = this.ParentProvider.Cells;
            int nextIndex = this.ColumnIndex + 1;
            // For a row of 4 cells, column 3 gives nextIndex 4, which is not below Length, so the
            // last cell returns null.
            return cells.Length > nextIndex ? cells[nextIndex] : null;
        }

        public override IRawElementProviderFragment GetParent()
        {
            return this.ParentProvider;
        }

        public override object GetPatternProvider(int patternId)
        {
            // Only the Value pattern is served here; any other pattern id is passed on to the base
            // provider.
            if (patternId == ValuePatternIdentifiers.Pattern.Id)
            {
                return this;
            }

            return base.GetPatternProvider(patternId);
        }

        public override IRawElementProviderFragment GetPreviousSibling()
        {
            var cells = this.ParentProvider.Cells;
            int nextIndex = this.ColumnIndex - 1;
            return nextIndex >= 0 ? cells[nextIndex] : null;
        }
        public abstract void SetValue(string value);
        protected abstract Rect GetBounds();
        protected abstract string GetValue();
    }
}

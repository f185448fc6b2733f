using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using torneTec.Common.Utilities;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Instruments.MultiVariableArray;
using torneTec.Visualization.Layouter;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the layout host's part for 023 (needs a display, e.g. xvfb-run): makes a variable array
    /// with one variable row and a bitfield cell sized to its preferred size, connects the cell's
    /// variable, paints the cell and hands the instrument's clicks to it.
    /// `023 BITS VALUE [BIT...]` sets a BITS-bit variable to VALUE (hex, binary... as the toggle-bits
    /// dialog reads it), clicks the box of each BIT, then reads the row's cells through automation
    /// (IViCells) and round-trips them with BinaryFormatter.
    /// </summary>
    public static class Part023
    {
        public static int Run(string[] args)
        {
            var cell = CreateCell(int.Parse(args[0]), Convert.ToInt64(StringToNumberConverter.Convert(args[1])));
            Paint(cell);
            Console.WriteLine($"cell {cell.Bounds.Width}x{cell.Bounds.Height}, {cell.Bits.Count} bit boxes, value 0x{cell.Value:X}");
            foreach (var bit in args.Skip(2).Select(int.Parse))
            {
                ClickBit(cell, bit);
                Console.WriteLine($"click bit {bit}: value 0x{cell.Value:X}");
            }
            Console.WriteLine("boxes (bit 0 right): " + string.Concat(cell.Bits.AsEnumerable().Reverse().Select(b => b.IsSet ? '1' : '0')));

            IViCells cells = cell.Row.Cells;
            Console.WriteLine($"automation: {cells.Count} cell(s), item 0 cell type {((IViBitfieldCell)cells.Item(0)).CellType}");

            var copy = RoundTrip(cell.Row.Cells);
            var copiedCell = (BitfieldValueCell)copy[0];
            Console.WriteLine($"round trip: {copy.Count} cell(s), owner row kept: {copiedCell.Row.Cells == copy}, bit count {copiedCell.VariableManager.NumberOfBitsInBitMask}");
            ((IDisposable)cell.Instrument).Dispose();
            return 0;
        }

        /// <summary>
        /// An instrument with a variable row holding a bitfield cell whose variable has
        /// <paramref name="bits"/> bits and the value <paramref name="value"/>; the cell is sized to
        /// its preferred size.
        /// </summary>
        public static BitfieldValueCell CreateCell(int bits, object value)
        {
            var array = new MultiVarArray();
            var column = new ColumnBase();
            var row = new VariableRow(array);
            var cell = new BitfieldValueCell(array, row, column);
            row.Cells.Add(cell);
            cell.VariableManager.VariableName = "Model/Flags";
            cell.VariableManager.NumberOfBitsInBitMask = bits;
            cell.VariableManager.Value = value;
            column.Width = cell.PreferredWidth;
            row.Height = cell.PreferredHeight;
            return cell;
        }

        /// <summary>
        /// The instrument paints the cell (into a bitmap here).
        /// </summary>
        public static void Paint(BitfieldValueCell cell)
        {
            using (var bitmap = new Bitmap(cell.Bounds.Right + 1, cell.Bounds.Bottom + 1))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                cell.DrawEnabled(new PaintEventArgs(graphics, cell.Bounds));
            }
        }

        /// <summary>
        /// The instrument hands a left click on the middle of the box of <paramref name="bit"/>.
        /// </summary>
        public static void ClickBit(BitfieldValueCell cell, int bit)
        {
            var box = cell.Bits[bit].Bounds;
            cell.OnLButtonDown(new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0));
        }

        /// <summary>
        /// Whether the layout host was told that the instrument changed.
        /// </summary>
        public static bool IsLayoutModified(GridCell cell) => ((InstrumentCore)cell.Instrument).IsModified;

        public static T RoundTrip<T>(T graph)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, graph);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}

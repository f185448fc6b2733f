using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Instruments.MultiVariableArray;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the layout host's part for 023 (needs a display, e.g. xvfb-run): puts a variable array
    /// with one variable row and a bitfield cell sized to its preferred size on a form, connects the
    /// cell's variable, and hands the instrument's clicks to the cell.
    /// `023 BITS VALUE [BIT...]` sets a BITS-bit variable to VALUE (hex, binary... as the toggle-bits
    /// dialog reads it), clicks the box of each BIT, then reads the row's cells through automation
    /// (IViCells) and round-trips them with BinaryFormatter.
    /// </summary>
    public static class Part023
    {
        public static int Run(string[] args)
        {
            using (var form = new Form())
            using (var array = new MultiVarArray { Dock = DockStyle.Fill })
            {
                form.Controls.Add(array);
                var column = new ColumnBase();
                var row = new VariableRow(array);
                var cell = new BitfieldValueCell(array, row, column);
                row.Cells.Add(cell);
                cell.VariableManager.VariableName = "Model/Flags";
                cell.VariableManager.NumberOfBitsInBitMask = int.Parse(args[0]);
                cell.VariableManager.Value = Convert.ToInt64(torneTec.Common.Utilities.StringToNumberConverter.Convert(args[1]));
                column.Width = cell.PreferredWidth;
                row.Height = cell.PreferredHeight;
                Console.WriteLine($"cell {column.Width}x{row.Height}, {cell.Bits.Count} bit boxes, value 0x{cell.Value:X}");

                foreach (var bit in args.Skip(2).Select(int.Parse))
                {
                    var box = cell.Bits[bit].Bounds;
                    cell.OnLButtonDown(new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0));
                    Console.WriteLine($"click bit {bit}: value 0x{cell.Value:X}");
                }
                Console.WriteLine("boxes (bit 0 right): " + string.Concat(cell.Bits.AsEnumerable().Reverse().Select(b => b.IsSet ? '1' : '0')));

                IViCells cells = row.Cells;
                Console.WriteLine($"automation: {cells.Count} cell(s), item 0 cell type {((IViBitfieldCell)cells.Item(0)).CellType}");

                var formatter = new BinaryFormatter();
                using (var stream = new MemoryStream())
                {
                    formatter.Serialize(stream, row.Cells);
                    stream.Position = 0;
                    var copy = (CellCollection)formatter.Deserialize(stream);
                    var copiedCell = (BitfieldValueCell)copy[0];
                    Console.WriteLine($"round trip: {copy.Count} cell(s), owner row kept: {copiedCell.Row.Cells == copy}, bit count {copiedCell.VariableManager.NumberOfBitsInBitMask}");
                }
            }
            return 0;
        }
    }
}

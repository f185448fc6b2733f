/*
 * Exercises the bitfield cell of the variable array through the Part023 helpers. These helpers
 * build a cell inside an instrument and a variable row, paint it, click its bit boxes, and
 * round-trip objects through serialization. The tests cover toggling bits by click, the layout of
 * the bit boxes, read-only and null values, and the swap-colour property with its layout-modified
 * mark. They also cover serialized cells and collections keeping their owning row, automation
 * reads that need a live instrument, and the row's min/max macro flag. The class joins the
 * AutomationFlag collection, so it never runs in parallel with the other automation tests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.Common.Automation.Enums;
using torneTec.Examples;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Instruments.MultiVariableArray;
using Xunit;

namespace torneTec.Tests.P023
{
    /// <summary>
    /// The variable array as the layout host (the example for 023) sets it up: an instrument with a
    /// variable row and a bitfield cell. Needs a display: the tests run under xvfb-run.
    /// </summary>
    [Collection("AutomationFlag")]
    public class MultiVariableArrayTests
    {
        [Fact]
        public void ClickOnABitBoxTogglesThatBit()
        {
            // 0x1F has bits 0 to 4 set. Clicking bit 0 clears it, giving 0x1E, and clicking bit 31
            // then sets the top bit, giving 0x8000001E. As an int that value is negative, hence
            // the unchecked cast below.
            var cell = Part023.CreateCell(32, 0x1F);
            Part023.Paint(cell);
            Part023.ClickBit(cell, 0);
            Part023.ClickBit(cell, 31);
            Assert.Equal(unchecked((int)0x8000001E), cell.VariableManager.Value);
            Assert.True(cell.Bits[31].IsSet);
            Assert.False(cell.Bits[0].IsSet);
        }

        [Fact]
        public void BitBoxesFollowTheVariablesBitCountRightToLeft()
        {
            // A byte value with 8 bits gives 8 boxes. Box 0, the lowest bit, sits furthest right,
            // so its left edge lies to the right of box 7's, and it stays inside the cell's right
            // edge.
            var cell = Part023.CreateCell(8, (byte)1);
            Assert.Equal(8, cell.Bits.Count);
            Assert.True(cell.Bits[0].Bounds.Left > cell.Bits[7].Bounds.Left);
            Assert.True(cell.Bits[0].Bounds.Right <= cell.Bounds.Right);
            // Every box is twice as tall as it is wide.
            Assert.Equal(2 * cell.Bits[0].Bounds.Width, cell.Bits[0].Bounds.Height);
            // Changing the bit count on the variable manager rebuilds the box list to the new
            // count.
            cell.VariableManager.NumberOfBitsInBitMask = 20;
            Assert.Equal(20, cell.Bits.Count);
        }

        [Fact]
        public void ReadOnlyOrMissingValueKeepsTheBits()
        {
            var cell = Part023.CreateCell(8, (byte)1);
            // With ReadOnly set, the click must leave the value at 1.
            cell.VariableManager.ReadOnly = true;
            Part023.Paint(cell);
            Part023.ClickBit(cell, 1);
            Assert.Equal((byte)1, cell.VariableManager.Value);

            // A cell with no value keeps null after a click; no value is created.
            var empty = Part023.CreateCell(8, null);
            Part023.Paint(empty);
            Part023.ClickBit(empty, 1);
            Assert.Null(empty.VariableManager.Value);
        }

        [Fact]
        public void SwapUpAndDownColorMarksTheLayoutModifiedOnlyOnAChange()
        {
            var cell = Part023.CreateCell(8, (byte)1);
            IViBitfieldCell automation = cell;
            // The swap flag starts false, so writing false is no change and sets no modified mark;
            // writing true is a change and does.
            automation.SwapUpAndDownColor = false;
            Assert.False(Part023.IsLayoutModified(cell));
            automation.SwapUpAndDownColor = true;
            Assert.True(Part023.IsLayoutModified(cell));
            Assert.True(cell.SwapUpAndDownColor);
            Assert.Equal(VariableArrayCellTypeConstants.VariableArrayCellTypeBitfield, automation.CellType);
        }

        [Fact]
        public void BitfieldCellSerializationKeepsSwapColorAndBitCount()
        {
            var cell = Part023.CreateCell(12, (short)3);
            cell.SwapUpAndDownColor = true;
            var copy = Part023.RoundTrip(cell);
            Assert.True(copy.SwapUpAndDownColor);
            Assert.Equal(12, copy.Bits.Count);
            // The copy is the first cell of its own copied row, so the cell's row back-reference
            // survives the round trip.
            Assert.Same(copy, copy.Row.Cells[0]);
        }

        [Fact]
        public void CellCollectionRoundTripKeepsItsOwnerRow()
        {
            var cell = Part023.CreateCell(8, (byte)1);
            // A second cell on the same array, row and column, so the round trip below has two
            // cells that share one row.
            cell.Row.Cells.Add(new BitfieldValueCell(cell.VariableArray, cell.Row, cell.Column));
            var copy = Part023.RoundTrip(cell.Row.Cells);
            Assert.Equal(2, copy.Count);
            // After the round trip, both cells point to one row, and that row's Cells is the
            // copied collection itself.
            Assert.Same(copy, copy[1].Row.Cells);
            Assert.Same(copy[0].Row, copy[1].Row);
        }

        [Fact]
        public void AutomationReadsTheCellsOfAValidInstrumentOnly()
        {
            var cell = Part023.CreateCell(8, (byte)1);
            IViCells cells = cell.Row.Cells;
            Assert.Equal(1, cells.Count);
            Assert.Same(cell, cells.Item(0));
            Assert.Equal(new object[] { cell }, Enumerate(cells.GetEnumerator()));
            // Index 1 on a one-cell collection is out of range.
            Assert.Throws<IndexOutOfRangeException>(() => cells.Item(1));
            ((IDisposable)cell.Instrument).Dispose();
            Assert.Throws<COMException>(() => cells.Count);
            Assert.Throws<COMException>(() => ((IViBitfieldCell)cell).CellType);
        }

        [Fact]
        public void MinMaxMacroIsOfferedWhileTheRowHoldsAValueCell()
        {
            var cell = Part023.CreateCell(8, (byte)1);
            var row = (VariableRow)cell.Row;
            // The flag is true while the row holds the value cell and turns false once its only
            // cell is removed.
            Assert.True(row.MinMaxMacroEnabled);
            row.Cells.Remove(cell);
            Assert.False(row.MinMaxMacroEnabled);
        }

        /// <summary>
        /// Drains a non-generic enumerator into an array, so Assert.Equal can compare the
        /// enumerated items one by one.
        /// </summary>
        private static object[] Enumerate(IEnumerator enumerator)
        {
            var items = new List<object>();
            while (enumerator.MoveNext())
            {
                items.Add(enumerator.Current);
            }
            return items.ToArray();
        }
    }
}

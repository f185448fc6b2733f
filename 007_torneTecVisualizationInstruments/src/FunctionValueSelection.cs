/*
 * Tracks a selection of grid cells together with the distinct x and y indices those cells touch.
 * Cells holds the selected cells. SelectedXIndices and SelectedYIndices list each column and row
 * that has at least one selected cell. Adding a cell records its indices, and removing a cell
 * drops an index only once no other selected cell shares it. Negative indices are never added. A
 * new selection starts with cell (0,0), and the Set overloads clear before adding.
 */
using System.Collections.Generic;

using torneTec.Common;


namespace torneTec.Visualization.Instruments.TableEditor
{
	internal class FunctionValueSelection
	{
		#region Constructors

		internal FunctionValueSelection()
		{
			Add(0, 0);
		}

		#endregion

		#region Properties

		/// <summary>
		/// All selected cells; the two index collections below are kept in step with it.
		/// </summary>
		internal RangeCollection<Cell> Cells { get; } = new RangeCollection<Cell>();

		internal RangeCollection<int> SelectedXIndices { get; } = new RangeCollection<int>();
		internal RangeCollection<int> SelectedYIndices { get; } = new RangeCollection<int>();

		#endregion

		#region Methods

		/// <summary>
		/// Ignores a cell already present and any cell with a negative coordinate; otherwise it
		/// adds the cell and each index not yet recorded.
		/// </summary>
		internal void Add(Cell gridCell)
		{
			if (!Cells.Contains(gridCell))
			{
				if (gridCell.Xindex >= 0 && gridCell.Yindex >= 0)
				{
					Cells.Add(gridCell);
					if (!SelectedXIndices.Contains(gridCell.Xindex))
					{
						SelectedXIndices.Add(gridCell.Xindex);
					}
					if (!SelectedYIndices.Contains(gridCell.Yindex))
					{
						SelectedYIndices.Add(gridCell.Yindex);
					}
				}
			}
		}

		internal void Add(int xindex, int yindex)
		{
			if (!Contains(xindex, yindex))
			{
				Add(new Cell(xindex, yindex));
			}
		}

		/// <summary>
		/// The corners may come in any order, since min and max normalise them. For example, (3,1)
		/// and (1,2) select x 1 to 3 and y 1 to 2, six cells in total.
		/// </summary>
		internal void Add(int xindex1, int yindex1, int xindex2, int yindex2)
		{
			int xindexMin = System.Math.Min(xindex1, xindex2);
			int xindexMax = System.Math.Max(xindex1, xindex2);
			int yindexMin = System.Math.Min(yindex1, yindex2);
			int yindexMax = System.Math.Max(yindex1, yindex2);
			List<int> xindexItems = new List<int>();
			for (int xindex = xindexMin; xindex <= xindexMax; xindex++)
			{
				// Negative rows and columns are skipped here and in the cell loop, so a rectangle
				// reaching past zero is clipped to the grid.
				if ((xindex >= 0) && (!SelectedXIndices.Contains(xindex)))
				{
					xindexItems.Add(xindex);
				}
			}
			SelectedXIndices.AddRange(xindexItems);
			List<int> yindexItems = new List<int>();
			for (int yindex = yindexMin; yindex <= yindexMax; yindex++)
			{
				if ((yindex >= 0) && (!SelectedYIndices.Contains(yindex)))
				{
					yindexItems.Add(yindex);
				}
			}
			SelectedYIndices.AddRange(yindexItems);

			// Cells are gathered first and added in one AddRange call; cells already selected are
			// left out.
			List<Cell> items = new List<Cell>();
			for (int xindex = xindexMin; xindex <= xindexMax; xindex++)
			{
				for (int yindex = yindexMin; yindex <= yindexMax; yindex++)
				{
					if ((xindex >= 0) && (yindex >= 0) && (!Contains(xindex, yindex)))
					{
						items.Add(new Cell(xindex, yindex));
					}
				}
			}
			Cells.AddRange(items);
		}

		/// <summary>
		/// Unlike the constructor, this leaves the selection completely empty.
		/// </summary>
		internal void Clear()
		{
			SelectedXIndices.Clear();
			SelectedYIndices.Clear();
			Cells.Clear();
		}

		internal bool Contains(int xindex, int yindex)
		{
			return Cells.Contains(new Cell(xindex, yindex));
		}

		internal bool Remove(int xindex, int yindex)
		{
			return Remove(new Cell(xindex, yindex));
		}

		/// <summary>
		/// Returns false if the cell is not selected. Otherwise it removes the cell and returns
		/// true.
		/// </summary>
		internal bool Remove(Cell item)
		{
			if (Cells.Contains(item))
			{
				int xindex = item.Xindex;
				int yindex = item.Yindex;
				bool xfound = false;
				bool yfound = false;

				// Looks for another selected cell in the same column and another in the same row,
				// and stops early once both are found. For example, with (1,2) and (1,3) selected,
				// removing (1,2) keeps x 1 but drops y 2.
				foreach (Cell fvgItem in Cells)
				{
					if (fvgItem.Xindex == xindex)
					{
						// Skips the cell being removed, so it does not count as its own neighbour.
						if ((fvgItem.Xindex != item.Xindex) || (fvgItem.Yindex != item.Yindex))
						{
							xfound = true;
						}
					}
					if (fvgItem.Yindex == yindex)
					{
						if ((fvgItem.Xindex != item.Xindex) || (fvgItem.Yindex != item.Yindex))
						{
							yfound = true;
						}
					}
					if (xfound && yfound)
					{
						break;
					}
				}
				if (!xfound)
				{
					SelectedXIndices.Remove(xindex);
				}
				if (!yfound)
				{
					SelectedYIndices.Remove(yindex);
				}
				Cells.Remove(item);
				return true;
			}
			return false;
		}

		/// <summary>
		/// The corners are used as given, so the loops run only when xindex1 &lt;= xindex2 and
		/// yindex1 &lt;= yindex2; unselected cells are ignored.
		/// </summary>
		internal void Remove(int xindex1, int yindex1, int xindex2, int yindex2)
		{
			for (int xindex = xindex1; xindex <= xindex2; xindex++)
			{
				for (int yindex = yindex1; yindex <= yindex2; yindex++)
				{
					Remove(new Cell(xindex, yindex));
				}
			}
		}

		/// <summary>
		/// Replaces the whole selection with one cell.
		/// </summary>
		internal void Set(int xindex, int yindex)
		{
			Clear();
			Add(xindex, yindex);
		}

		/// <summary>
		/// Replaces the whole selection with the rectangle spanned by the two corners.
		/// </summary>
		internal void Set(int xindex1, int yindex1, int xindex2, int yindex2)
		{
			Clear();
			Add(xindex1, yindex1, xindex2, yindex2);
		}

		#endregion
	}
}

/*
 * Fills one column of the page element's data grid with the values of a single z axis vector and
 * keeps that column current. Activate attaches handlers to the axis's value, connection, variable
 * and write-mode events and to the input quantity's value event, then fills the column once;
 * Deactivate detaches the same handlers, so the two calls are meant to be paired. UpdateValues
 * writes a header cell in row 0 and one text per data row, then sizes the column through
 * UpdateColumnWidth. UpdateWorkingPoint tags the rows that lie between the input quantity's lower
 * and upper index for each visible working point. The grid, font, display mode and width settings
 * all come from the shared PageElementMultiDimensions.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.ComponentOne_Wrapper;
using torneTec.Visualization.Instruments.TableEditor.Properties;

#endregion

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///     The z axis grid represents the z axis vector.
    /// </summary>
    public class ZAxisGrid
    {
        #region Attributes

        /// <summary>
        ///     The PageElementMultiDimensions
        /// </summary>
        private readonly PageElementMultiDimensions pageElementMultiDimensions;

        /// <summary>
        ///     The ZAxis
        /// </summary>
        private readonly ZAxis zaxis;

        #endregion

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the z axis grid class
        /// </summary>
        /// <param name="pageElementMultiDimensions">The PageElementMultiDimensions</param>
        /// <param name="zaxis">The zaxis</param>
        internal ZAxisGrid(PageElementMultiDimensions pageElementMultiDimensions, ZAxis zaxis)
        {
            // Neither argument is checked for null; Index, ZAxis, InputQuantity and the grid
            // properties dereference these fields directly later.
            this.pageElementMultiDimensions = pageElementMultiDimensions;
            this.zaxis = zaxis;
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the name of the z axis vector in form of "Z-Axis &lt;index&gt;".
        /// </summary>
        public string Name => "Z-Axis " + Index;

        #endregion

        #region Internal Properties

        /// <summary>
        ///     Gets a value indicating whether the column width setting is automatic.
        /// </summary>
        internal bool AutoColumnWidth => pageElementMultiDimensions.AutoColumnWidth;

        /// <summary>
        ///     Gets an integer representing the z axis vector index.
        /// </summary>
        internal int Index => zaxis.Index;
        
        /// <summary>
        /// Gets the length of the z vector.
        /// </summary>
        internal int Length => this.ZAxis.CurrentAxisPoints;

        /// <summary>
        ///     Gets the font used for numeric output.
        /// </summary>
        internal System.Drawing.Font NumericOutputFont => pageElementMultiDimensions.NumericOutputFont;

        /// <summary>
        ///     Gets the gridview.
        /// </summary>
        private GridWithLabel2 Grid => pageElementMultiDimensions.DataGrid;

        /// <summary>
        ///     Gets the input quantity of the z axis.
        /// </summary>
        private VariableManagerInputQuantityZ InputQuantity => zaxis.InputQuantity;

        /// <summary>
        /// Gets the text display mode.
        /// </summary>
        private ValueDisplayModeConstants TextDisplayMode => pageElementMultiDimensions.TextDisplayMode;

        /// <summary>
        /// Gets the <see cref="VariableManagerZAxis"/> z axis.
        /// </summary>
        private VariableManagerZAxis ZAxis => zaxis.Axis;
        #endregion

        #region Public Methods

        /// <summary>
        ///     Activates the z axis grid.
        /// </summary>
        internal void Activate()
        {
            // Activate and Deactivate must be paired: calling Activate twice attaches each handler
            // twice, and every event would then rewrite the column twice.
            ZAxis.ValueChanged += ZAxis_ValueChanged;
            ZAxis.MainConnectionChanged += ZAxis_MainConnectionChanged;
            ZAxis.VariableChanged += ZAxis_VariableChanged;
            ZAxis.WriteModeChanged += ZAxis_WriteModeChanged;
            InputQuantity.ValueChanged += InputQuantityOnValueChanged;
            // Fills the column right away so it shows current values before any event arrives.
            UpdateValues();
        }
        

        /// <summary>
        ///     Deactivates the z axis grid.
        /// </summary>
        internal void Deactivate()
        {
            // Detaches exactly the handlers attached in Activate; detaching a handler that was
            // never attached has no effect.
            ZAxis.ValueChanged -= ZAxis_ValueChanged;
            ZAxis.MainConnectionChanged -= ZAxis_MainConnectionChanged;
            ZAxis.VariableChanged -= ZAxis_VariableChanged;
            ZAxis.WriteModeChanged -= ZAxis_WriteModeChanged;
            InputQuantity.ValueChanged -= InputQuantityOnValueChanged;
        }

        /// <summary>
        ///     Updates the column width.
        /// </summary>
        internal void UpdateColumnWidth()
        {
            var grid = Grid;
            if (grid != null)
            {
                grid.SuspendLayout();
                if (AutoColumnWidth)
                {
                    // In automatic mode the width starts at a floor of 30 and grows to the widest
                    // measured text. For example, texts measuring 22 and 47 give 47; if every text
                    // is narrower than 30, or there are no rows, the width stays 30.
                    var width = 30;
                    for (var row = 0; row < grid.Rows.Count; row++)
                    {
                        // Row 0, the header cell, is measured too, so the "Z" label also counts
                        // toward the width.
                        var content = grid.Cells[row, Index].Text;
                        width = Math.Max(width, System.Windows.Forms.TextRenderer.MeasureText(content, NumericOutputFont).Width);
                    }

                    grid.Columns[Index].Width = width;
                }
                else
                {
                    // Manual mode applies the page element's ColumnWidth setting unchanged.
                    grid.Columns[Index].Width = pageElementMultiDimensions.ColumnWidth;
                }

                grid.ResumeLayout();
            }
        }

        /// <summary>
        ///     Updates the table values of the single selected z axis vector.
        /// </summary>
        internal void UpdateValues()
        {
            var grid = Grid;
            // Nothing happens while the grid or its cells are missing.
            if (grid?.Cells != null)
            {
                grid.SuspendLayout();
                // The grid column number equals the axis index, and row 0 holds a label that
                // cannot be selected; index 2, for example, gives "Z2".
                var zAxisCell = grid.Cells[0, Index];
                if (zAxisCell != null)
                {
                    zAxisCell.Text = "Z" + Index;
                    zAxisCell.IsSelectable = false;
                }

                // The axis data are read once here and reused for every row in the loop below.
                var axisDisplayUnit = ZAxis.CurrentDisplayFormat;
                var value = ZAxis.Value;
                Dictionary<double, string> conversionTable = ZAxis.ValuePairList;
                // Addresses are read only in PhysicalValuesWithAddress mode and reference-page
                // values only in PhysicalValuesWithRefPageValues mode. Because there is a single
                // mode, at most one of the two is non-null, so at most one extra line is appended
                // per cell.
                var valueString = TextDisplayMode switch
                {
                    ValueDisplayModeConstants.PhysicalValuesWithAddress => ZAxis.Address,
                    _ => null
                };
                var refPage = TextDisplayMode switch
                {
                    ValueDisplayModeConstants.PhysicalValuesWithRefPageValues => ZAxis.RefPageValue,
                    _ => null
                };
                var rawData = ZAxis.SourceValue;
                var rawRefPageData = ZAxis.RefPageSourceValue;
                // Work-page values are used only while delayed adjustment is active; a null here
                // turns off the change marker added further down.
                var workData = ZAxis.IsDelayedAdjustmentActive ? ZAxis.WorkPageValue : null;

                // Value index r is shown in grid row r + 1, because row 0 holds the header.
                for (var r = 0; r < grid.Rows.Count; r++)
                {
                    var currentCell = grid.Cells[r + 1, Index];
                    // Cells are left untouched when the axis has no display format.
                    if (currentCell != null && axisDisplayUnit != null)
                    {
                        var tempString = string.Empty;
                        // Rows beyond the end of the value array are marked empty and keep an
                        // empty text. The arrow and marker steps below require non-empty text, so
                        // they skip these rows.
                        if (value != null && value.Length > r)
                        {
                            var val = value[r];
                            // The conversion table is used only when one exists and the data
                            // container's mode is ConversionTable. A value with no exactly
                            // matching key shows the resource no-match text.
                            if (conversionTable == null || pageElementMultiDimensions.DataContainer.ConversionMode != ValueConversionModeConstants.ConversionTable)
                            {
                                tempString = axisDisplayUnit.GetFormattedValue(val).Trim();
                            }
                            else
                            {
                                tempString = conversionTable.TryGetValue(val, out var newValue) ? newValue : Resources.CONVERSIONTABLE_NOMATCH;
                            }

                            currentCell.IsEmpty = false;
                        }
                        else
                        {
                            currentCell.IsEmpty = true;
                        }

                        // Compares the raw source value with the reference page's raw value. For
                        // example, raw 5 against reference 7 sets IsDown and prefixes "> ", raw 7
                        // against 5 sets IsUp and prefixes "< ", and equal values clear both
                        // flags. When this step is skipped, the flags keep their earlier state.
                        if (tempString != string.Empty && rawRefPageData != null && rawData != null && rawRefPageData.Length > r && rawData.Length > r)
                        {
                            if (rawData[r] < rawRefPageData[r])
                            {
                                currentCell.IsUp = false;
                                currentCell.IsDown = true;
                                tempString = "> " + tempString;
                            }
                            else if (rawData[r] > rawRefPageData[r])
                            {
                                currentCell.IsDown = false;
                                currentCell.IsUp = true;
                                tempString = "< " + tempString;
                            }
                            else
                            {
                                currentCell.IsUp = false;
                                currentCell.IsDown = false;
                            }
                        }

                        // Compares the displayed value with the work-page value. A value of 1.5
                        // against a work value of 2.0 gets " (*)", and an equal value gets " ( )",
                        // so the texts in a column stay aligned.
                        if (tempString != string.Empty && value != null && workData != null && workData.Length > r && value.Length > r)
                        {
                            if (value[r] != workData[r])
                            {
                                tempString += " (*)";
                            }
                            else
                            {
                                tempString += " ( )";
                            }
                        }

                        // The extra line is joined with the "\n\r" sequence as written. The
                        // reference-page value is formatted with the axis's own display format.
                        if (refPage != null && refPage.Length > r)
                        {
                            tempString = tempString + "\n\r" + axisDisplayUnit.GetFormattedValue(refPage[r]);
                        }

                        if (valueString != null && valueString.Length > r)
                        {
                            tempString = tempString + "\n\r" + valueString[r];
                        }

                        currentCell.Text = tempString;
                        // A cell is read-only only when the axis is both connected and read-only,
                        // so a disconnected axis stays editable.
                        currentCell.IsReadonly = ZAxis.IsConnected && ZAxis.ReadOnly;
                    }
                }

                // The width is recomputed after the texts change so that automatic width fits the
                // new content.
                UpdateColumnWidth();
                grid.ResumeLayout();
            }
        }

        /// <summary>
        /// Updates the working point.
        /// </summary>
        internal void UpdateWorkingPoint()
        {
            GridWithLabel2 wrapperDataGrid = this.Grid;
            if (wrapperDataGrid != null)
            {
                wrapperDataGrid.SuspendLayout();

                // Rows are tagged only when both index arrays exist; otherwise only the warning
                // flag below is updated.
                if (this.InputQuantity.LowerIndex != null && this.InputQuantity.UpperIndex != null)
                {
                    // pointIndex counts visible working points only. Invisible points do not
                    // advance it, and it still advances when a visible point's rows are not
                    // tagged.
                    int pointIndex = 0;
                    foreach (SingleWorkingPoint point in this.pageElementMultiDimensions.WorkingPoint)
                    {
                        if (point.Visible)
                        {
                            int zIndex = this.GetWorkingPointZIndex(point);

                            // zIndex must lie within both index arrays; a value of -1 from
                            // GetWorkingPointZIndex fails this check.
                            if (zIndex >= 0 && zIndex < this.InputQuantity.LowerIndex.Length && zIndex < this.InputQuantity.UpperIndex.Length)
                            {
                                int startY = this.InputQuantity.LowerIndex[zIndex];
                                int endY = this.InputQuantity.UpperIndex[zIndex];

                                // A bound of -1 means the point has no rows on this axis.
                                // pointIndex must also address an entry in the grid's
                                // WorkingPoints list.
                                if (startY != -1 && endY != -1 && pointIndex >= 0 && pointIndex < wrapperDataGrid.WorkingPoints.Count)
                                {
                                    // Data rows shift by one because of the header row. For
                                    // example, a lower index of 3 and an upper index of 4 tag grid
                                    // rows 4 and 5 with pointIndex.
                                    for (int row = startY + 1; row <= endY + 1; row++)
                                    {
                                        if (row < wrapperDataGrid.Rows.Count && this.Index < wrapperDataGrid.Columns.Count)
                                        {
                                            wrapperDataGrid.Cells[row, this.Index].WorkingPointIndex = pointIndex;
                                        }
                                    }
                                }
                            }
                            ++pointIndex;
                        }
                    }
                }

                if (wrapperDataGrid.Cells != null)
                {
                    // The header cell is flagged as a warning when the grid shows no working
                    // points even though the page element has some, the input quantity is
                    // connected, and at least one of the points is visible.
                    wrapperDataGrid.Cells[0, this.Index].IsWarning = wrapperDataGrid.WorkingPoints.Count == 0 && this.pageElementMultiDimensions.WorkingPoint.Count > 0 && this.InputQuantity.IsConnected && this.pageElementMultiDimensions.WorkingPoint.Any(w => w.Visible)
                                               ;
                }

                wrapperDataGrid.ResumeLayout();
            }
        }

        /// <summary>
        /// Gets the z index from the working point
        /// </summary>
        /// <param name="workingPoint">The working point</param>
        /// <returns>The z index</returns>
        private int GetWorkingPointZIndex(SingleWorkingPoint workingPoint)
        {
            // Only axis indexes 0 through 3 map to a working-point field; any other index gives
            // -1, so no rows are tagged for that axis.
            return this.Index switch
            {
                0 => workingPoint.Z0Index,
                1 => workingPoint.Z1Index,
                2 => workingPoint.Z2Index,
                3 => workingPoint.Z3Index,
                _ => -1
            };
        }

        /// <summary>
        /// Called when the input quantity value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Event details</param>
        private void InputQuantityOnValueChanged(object sender, EventArgs e)
        {
            // The refresh goes through the page element rather than through this grid's
            // UpdateWorkingPoint alone.
            this.pageElementMultiDimensions.UpdateWorkingPoint();
        }
        #endregion

        #region Events

        /// <summary>
        ///     Sent on variable connection change.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Event details.</param>
        private void ZAxis_MainConnectionChanged(VariableManagerBase sender, ConnectionChangeEventArgs e)
        {
            // A connection change can change the number of axis points, so the row count is
            // recalculated before the values are rewritten.
            this.pageElementMultiDimensions.UpdateRowCount(-1);
            this.UpdateValues();
        }

        /// <summary>
        ///     Sent on value change.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Event details.</param>
        private void ZAxis_ValueChanged(object sender, EventArgs e)
        {
            // A value change only rewrites the texts; the row count is kept.
            this.UpdateValues();
        }

        /// <summary>
        ///     Sent on variable details modification.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Event details.</param>
        private void ZAxis_VariableChanged(object sender, EventArgs e)
        {
            // As with connection changes, the row count is recalculated first, because the
            // variable's details may change how many points the axis has.
            this.pageElementMultiDimensions.UpdateRowCount(-1);
            this.UpdateValues();
        }

        /// <summary>
        ///     Sent on write mode change.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Event details.</param>
        private void ZAxis_WriteModeChanged(object sender, EventArgs e)
        {
            // Rewriting the column re-reads IsDelayedAdjustmentActive and ReadOnly, which decide
            // the change markers and the cells' IsReadonly flag.
            this.UpdateValues();
        }

        #endregion
    }
}

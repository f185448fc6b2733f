using System;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Common.BasicVarDesc;
using torneTec.Visualization.PropertyGrid;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// Class which draws limits seperately in two columns if the variables does data conversion.
    /// </summary>
    /// <remarks>
    /// This drawing class will also be used if conversion cannot be applied. In this case value should be displayed in hexadecimal representation.
    /// </remarks>
    internal class OwnerDrawLimitCell : GridCellContentBase, IDisposable
    {
        // remember the local value as it might be different from the value of PropertyHolder
        private string localValueColumn1 = string.Empty;
        /// <summary>
        /// Cached text for the second column, rebuilt only while isDirty is set so the conversion
        /// does not run on every paint.
        /// </summary>
        private string valueColumn2 = string.Empty;
        /// <summary>
        /// Starts true so the first paint computes the second column; the editor, value changes and
        /// property holder changes set it again.
        /// </summary>
        private bool isDirty = true;
        private Rectangle valueRectangle = Rectangle.Empty;
        private Rectangle column2DisplayRectangle = Rectangle.Empty;


        /// <summary>
        /// Constructor.
        /// </summary>
        public OwnerDrawLimitCell()
            : base()
        { }

        #region GridCellContentBase Members

        /// <summary>
        /// Splits the cell at half its width. For linear or unscaled variables the left half is the
        /// source value and the right half the converted one. For any other conversion the left
        /// half is the converted value and the right half the raw value in hexadecimal.
        /// </summary>
        public override void Draw(PaintEventArgs e)
        {
            System.Drawing.Brush brush = SystemBrushes.WindowText;
            // Any of the three read-only states grays out the left column; the right column is
            // always drawn in gray.
            if (PropertyHolder.IsReadOnly || PropertyHolder.IsReadOnlyByDependencies || PropertyHolder.IsReadOnlyByParent) 
            {
                brush = SystemBrushes.GrayText;
            }
            string drawString = string.Empty;
            PointF textDrawPoint;
            string drawStringColumn2 = string.Empty;


            // Only the first reflected object is used, so with several objects selected the cell
            // shows the first one's limits.
            GridVariable variable = ((object[])PropertyHolder.ReflectedObjects)[0] as GridVariable;
            // perform conversion for symbolic names and numbers
            if (variable != null)
            {
                IVDScaling scaling = ((IVDVariable)variable.InnerVariable).Scaling;

                // we have a numeric value so we don't need any conversion
                if ((scaling == null) || (scaling.ConversionType == VDConversionTypeConstants.VdCONVTYPE_LINEAR) 
                    || (scaling.ConversionType == VDConversionTypeConstants.VdCONVTYPE_NONE))
                {
                    drawString = localValueColumn1 + " (source)";
                    textDrawPoint = new PointF(Cell.Bounds.X + 2, Cell.Bounds.Y + (Cell.Bounds.Height - TextRenderer.MeasureText(drawString, Cell.Font).Height) / 2);
                }
                // a conversion should be applied to find the string information
                else
                {
                    drawString = localValueColumn1 + " (converted)";
                    textDrawPoint = new PointF(Cell.Bounds.X + 2, Cell.Bounds.Y + (Cell.Bounds.Height - TextRenderer.MeasureText(drawString, Cell.Font).Height) / 2);
                }

                if (isDirty)
                {
                    if(scaling != null)
                    {
                        DisplayStringConversion displayStringConversion = new DisplayStringConversion();

                        string propName = PropertyHolder.PropertyDescriptor.Name;
                        // overall conversion function returns a double
                        double? convLimitValue = null;
                        // Only these four property names produce a second column; for any other
                        // name convLimitValue stays null and no second-column text is built.
                        switch (propName)
                        {
                            case "MinWeak":
                                convLimitValue = variable.InnerVariable.LimitInfo.MinWeak;
                                break;
                            case "MaxWeak":
                                convLimitValue = variable.InnerVariable.LimitInfo.MaxWeak;
                                break;

                            case "Min":
                                // The safe limits are nullable; with no value the second column is
                                // left unset.
                                if (variable.InnerVariable.LimitInfo.MinSafe != null) // all scalar types which aren't enumerations must have values
                                {
                                    convLimitValue = (double)variable.InnerVariable.LimitInfo.MinSafe;
                                }
                                break;
                            case "Max":
                                if (variable.InnerVariable.LimitInfo.MaxSafe != null) // all scalar types which aren't enumerations must have values
                                {
                                    convLimitValue = (double)variable.InnerVariable.LimitInfo.MaxSafe;
                                }
                                break;
                        }
                        
                        if (convLimitValue != null)
                        {
                            // we have a numeric value so we don't need any conversion
                            if ((scaling.ConversionType == VDConversionTypeConstants.VdCONVTYPE_LINEAR)
                                || (scaling.ConversionType == VDConversionTypeConstants.VdCONVTYPE_NONE))
                            {
                                drawStringColumn2 = displayStringConversion.ConvertLimitStringConverted(variable.InnerVariable, (double)convLimitValue);
                                if (drawStringColumn2 != null && !drawStringColumn2.Equals(string.Empty))
                                {
                                    drawStringColumn2 = drawStringColumn2 + " (converted)";
                                }
                            }
                            // a conversion should be applied to find the string information
                            else
                            {
                                // convert the shifted or scaled value back to raw value
                                object doubleValue = DisplayStringConversion.MapValue(scaling, (double)convLimitValue); // call mapvalue for interger result       
                                // if the dataConv returns string this conversion was not succesful. This should not happen in general except if dataConv is faulty.
                                // result in this case is only intended for debugging issues with WVADDataConv.
                                if ((doubleValue is string) == false)
                                {
                                    drawStringColumn2 = displayStringConversion.ConvertLimitStringHex(variable.InnerVariable, (double)doubleValue);
                                }
                                else
                                {
                                    drawStringColumn2 = Convert.ToString(doubleValue);
                                }
                                if (drawStringColumn2 != null && !drawStringColumn2.Equals(string.Empty))
                                {
                                    drawStringColumn2 = drawStringColumn2 + " (source)";
                                }
                            }
                            // Cached only when a limit value existed; otherwise valueColumn2 keeps
                            // its earlier content.
                            valueColumn2 = (string)drawStringColumn2;
                        }
                    }
                    // And reset the isDirty flag.
                    isDirty = false;
                }
                else
                {
                    drawStringColumn2 = valueColumn2;
                }
                // The divider sits at the integer half width, the same split that OnSizeChanged
                // and AdjustSize use.
                Point lineStartPoint = new Point(this.Cell.Bounds.X + this.Cell.Bounds.Width / 2, this.Cell.Bounds.Y);
                Point lineEndPoint = new Point(lineStartPoint.X, this.Cell.Bounds.Y + this.Cell.Bounds.Height);

                drawString = AdjustSize(drawString);
                // First, we draw the actual value.
                e.Graphics.DrawString(drawString, this.Cell.Font, brush, textDrawPoint);

                e.Graphics.DrawLine(SystemPens.InactiveBorder, lineStartPoint, lineEndPoint);

                // Column 2 text starts 5 px right of the divider and keeps the vertical position
                // computed for column 1.
                textDrawPoint.X = lineStartPoint.X + 5;
                drawStringColumn2 = AdjustSize(drawStringColumn2);
                Brush brushGray = SystemBrushes.GrayText;
                e.Graphics.DrawString(drawStringColumn2, this.Cell.Font, brushGray, textDrawPoint);
            }
        }


        /// <summary>
        /// Shortens a string so it fits in half the cell, ending it with "..." when it is cut.
        /// </summary>
        private string AdjustSize(string originalString)
        {
            string adjustedString = originalString;
            int strWidth = (int)TextRenderer.MeasureText(originalString, Cell.Font).Width;
            if (strWidth > Cell.Bounds.Width / 2)
            {
                // Cell.Bounds.Width / 2 is integer division before the cast. Example: width 200
                // gives half 100; text 50 chars measuring 250 px gives factor 0.4, so 20 chars,
                // then 3 less for the dots, so 17 chars plus "...".
                double widthFactor = (double)(Cell.Bounds.Width / 2) / (double)strWidth;
                int startIndex = (int)(originalString.Length * widthFactor);

                startIndex = startIndex - 3;
                // When 3 or fewer characters would remain, the result is just as many dots as fit:
                // 3 gives "...", 0 gives "".
                switch (startIndex)
                {
                    case 0:
                        adjustedString = "...";
                        break;
                    case -1:
                        adjustedString = "..";
                        break;
                    case -2:
                        adjustedString = ".";
                        break;
                    case -3:
                        adjustedString = "";
                        break;
                    default:
                        adjustedString = adjustedString.Remove(startIndex);
                        adjustedString = adjustedString + "...";
                        break;

                }
            }
            return adjustedString;
        }

        /// <summary>
        /// Returns <c>true</c> a value edit is needed;
        /// otherwise, <c>false</c>.
        /// </summary>
        public override bool NeedEditControl
        {
            get { return true; }
        }


        /// <summary>
        /// Invoked when a <see cref="GridCell"/> receives key-down events.
        /// </summary>
        /// <param name="e">A <see cref="KeyEventArgs" /> that contains the event data.</param>
        public override void OnKeyDown(KeyEventArgs e)
        {            
            // Some key strokes indicate the start of value editing. So we need to show the editor:
            // - either all characters but space
            // - All numeric keys
            // - virtual numeric keys
            if (e.KeyCode != Keys.Space && e.Modifiers == Keys.None)
            {
                // Only digits and the letters A to F start editing, the characters that make up a
                // decimal or hexadecimal value.
                if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) ||
                    (e.KeyCode >= Keys.A && e.KeyCode <= Keys.F))
                {
                    // The editor must be open before the key is replayed so the character lands in
                    // it.
                    PropertyHolder.ShowEditor();
                    // And send the proper key event to the parent control so that the caret is displayed and
                    // the proper value is entered.
                    SendKeys.SendWait(((char)e.KeyValue).ToString());
                    e.Handled = true;
                }
                else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                {
                    PropertyHolder.ShowEditor();
                    // And send the proper key event to the parent control so that the caret is displayed and
                    // the proper value is entered.
                    SendKeys.SendWait(((char)(e.KeyValue - (int)Keys.NumPad0 + (int)Keys.D0)).ToString());
                    e.Handled = true;
                }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Invoked when a <see cref="GridCell"/> receives mouse-down events.
        /// </summary>
        /// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
        public override void OnMouseDown(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Invoked when the mouse enters the area of this <see cref="GridCell"/>.
        /// </summary>
        /// <param name="e">A <see cref="EventArgs" /> that contains the event data.</param>
        public override void OnMouseEnter(EventArgs e)
        {
        }

        /// <summary>
        /// Invoked when the mouse leaves the area of this <see cref="GridCell"/>.
        /// </summary>
        /// <param name="e">A <see cref="EventArgs" /> that contains the event data.</param>
        public override void OnMouseLeave(EventArgs e)
        {
        }

        /// <summary>
        /// Invoked when a <see cref="GridCell"/> receives mouse-move events.
        /// </summary>
        /// <param name="e">A <see cref="MouseEventArgs" /> that contains the event data.</param>
        public override void OnMouseMove(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Invoked when a <see cref="GridCell"/> receives mouse-up events.
        /// </summary>
        /// <param name="e">A <see cref="MouseEventArgs" /> that contains the event data.</param>
        public override void OnMouseUp(MouseEventArgs e)
        {
            // Editing opens only on a release in the left half; clicks on the second column are
            // ignored.
            if (!PropertyHolder.IsReadOnly && !PropertyHolder.IsReadOnlyByDependencies && !PropertyHolder.IsReadOnlyByParent)
            {
                if (!column2DisplayRectangle.Contains(e.Location))
                {
                    PropertyHolder.ShowEditor();
                    // The edit may change the limit, so the second column is recomputed on the
                    // next paint.
                    isDirty = true;
                    return;
                }
            }
        } // OnMouseUp


        /// <summary>
        /// Invoked when the property holder changes.
        /// </summary>
        public override void OnPropertyHolderChange()
        {
            string propHolderValue = PropertyHolder.Value as string;

            // Check, if the value string has changed. If so, invalidate the drawing area to show the new value.
            bool mustInvalidate = false;
            // Invalidating only on a real change avoids repainting when the same value is reported
            // again.
            if(localValueColumn1 != propHolderValue)
            {
                localValueColumn1 = propHolderValue;
                mustInvalidate = true;
            }
            if (mustInvalidate)
            {
                // Before the cell is placed there is no parent or bounds; then neither the repaint
                // nor isDirty is set.
                if (ParentControl != null && Cell != null)
                {
                    ParentControl.Invalidate(Cell.Bounds);
                    isDirty = true;
                }
            } // if (mustInvalidate)
            // register for changed value notification:
            PropertyHolder.PropertyValueChanged += OnValueChanged;
        }


        /// <summary>
        /// Overridden to catch size change to adapt the editor control size.
        /// </summary>
        public override void OnSizeChanged()
        {
            // An odd width leaves the rightmost pixel outside both halves, e.g. 201 gives two 100
            // px rectangles.
            int width = Cell.Bounds.Width / 2;
            valueRectangle = new Rectangle(Cell.Bounds.X, Cell.Bounds.Y,
                   width, Cell.Bounds.Height);
            column2DisplayRectangle = new Rectangle(Cell.Bounds.X + width, Cell.Bounds.Y,
                   width, Cell.Bounds.Height);

        } // OnSizeChanged

        #endregion


        /// <summary>
        /// Is called whenever the property value changes.
        /// </summary>
        /// <param name="sender">Notifyieng object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnValueChanged(object sender, EventArgs e)
        {
            string propHolderValue = PropertyHolder.Value as string;
            localValueColumn1 = propHolderValue;
            isDirty = true;
        }


        /// <summary>
        /// Detaches from PropertyValueChanged so the property holder no longer calls into this
        /// cell.
        /// </summary>
        public void Dispose()
        {
            PropertyHolder.PropertyValueChanged -= OnValueChanged;
        }

    } // class OwnerDrawLimitCell
} // namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties

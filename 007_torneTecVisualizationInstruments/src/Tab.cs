/*
 * Models one tab of a custom tab strip. It holds the tab's colours, text, icon, close-button flag
 * and state, and works out its own geometry from the Bounds rectangle the owning TabControl
 * assigns, together with that control's Alignment and Font. Setters raise PropertyChanged, and
 * those for visual values also ask the owner to UpdateTabs, which is how a change reaches the
 * screen. The owner calls the mouse handlers, which switch the state between Normal, Hot and
 * Active or remove the tab through the owner's Tabs collection. OnPaint draws the shape, text,
 * close cross and icon in that order. The State setter calls the owner directly, so a tab must be
 * attached before its state changes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Change notification fires only when a value really changes, except for Icon, whose setter
    /// always raises and invalidates.
    /// </summary>
    internal class Tab : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Fill used while the tab is not Active; selectedColor replaces it when Active, and
        /// textColor and selectedTextColor pair up the same way.
        /// </summary>
        private Color color = SystemColors.Control;
        private Bitmap icon;
        private Page page;
        private Color selectedColor = SystemColors.ControlLightLight;
        private Color selectedTextColor = SystemColors.ControlText;
        private TabState state = TabState.Normal;
        private string text;
        private Color textColor = SystemColors.ControlText;
        /// <summary>
        /// When false, CloseButtonBounds is empty, so the cross takes no room in MinimumSize or
        /// TextBounds and is neither drawn nor clickable.
        /// </summary>
        private bool deletable = true;

        internal Tab()
        {
            // Text starts as an empty string rather than null.
            text = string.Empty;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        internal TabAlignment Alignment
        {
            // A detached tab lays itself out as if it were aligned to the top.
            get => TabControl?.Alignment ?? TabAlignment.Top;
        }

        /// <summary>
        /// Assigned from outside by the owner, and every other rectangle here is derived from it;
        /// OnPaint draws nothing while its width or height is zero.
        /// </summary>
        internal Rectangle Bounds { get; set; }

        internal Rectangle CloseButtonBounds
        {
            get
            {
                var bounds = Rectangle.Empty;

                if (deletable)
                {
                    // The cross is a fixed 8x8 square placed 10 pixels from the trailing end. With
                    // Bounds (100, 0, 120, 24) and top alignment, X = 100 + 120 - 10 - 8 = 202 and
                    // Y = 0 + (24 - 8) / 2 = 8. Vertical tabs centre it across the tab and place
                    // it 10 pixels below the top.
                    bounds.Size = new Size(8, 8);
                    switch (Alignment)
                    {
                        case TabAlignment.Top:
                        case TabAlignment.Bottom:
                            bounds.X = Bounds.X + Bounds.Width - 10 - bounds.Width;
                            bounds.Y = Bounds.Y + (Bounds.Height - bounds.Height) / 2;
                            break;
                        case TabAlignment.Left:
                        case TabAlignment.Right:
                            bounds.X = Bounds.X + (Bounds.Width - bounds.Width) / 2;
                            bounds.Y = Bounds.Y + 10;
                            break;

                    }
                }

                return bounds;
            }
        }

        internal Color Color
        {
            get => color;
            set
            {
                if (color != value)
                {
                    color = value;
                    OnPropertyChanged();
                    Invalidate();
                }
            }
        }

        internal bool Deletable
        {
            get => deletable;
            set
            {
                if (deletable != value)
                {
                    deletable = value;
                    OnPropertyChanged();
                    Invalidate();
                }
            }
        }

        internal Bitmap Icon
        {
            get => icon;
            set
            {
                // Unlike the other setters, assigning the same bitmap again still raises
                // PropertyChanged and refreshes the owner.
                icon = value;
                OnPropertyChanged();
                Invalidate();
            }
        }

        internal int Index
        {
            // Gives -1 both when the tab is detached and when the owner's collection does not hold
            // it.
            get => TabControl?.Tabs?.IndexOf(this) ?? -1;
        }

        internal Size MinimumSize
        {
            get
            {
                if (TabControl != null)
                {
                    // Adds the measured text, the icon, the cross and 20 pixels of padding along
                    // the strip, and takes the control's full size across it. With text 50 wide, a
                    // 16-pixel icon and the 8-pixel cross, a top tab gets 50 + 16 + 8 + 20 = 94.
                    // On vertical strips the text width is added to the height, because the text
                    // is drawn rotated.
                    var textSize = TextRenderer.MeasureText(text, TabControl.Font);
                    var size = Size.Empty;

                    switch (Alignment)
                    {
                        case TabAlignment.Top:
                        case TabAlignment.Bottom:
                            size.Width = textSize.Width + IconBounds.Size.Width + CloseButtonBounds.Size.Width + 20;
                            size.Height = TabControl.Bounds.Height;
                            break;
                        case TabAlignment.Left:
                        case TabAlignment.Right:
                            size.Width = TabControl.Bounds.Width;
                            size.Height = textSize.Width + IconBounds.Size.Height + CloseButtonBounds.Size.Height + 20;
                            break;
                    }

                    return size;
                }
                else
                {
                    // Without an owner there is no font to measure with.
                    return Size.Empty;
                }
            }
        }

        internal Page Page
        {
            get => page;
            set
            {
                if (page != value)
                {
                    page = value;
                    // The page is not invalidated, since OnPaint does not draw anything from it.
                    OnPropertyChanged();
                }
            }
        }

        internal Region Region
        {
            get
            {
                // Builds the trapezoid that DrawTab fills, without its one-pixel adjustment on
                // Bottom and Right. The two corners on the outer side are pulled in by 5 pixels,
                // so for a top tab the top edge runs from X + 5 to X + Width - 5 while the bottom
                // edge spans the full width. Each call returns a new Region, which the caller
                // owns.
                var p0 = Point.Empty;
                var p1 = Point.Empty;
                var p2 = Point.Empty;
                var p3 = Point.Empty;

                switch (Alignment)
                {
                    case TabAlignment.Top:
                        p0 = new Point(Bounds.X, Bounds.Y + Bounds.Height);
                        p1 = new Point(Bounds.X + 5, Bounds.Y);
                        p2 = new Point(Bounds.X + Bounds.Width - 5, Bounds.Y);
                        p3 = new Point(Bounds.X + Bounds.Width, Bounds.Y + Bounds.Height);
                        break;
                    case TabAlignment.Bottom:
                        p0 = new Point(Bounds.X + 5, Bounds.Y + Bounds.Height);
                        p1 = new Point(Bounds.X, Bounds.Y);
                        p2 = new Point(Bounds.X + Bounds.Width, Bounds.Y);
                        p3 = new Point(Bounds.X + Bounds.Width - 5, Bounds.Y + Bounds.Height);
                        break;
                    case TabAlignment.Left:
                        p0 = new Point(Bounds.X, Bounds.Y + Bounds.Height - 5);
                        p1 = new Point(Bounds.X, Bounds.Y + 5);
                        p2 = new Point(Bounds.X + Bounds.Width, Bounds.Y);
                        p3 = new Point(Bounds.X + Bounds.Width, Bounds.Y + Bounds.Height);
                        break;
                    case TabAlignment.Right:
                        p0 = new Point(Bounds.X, Bounds.Y + Bounds.Height);
                        p1 = new Point(Bounds.X, Bounds.Y);
                        p2 = new Point(Bounds.X + Bounds.Width, Bounds.Y + 5);
                        p3 = new Point(Bounds.X + Bounds.Width, Bounds.Y + Bounds.Height - 5);
                        break;
                }

                using (var path = new GraphicsPath())
                {
                    path.AddLine(p0, p1);
                    path.AddLine(p1, p2);
                    path.AddLine(p2, p3);
                    path.AddLine(p3, p0);

                    // The GraphicsPath is disposed only after the Region has been built from it.
                    return new Region(path);
                }
            }
        }

        internal Color SelectedColor
        {
            get => selectedColor;
            set
            {
                if (selectedColor != value)
                {
                    selectedColor = value;
                    OnPropertyChanged();
                    Invalidate();
                }
            }
        }

        internal Color SelectedTextColor
        {
            get => selectedTextColor;
            set
            {
                if (selectedTextColor != value)
                {
                    selectedTextColor = value;
                    OnPropertyChanged();
                    Invalidate();
                }
            }
        }

        internal TabState State
        {
            get => state;
            set
            {
                if (value != state)
                {
                    state = value;
                    OnPropertyChanged();
                    // The owner hears of every real state change, and this line dereferences
                    // TabControl without a check.
                    TabControl.OnTabStateChanged(this, state);
                }
            }
        }

        /// <summary>
        /// TabCollection sets this when the tab is added or inserted; null means the tab is
        /// detached.
        /// </summary>
        internal TabControl TabControl { get; set; }

        internal string Text
        {
            get => text;
            set
            {
                if (text != value)
                {
                    text = value;
                    OnPropertyChanged();
                    Invalidate();
                }
            }
        }

        internal Color TextColor
        {
            get => textColor;
            set
            {
                if (textColor != value)
                {
                    textColor = value;
                    OnPropertyChanged();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Stays empty whenever there is no icon, so then the icon takes no room.
        /// </summary>
        private Rectangle IconBounds
        {
            get
            {
                if (icon != null)
                {
                    var bounds = Rectangle.Empty;

                    // The icon keeps its bitmap size. Horizontal tabs place it 8 pixels from the
                    // left edge and centre it vertically, while vertical tabs centre it across the
                    // tab and place it 8 pixels above the bottom edge.
                    bounds.Size = icon.Size;
                    switch (Alignment)
                    {
                        case TabAlignment.Top:
                        case TabAlignment.Bottom:
                            bounds.X = Bounds.X + 8;
                            bounds.Y = Bounds.Y + (Bounds.Height - bounds.Height) / 2;
                            break;
                        case TabAlignment.Left:
                        case TabAlignment.Right:
                            bounds.X = Bounds.X + (Bounds.Width - bounds.Height) / 2;
                            bounds.Y = Bounds.Y + Bounds.Height - 8 - bounds.Size.Height;
                            break;
                    }

                    return bounds;
                }
                else
                {
                    return Rectangle.Empty;
                }
            }
        }

        private Rectangle TextBounds
        {
            get
            {
                var bounds = new Rectangle();
                // Needs an attached owner for the font. Horizontal text fills what the icon, the
                // cross and 15 pixels of margin leave: Bounds width 120 with a 16-pixel icon and
                // the 8-pixel cross gives 120 - 15 - 8 - 16 = 81, starting at X + 5 + 16. Vertical
                // text is one line-height wide and starts 8 pixels plus the cross height below the
                // top, where the cross sits on vertical tabs.
                var size = TextRenderer.MeasureText(text, TabControl.Font);

                switch (Alignment)
                {
                    case TabAlignment.Top:
                    case TabAlignment.Bottom:
                        bounds.Width = Bounds.Width - 15 - CloseButtonBounds.Width - IconBounds.Width;
                        bounds.Height = size.Height;
                        bounds.X = Bounds.X + 5 + IconBounds.Width;
                        bounds.Y = Bounds.Y + (Bounds.Height - size.Height) / 2;
                        break;
                    case TabAlignment.Left:
                        bounds.Width = size.Height;
                        bounds.Height = Bounds.Height - 15 - CloseButtonBounds.Height - IconBounds.Height;
                        bounds.X = Bounds.X + (Bounds.Width - size.Height) / 2;
                        bounds.Y = Bounds.Y + 8 + CloseButtonBounds.Height;
                        break;
                    case TabAlignment.Right:
                        bounds.Width = size.Height;
                        bounds.Height = Bounds.Height - 15 - CloseButtonBounds.Height - IconBounds.Height;
                        bounds.X = Bounds.X + 2;
                        bounds.Y = Bounds.Y + 8 + CloseButtonBounds.Height;
                        break;
                }

                return bounds;
            }
        }

        internal bool IsHit(Point point)
        {
            // Hit testing uses the plain rectangle, not the trapezoid from Region, so the small
            // corner triangles still count as hits.
            return Bounds.Contains(point);
        }

        internal void OnMouseDown(MouseEventArgs e)
        {
            // The close test comes first because the cross lies inside Bounds. A click on it with
            // another button, or while VisualizationFeatures.Full is false, falls through and
            // activates the tab instead. Removal goes through the collection, so the owner's
            // deleting handlers can still cancel it.
            if (CloseButtonBounds.Contains(e.Location) && torneTec.Visualization.VisualizationFeatures.Full && e.Button == MouseButtons.Left)
            {
                TabControl.Tabs.Remove(this);
            }
            else
            {
                if (Bounds.Contains(e.Location))
                {
                    State = TabState.Active;
                }
            }
        }

        internal void OnMouseEnter()
        {
            // Hover never overrides Active, so an active tab stays active on both enter and leave.
            if (State != TabState.Active)
            {
                State = TabState.Hot;
            }
        }

        internal void OnMouseLeave()
        {
            if (State != TabState.Active)
            {
                State = TabState.Normal;
            }
        }

        internal void OnPaint(PaintEventArgs e)
        {
            // Nothing is drawn for zero-sized or detached tabs. The background is drawn first so
            // that the text, cross and icon are painted over it.
            if (Bounds.Width != 0 && Bounds.Height != 0 && TabControl != null)
            {
                DrawTab(e);
                DrawText(e);

                if (deletable)
                {
                    DrawCloseButton(e);
                }

                DrawIcon(e);
            }
        }

        private void DrawCloseButton(PaintEventArgs e)
        {
            var bounds = CloseButtonBounds;
            // Draws an X as two 2-pixel lines between the corners of CloseButtonBounds, each
            // corner inset by one pixel.
            var p0 = new Point(bounds.Location.X + 1, bounds.Location.Y + 1);
            var p1 = new Point(bounds.Location.X + bounds.Width - 1, bounds.Location.Y + 1);
            var p2 = new Point(bounds.Location.X + 1, bounds.Location.Y + bounds.Height - 1);
            var p3 = new Point(bounds.Location.X + bounds.Width - 1, bounds.Location.Y + bounds.Height - 1);

            using (var pen = new Pen(SystemColors.ControlDarkDark, 2))
            {
                e.Graphics.DrawLine(pen, p0, p3);
                e.Graphics.DrawLine(pen, p1, p2);
            }
        }

        private void DrawIcon(PaintEventArgs e)
        {
            if (icon != null)
            {
                e.Graphics.DrawImage(icon, IconBounds);
            }
        }

        private void DrawTab(PaintEventArgs e)
        {
            var p0 = Point.Empty;
            var p1 = Point.Empty;
            var p2 = Point.Empty;
            var p3 = Point.Empty;

            // Uses the same corners as Region, except that Bottom and Right move their far edge in
            // by one pixel. Those outline edges then lie on the last pixel row or column inside
            // Bounds.
            switch (Alignment)
            {
                case TabAlignment.Top:
                    p0 = new Point(Bounds.X, Bounds.Y + Bounds.Height);
                    p1 = new Point(Bounds.X + 5, Bounds.Y);
                    p2 = new Point(Bounds.X + Bounds.Width - 5, Bounds.Y);
                    p3 = new Point(Bounds.X + Bounds.Width, Bounds.Y + Bounds.Height);
                    break;
                case TabAlignment.Bottom:
                    p0 = new Point(Bounds.X + 5, Bounds.Y + Bounds.Height - 1);
                    p1 = new Point(Bounds.X, Bounds.Y);
                    p2 = new Point(Bounds.X + Bounds.Width, Bounds.Y);
                    p3 = new Point(Bounds.X + Bounds.Width - 5, Bounds.Y + Bounds.Height - 1);
                    break;
                case TabAlignment.Left:
                    p0 = new Point(Bounds.X, Bounds.Y + Bounds.Height - 5);
                    p1 = new Point(Bounds.X, Bounds.Y + 5);
                    p2 = new Point(Bounds.X + Bounds.Width, Bounds.Y);
                    p3 = new Point(Bounds.X + Bounds.Width, Bounds.Y + Bounds.Height);
                    break;
                case TabAlignment.Right:
                    p0 = new Point(Bounds.X, Bounds.Y + Bounds.Height);
                    p1 = new Point(Bounds.X, Bounds.Y);
                    p2 = new Point(Bounds.X + Bounds.Width - 1, Bounds.Y + 5);
                    p3 = new Point(Bounds.X + Bounds.Width - 1, Bounds.Y + Bounds.Height - 5);
                    break;
            }

            using (var path = new GraphicsPath())
            {
                path.AddLine(p0, p1);
                path.AddLine(p1, p2);
                path.AddLine(p2, p3);
                path.AddLine(p3, p0);

                // Active tabs are filled with selectedColor and all other states with color; the
                // outline always uses the system button-shadow pen.
                using (var brush = new SolidBrush(State == TabState.Active ? selectedColor : color))
                {
                    e.Graphics.FillPath(brush, path);
                }

                e.Graphics.DrawPath(SystemPens.ButtonShadow, path);
            }
        }

        private void DrawText(PaintEventArgs e)
        {
            var bounds = TextBounds;

            if (bounds != Rectangle.Empty && text is not null && TabControl is not null)
            {
                // The text is kept to a single line, centred along its run and trimmed with an
                // ellipsis when it does not fit.
                var stringFormat = new StringFormat(StringFormatFlags.NoWrap)
                {
                    Alignment = StringAlignment.Center,
                    Trimming = StringTrimming.EllipsisPath
                };

                using (var brush = new SolidBrush(State == TabState.Active ? selectedTextColor : textColor))
                {
                    switch (Alignment)
                    {
                        case TabAlignment.Top:
                        case TabAlignment.Bottom:
                            e.Graphics.DrawString(text, TabControl.Font, brush, bounds, stringFormat);
                            break;
                        case TabAlignment.Left:
                        case TabAlignment.Right:
                            // Vertical text is drawn into an unrotated rectangle at the origin
                            // with width and height swapped, then moved into place by the
                            // transform. The rotation is applied first and the translation
                            // appended after it. For Left, a point (x, y) of temp lands at (Left +
                            // y, Top + Height - x), so the text reads bottom to top. For Right it
                            // lands at (Left + Width - y, Top + x) and reads top to bottom.
                            var temp = new Rectangle(0, 0, bounds.Height, bounds.Width);
                            // Resetting before and after discards whatever transform the Graphics
                            // carried, so the icon drawn afterwards in OnPaint uses plain
                            // coordinates.
                            e.Graphics.ResetTransform();

                            if (Alignment == TabAlignment.Left)
                            {
                                e.Graphics.RotateTransform(-90);
                                e.Graphics.TranslateTransform(bounds.Left, bounds.Top + bounds.Height, MatrixOrder.Append);
                            }
                            else
                            {
                                e.Graphics.RotateTransform(90);
                                e.Graphics.TranslateTransform(bounds.Left + bounds.Width, bounds.Top, MatrixOrder.Append);
                            }

                            e.Graphics.DrawString(text, TabControl.Font, brush, temp, stringFormat);

                            e.Graphics.ResetTransform();
                            break;
                    }
                }
            }
        }

        private void Invalidate()
        {
            // Lets the owner re-lay out and repaint the strip; a detached tab skips this.
            TabControl?.UpdateTabs();
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName supplies the name of the property whose setter made the call.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

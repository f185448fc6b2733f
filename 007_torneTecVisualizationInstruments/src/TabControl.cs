/*
 * Lays out and paints a strip of overlapping tabs along one edge of the control, with a tab
 * selector button at one end and a tab creator button after the last tab, and lets the user
 * reorder tabs by drag and drop. Layout is recomputed by UpdateTabs, which resets scrollOffset,
 * positions every element, scrolls so the active tab stays in view and positions everything again.
 * The TabCollection, TabSelector and TabCreator helpers call back into the OnTab* methods, which
 * relayout, repaint and raise the matching events. During a drag, OnDragOver updates scrollOffset,
 * currentDropTarget and moveIndicatorAtRight, which OnPaint then uses to draw the move indicator.
 * Painting is skipped entirely while Locked is set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using torneTec.Visualization.Layouter;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Represents a Windows tab control.
    /// </summary>
    internal sealed class TabControl : Control
    {
        #region Constant Fields

        /// <summary>
        /// Visible part of the next tab in pixels.
        /// </summary>
        private const int visiblePartOfNextTab = 40;

        /// <summary>
        /// Button after the last tab; on a left click it adds a new tab when
        /// VisualizationFeatures.Full is set.
        /// </summary>
        private readonly TabCreator tabCreator;
        /// <summary>
        /// Square button at the right end (horizontal) or top (vertical); the space it takes is
        /// subtracted in TotalWidth and TotalHeight.
        /// </summary>
        private readonly TabSelector tabSelector;
        private readonly TabCollection tabs;

        #endregion

        #region Fields

        /// <summary>
        /// Top and Bottom lay tabs out horizontally; every other value is treated as vertical by
        /// the layout and scroll code.
        /// </summary>
        private TabAlignment alignment;
        private bool active = true;
        private bool autoTabSize = true;
        /// <summary>
        /// Tab the dragged tab would be dropped onto, set in OnDragOver and cleared on drop or
        /// leave; non-null means a move indicator is drawn.
        /// </summary>
        private Tab currentDropTarget;
        private bool dragDropEnabled = true;
        private Font font = new Font("Arial", 10);
        /// <summary>
        /// Tab under the pointer as of the last mouse move; mouse down, enter and leave are
        /// forwarded to it.
        /// </summary>
        private Tab hitTab;
        /// <summary>
        /// While true, OnPaint draws nothing.
        /// </summary>
        private bool locked;
        /// <summary>
        /// Set by GetTabDropIndex and read by DrawMoveIndicator to put the indicator on the far
        /// edge when the drop target is the active tab.
        /// </summary>
        private bool moveIndicatorAtRight;
        /// <summary>
        /// Zero or negative shift applied to the first tab's position; it is the X shift for
        /// horizontal layouts and the Y shift for vertical ones, and it is never raised above 0.
        /// </summary>
        private int scrollOffset;
        /// <summary>
        /// Fixed length of each tab along the strip, used only when autoTabSize is false.
        /// </summary>
        private int tabSize = 120;

        #endregion

        #region Events

        /// <summary>
        /// Occurs when the active tab changed.
        /// </summary>
        internal event EventHandler<ActiveTabChangedEventArgs> ActiveTabChanged;

        /// <summary>
        /// Occurs when a tab was added to the collection and the new tab was initialized.
        /// </summary>
        internal event EventHandler<TabAddedEventArgs> TabAdded;

        /// <summary>
        /// Occurs when a tab is going to be added to the collection and after the new tab was initialized.
        /// </summary>
        internal event EventHandler<TabAddingEventArgs> TabAdding;

        /// <summary>
        /// Occurs when a tab was deleted from the collection and after the component was removed.
        /// </summary>
        internal event EventHandler<TabDeletedEventArgs> TabDeleted;

        /// <summary>
        /// Occurs when a tab is going to be deleted from the collection.
        /// </summary>
        internal event EventHandler<TabDeletingEventArgs> TabDeleting;

        /// <summary>
        /// Occurs when the tab is moved.
        /// </summary>
        internal event EventHandler<TabMovedEventArgs> TabMoved;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TabControl"/> class.
        /// </summary>
        internal TabControl()
        {
            // The helpers receive this control so they can call back into it, for example
            // OnTabAdded after a tab is added.
            this.tabs = new TabCollection(this);
            this.tabSelector = new TabSelector(this);
            this.tabCreator = new TabCreator(this);

            // Reduces flicker, since the drag handlers invalidate on every drag-over event.
            this.DoubleBuffered = true;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the font of the tabs.
        /// </summary>
        public new Font Font
        {
            get => this.font;
            set
            {
                // Only an actual change triggers relayout, because tab sizes may depend on the
                // font.
                if (!this.font.Equals(value))
                {
                    this.font = value;
                    this.UpdateTabs();
                }
            }
        }

        public bool Locked
        {
            get => this.locked;
            set
            {
                // Unlocking invalidates so changes made while painting was suppressed become
                // visible.
                this.locked = value;
                if (!this.locked)
                {
                    this.Invalidate();
                }
            }
        }

        /// <inheritdoc />
        public override Size MinimumSize
        {
            // The set height is ignored: the minimum height always follows the current Font, e.g.
            // a 16 pixel font gives a minimum height of 20, while the width comes from the base
            // value.
            get => new Size(base.MinimumSize.Width, this.Font.Height + 4);
            set => base.MinimumSize = value;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether the tabs control is the active one.
        /// </summary>
        /// <value><see langword="true" /> if the tabs control is the active one; otherwise, <see langword="false" />.</value>
        internal bool Active
        {
            get => this.active;
            set
            {
                // Inactive controls paint only the border and the selector, so toggling always
                // needs a repaint.
                this.active = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gets the current active tab.
        /// </summary>
        internal Tab ActiveTab { get; private set; }

        /// <summary>
        /// Gets or sets whether dragging a tab is enabled.
        /// </summary>
        internal bool DragDropEnabled
        {
            get => this.dragDropEnabled;
            set => this.dragDropEnabled = value;
        }

        /// <summary>
        /// Gets or sets the tab alignment.
        /// </summary>
        /// <value>A value out of <see cref="TabAlignment"/>.</value>
        internal TabAlignment Alignment
        {
            get => this.alignment;
            set
            {
                if (this.alignment != value)
                {
                    this.alignment = value;
                    // Offsets measured along the old axis have no meaning on the new one, so
                    // scrolling restarts from the start before relayout.
                    this.scrollOffset = 0;
                    this.UpdateTabs();
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the size of the tabs is calculated automatically or not.
        /// </summary>
        /// <value><see langword="true" /> if the size of the tabs is calculated automatically; otherwise, <see langword="false" />.</value>
        internal bool AutomaticTabSizing
        {
            get => this.autoTabSize;
            set
            {
                if (this.autoTabSize != value)
                {
                    this.autoTabSize = value;
                    // Tab lengths change with the sizing mode, so a previous offset could leave
                    // tabs out of view.
                    this.scrollOffset = 0;
                    this.UpdateTabs();
                }
            }
        }

        /// <summary>
        /// Gets the tab creator.
        /// </summary>
        internal TabCreator TabCreator => this.tabCreator;

        /// <summary>
        /// Gets the tab selector.
        /// </summary>
        internal TabSelector TabSelector => this.tabSelector;

        /// <summary>
        /// Gets the tab collection.
        /// </summary>
        internal TabCollection Tabs => this.tabs;

        /// <summary>
        /// Gets or sets the tab size.
        /// </summary>
        internal int TabSize
        {
            get => this.tabSize;
            set
            {
                if (this.tabSize != value)
                {
                    // Relayout only when the value changes; the new size matters only while
                    // AutomaticTabSizing is false.
                    this.tabSize = value;
                    this.UpdateTabs();
                }
            }
        }

        /// <summary>
        /// Gets the full height of the control.
        /// </summary>
        private int TotalHeight => this.ClientRectangle.Height - this.tabSelector.Bounds.Height;

        /// <summary>
        /// Gets the combined height of the tabs.
        /// </summary>
        private int TotalTabsHeight
        {
            get
            {
                // Tabs overlap their neighbour by 5 pixels (see CalculateTabsBounds), so one
                // overlap per gap is subtracted; e.g. tabs of 20, 25 and 20 plus a 15 high creator
                // give 80 - 10 = 70.
                int totalTabHeight = this.Tabs.Sum(tab => tab.Bounds.Height);
                totalTabHeight += this.tabCreator.Bounds.Height;
                if (this.Tabs.Count > 1)
                {
                    totalTabHeight -= (this.Tabs.Count - 1) * 5;
                }

                return totalTabHeight;
            }
        }

        /// <summary>
        /// Gets the combined width of the tabs.
        /// </summary>
        private int TotalTabsWidth
        {
            get
            {
                // Same overlap rule along X: tabs of 100, 120 and 80 plus a 30 wide creator give
                // 330 - 2 * 5 = 320.
                int totalTabWidth = this.Tabs.Sum(tab => tab.Bounds.Width);
                totalTabWidth += this.tabCreator.Bounds.Width;
                if (this.Tabs.Count > 1)
                {
                    totalTabWidth -= (this.Tabs.Count - 1) * 5;
                }

                return totalTabWidth;
            }
        }

        /// <summary>
        /// Gets the full width of the control.
        /// </summary>
        private int TotalWidth => this.ClientRectangle.Width - this.tabSelector.Bounds.Width;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Gets the tab at a given position.
        /// </summary>
        /// <param name="position">The point to test for tab hits.</param>
        /// <returns>The tab at the point. If there is no one, <see langword="null" /> will be returned.</returns>
        internal Tab GetTabAtPosition(Point position) =>
            this.Tabs.FirstOrDefault(tab => tab.IsHit(position));

        /// <summary>
        /// Called when a tab is added.
        /// </summary>
        /// <param name="e">The <see cref="TabAddedEventArgs" /> instance containing the event data.</param>
        internal void OnTabAdded(TabAddedEventArgs e)
        {
            // Relayout comes before raising TabAdded so handlers see the new tab already
            // positioned.
            this.UpdateTabs();
            this.TabAdded?.Invoke(this, e);
        }

        /// <summary>
        /// Called when a tab is being added.
        /// </summary>
        /// <param name="e">The <see cref="TabAddingEventArgs" /> instance containing the event data.</param>
        internal void OnTabAdding(TabAddingEventArgs e)
        {
            // Each handler gets its own TabAddingEventArgs, so one handler's Cancel is not seen by
            // the next; the first handler that cancels sets e.Cancel and the remaining handlers
            // are not called.
            var handler = this.TabAdding;

            if (handler != null)
            {
                foreach (EventHandler<TabAddingEventArgs> handleValidation in
                    handler.GetInvocationList().OfType<EventHandler<TabAddingEventArgs>>())
                {
                    var newEventArgs = new TabAddingEventArgs(e.Tab);

                    handleValidation(this, newEventArgs);
                    if (newEventArgs.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Called when a tab is deleted.
        /// </summary>
        /// <param name="e">The <see cref="TabDeletedEventArgs" /> instance containing the event data.</param>
        internal void OnTabDeleted(TabDeletedEventArgs e)
        {
            // With no tabs left there is nothing to scroll to; UpdateScrollOffset also clears
            // ActiveTab and raises ActiveTabChanged in that case.
            if (this.Tabs.Count == 0)
            {
                this.scrollOffset = 0;
            }

            this.UpdateTabs();
            this.Invalidate();

            this.TabDeleted?.Invoke(this, e);
        }

        /// <summary>
        /// Called when a tab is being deleted.
        /// </summary>
        /// <param name="e">The <see cref="TabDeletingEventArgs" /> instance containing the event data.</param>
        internal void OnTabDeleting(TabDeletingEventArgs e)
        {
            // Unlike OnTabAdding, all handlers share the caller's args, so once one sets Cancel
            // the remaining handlers are skipped and the caller sees the flag on e.
            var handler = this.TabDeleting;

            if (handler != null)
            {
                foreach (EventHandler<TabDeletingEventArgs> handleValidation in
                    handler.GetInvocationList().OfType<EventHandler<TabDeletingEventArgs>>())
                {
                    handleValidation(this, e);
                    if (e.Cancel)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Called when a tab was moved.
        /// </summary>
        /// <param name="e">The <see cref="TabMovedEventArgs" /> instance containing the event data.</param>
        internal void OnTabMoved(TabMovedEventArgs e)
        {
            // Tab positions depend on collection order, so a move needs a full relayout before
            // TabMoved is raised.
            this.UpdateTabs();
            this.TabMoved?.Invoke(this, e);
        }

        /// <summary>
        /// Called when the state of a tab was changed.
        /// </summary>
        /// <param name="tab">The tab to be activated.</param>
        /// <param name="newState">The new state.</param>
        internal void OnTabStateChanged(Tab tab, TabState newState)
        {
            // Only a change to TabState.Active is acted on; any other state is left to the tab
            // itself.
            if (tab != null)
            {
                if (newState == TabState.Active)
                {
                    if (this.ActiveTab != null)
                    {
                        // The previous active tab is reset to Normal before the reference is
                        // replaced, so at most one tab is left in the Active state by this method.
                        this.ActiveTab.State = TabState.Normal;
                    }

                    Tab oldActiveTab = this.ActiveTab;
                    this.ActiveTab = tab;

                    // Relayout first so the new active tab is scrolled into view before listeners
                    // hear about it.
                    this.UpdateTabs();
                    if (oldActiveTab == null || oldActiveTab != this.ActiveTab)
                    {
                        this.ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs(oldActiveTab, this.ActiveTab));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the <see cref="InstrRegionType"/> at the given position.
        /// </summary>
        /// <param name="position">The mouse position to test for hits.</param>
        /// <returns>The index of the hit region.</returns>
        internal InstrRegionType QueryHitPoint(Point position)
        {
            // Checks run in a fixed priority: a point over a tab counts as Content even if it also
            // lies in the selector or creator bounds; anything not hit falls back to Caption.
            if (this.Tabs.FirstOrDefault(tab => tab.IsHit(position)) != null)
            {
                return InstrRegionType.Content;
            }

            if (this.TabSelector.Bounds.Contains(position))
            {
                return InstrRegionType.Command;
            }

            if (this.TabCreator.Bounds.Contains(position))
            {
                return InstrRegionType.Command;
            }

            return InstrRegionType.Caption;
        }

        /// <summary>
        /// Updates the bounds and drawing desire of all tabs.
        /// </summary>
        internal void UpdateTabs()
        {
            // Scrolling is always recomputed from zero: the first pass positions the tabs
            // unscrolled, UpdateScrollOffset reads the active tab's unscrolled bounds to choose an
            // offset, and the second pass applies that offset.
            this.scrollOffset = 0;

            this.CalculateBoundaries();
            this.UpdateScrollOffset();
            this.CalculateBoundaries();

            this.Invalidate();
        }

        #endregion

        #region Methods

        /// <inheritdoc />
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            // The drag data carries the dragged tab's index under this key; any other payload
            // leaves the order unchanged.
            object indexObj = drgevent.Data?.GetData("TableEditor_Tab_Index");

            if (indexObj is int)
            {
                int index = (int)indexObj;

                Tab dropTarget = this.currentDropTarget;
                if (dropTarget != null)
                {
                    if ((object)dropTarget == indexObj)
                    {
                        this.currentDropTarget = null;
                        this.Invalidate();
                        return;
                    }

                    // The dragged tab takes the drop target's index, which OnDragOver derived from
                    // which half of the hovered tab the pointer was over.
                    this.Tabs.MoveItem(index, this.Tabs.IndexOf(dropTarget));
                }
            }

            // Layout and drop-target reset run for every drop, so the move indicator disappears
            // even when nothing moved.
            this.CalculateBoundaries();
            this.Invalidate();
            this.currentDropTarget = null;
        }

        /// <inheritdoc />
        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            object indexObj = drgevent.Data?.GetData("TableEditor_Tab_Index");
            // Only drags carrying a tab index are accepted; other data shows the no-drop cursor.
            drgevent.Effect = indexObj is int ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <inheritdoc />
        protected override void OnDragLeave(EventArgs e)
        {
            this.currentDropTarget = null;
            this.Invalidate();
        }

        /// <inheritdoc />
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            object indexObj = drgevent.Data?.GetData("TableEditor_Tab_Index");

            if (indexObj is int)
            {
                drgevent.Effect = DragDropEffects.Move;

                var screenPt = new Point(drgevent.X, drgevent.Y);

                // DragEventArgs coordinates are screen coordinates, so they are converted before
                // hit testing against tab bounds.
                Point p = this.PointToClient(screenPt);
                switch (this.alignment)
                {
                    case TabAlignment.Top:
                    case TabAlignment.Bottom:
                        this.AutoScrollHorizontal(p);
                        break;

                    default:
                        this.AutoScrollVertical(p);
                        break;
                }

                // GetTabDropIndex needs a tab under the point, so the target is computed only when
                // GetTabAtPosition finds one.
                this.currentDropTarget = this.GetTabAtPosition(p) != null
                    ? this.Tabs[this.GetTabDropIndex(p)]
                    : null;
                // CalculateBoundaries rather than UpdateTabs, because UpdateTabs would reset the
                // scroll offset the auto-scroll just changed.
                this.CalculateBoundaries();

                this.Invalidate();
            }
            else
            {
                drgevent.Effect = DragDropEffects.None;
            }
        }

        /// <inheritdoc />
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);

            // Tab sizes are recalculated with the scroll offset kept as it is.
            this.CalculateBoundaries();
            this.Invalidate();
        }

        /// <inheritdoc />
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Left clicks on the selector or creator are handled here; every other press,
            // including other buttons on them, goes to the tab under the pointer.
            if (this.TabSelector.Bounds.Contains(e.Location) && e.Button == MouseButtons.Left)
            {
                this.TabSelector.OnMouseDown();
            }
            else if (this.TabCreator.Bounds.Contains(e.Location) && VisualizationFeatures.Full &&
                     e.Button == MouseButtons.Left)
            {
                this.Tabs.Add(new Tab());
            }
            else
            {
                this.hitTab?.OnMouseDown(e);
            }
        }

        /// <inheritdoc />
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            this.hitTab?.OnMouseEnter();
        }

        /// <inheritdoc />
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            this.hitTab?.OnMouseLeave();
        }

        /// <inheritdoc />
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            Tab newHitTab = this.GetTabAtPosition(e.Location);
            // Enter and leave are sent only when the pointer reaches a different tab; hitTab is
            // replaced on every move, with null when no tab is under the pointer.
            if (newHitTab != null && (object)newHitTab != this.hitTab)
            {
                this.hitTab?.OnMouseLeave();
                newHitTab.OnMouseEnter();
            }

            this.hitTab = newHitTab;
        }

        /// <inheritdoc />
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!this.Locked)
            {
                base.OnPaint(e);

                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                // Draw order sets overlap: the creator first, then tabs, then the move indicator
                // on top, with the border and selector drawn last.
                if (this.active)
                {
                    this.TabCreator.OnPaint(e);
                    this.DrawTabs(e);

                    this.DrawMoveIndicator(e);
                    this.DrawMoveIndicator(e);
                }

                // The border and selector are drawn even when the control is inactive.
                this.DrawBorder(e);
                this.TabSelector.OnPaint(e);
            }
        }

        /// <inheritdoc />
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // A resize changes the available length, so scrolling restarts and the active tab is
            // brought back into view.
            this.scrollOffset = 0;
            this.UpdateTabs();
        }

        /// <inheritdoc />
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Layout may have been skipped or stale while hidden, so bounds are recomputed when
            // visibility changes.
            this.CalculateBoundaries();
            this.Invalidate();
        }

        /// <summary>
        /// Auto-scrolls while dragging near either end, only when the tabs are longer than the
        /// available width; the step is 100 divided by the distance to the edge, so it is faster
        /// near the edge.
        /// </summary>
        private void AutoScrollHorizontal(Point p)
        {
            if (this.TotalTabsWidth > this.TotalWidth)
            {
                int x = p.X;
                // Left zone is 0 < x < 40; e.g. x = 5 adds 100 / 5 = 20, x = 39 adds 2, and the
                // offset is capped at 0 so the first tab never moves right of the start.
                if (x < TabControl.visiblePartOfNextTab && x > 0)
                {
                    this.scrollOffset = this.scrollOffset + 100 / p.X;

                    if (this.scrollOffset > 0)
                    {
                        this.scrollOffset = 0;
                    }
                }
                else if (p.X > this.TotalWidth - TabControl.visiblePartOfNextTab && p.X < this.TotalWidth)
                {
                    // Right zone is the last 40 pixels before the selector; e.g. TotalWidth 300
                    // and x = 290 subtracts 10, and the offset never goes below TotalWidth -
                    // TotalTabsWidth, so the creator stays at the right edge.
                    this.scrollOffset = this.scrollOffset - 100 / (this.TotalWidth - p.X);
                    if (this.scrollOffset < this.TotalWidth - this.TotalTabsWidth)
                    {
                        this.scrollOffset = this.TotalWidth - this.TotalTabsWidth;
                    }
                }
            }
        }

        /// <summary>
        /// Vertical counterpart of AutoScrollHorizontal; positions are measured from the bottom of
        /// the selector, which sits at the top.
        /// </summary>
        private void AutoScrollVertical(Point p)
        {
            if (this.TotalTabsHeight > this.TotalHeight)
            {
                if (p.Y < TabControl.visiblePartOfNextTab + this.tabSelector.Bounds.Height &&
                    p.Y > this.tabSelector.Bounds.Height)
                {
                    // The distance to the upper edge is p.Y minus the selector height, which is
                    // positive because of the strict bound in the condition.
                    this.scrollOffset = this.scrollOffset + 100 / (p.Y - this.tabSelector.Bounds.Height);

                    if (this.scrollOffset > 0)
                    {
                        this.scrollOffset = 0;
                    }
                }
                else if (p.Y > this.TotalHeight - TabControl.visiblePartOfNextTab &&
                         p.Y < this.TotalHeight + this.tabSelector.Bounds.Height)
                {
                    // The distance to the lower edge, TotalHeight + selector height - p.Y, stays
                    // positive because of the strict upper bound in the condition.
                    this.scrollOffset = this.scrollOffset -
                                        100 / (this.TotalHeight + this.tabSelector.Bounds.Height - p.Y);
                    if (this.scrollOffset < this.TotalHeight - this.TotalTabsHeight)
                    {
                        this.scrollOffset = this.TotalHeight - this.TotalTabsHeight;
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: tabs read the selector height for their starting Y, and the creator is
        /// placed after the last tab's bounds.
        /// </summary>
        private void CalculateBoundaries()
        {
            this.CalculateTabSelectorBounds();
            this.CalculateTabsBounds();
            this.CalculateTabCreatorBounds();
        }

        private void CalculateTabCreatorBounds()
        {
            int x = 0;
            int y = 0;
            int width = 0;
            int height = 0;

            // With no tabs, a zero-size rectangle below the selector is used, so the creator
            // starts 5 pixels before the strip's start on the strip's axis.
            Rectangle lastTabBounds = this.Tabs.Count > 0
                ? this.Tabs[this.Tabs.Count - 1].Bounds
                : new Rectangle(0, this.TabSelector.Bounds.Height, 0, 0);

            switch (this.alignment)
            {
                case TabAlignment.Top:
                    // The creator overlaps the last tab by 5 pixels like the tabs themselves, and
                    // leaves a 4-pixel strip on the side opposite the border line DrawBorder
                    // draws.
                    x = lastTabBounds.X + lastTabBounds.Width - 5;
                    y = 4;
                    width = this.tabCreator.MinimumSize.Width;
                    height = this.Bounds.Height - 4;
                    break;

                case TabAlignment.Bottom:
                    x = lastTabBounds.X + lastTabBounds.Width - 5;
                    y = 0;
                    width = this.tabCreator.MinimumSize.Width;
                    height = this.Bounds.Height - 4;
                    break;

                case TabAlignment.Left:
                    x = 4;
                    y = lastTabBounds.Y + lastTabBounds.Height - 5;
                    width = this.Bounds.Width - 4;
                    // MinimumSize.Width is used as the length along the strip in every alignment,
                    // so in vertical layouts it becomes the height.
                    height = this.tabCreator.MinimumSize.Width;
                    break;

                case TabAlignment.Right:
                    x = 0;
                    y = lastTabBounds.Y + lastTabBounds.Height - 5;
                    width = this.Bounds.Width - 4;
                    height = this.tabCreator.MinimumSize.Width;
                    break;
            }

            this.tabCreator.Bounds = new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// Tabs span the control's full cross dimension and follow each other with a 5-pixel
        /// overlap; e.g. three 120 wide tabs at offset 0 start at X 0, 115 and 230.
        /// </summary>
        private void CalculateTabsBounds()
        {
            int x = this.scrollOffset;
            // Both coordinates carry the scroll offset, but only X is used for horizontal layouts
            // and only Y (shifted below the selector) for vertical ones.
            int y = this.scrollOffset + this.tabSelector.Bounds.Height;

            int tabGap = -5;

            foreach (Tab tab in this.Tabs)
            {
                switch (this.alignment)
                {
                    case TabAlignment.Top:
                    case TabAlignment.Bottom:
                        {
                            int oldWidth = tab.Bounds.Width;

                            tab.Bounds = this.autoTabSize
                                ? new Rectangle(x, 0, tab.MinimumSize.Width, this.Bounds.Height)
                                : new Rectangle(x, 0, this.tabSize, this.Bounds.Height);

                            x = tab.Bounds.Width + tab.Bounds.X + tabGap;

                            // When a tab shrank and the strip is scrolled, the offset is raised by
                            // the lost length; the new offset takes effect only on the next layout
                            // pass, since this pass has already used the old one.
                            int difference = oldWidth - tab.Bounds.Width;
                            if (difference > 0 && this.scrollOffset < 0)
                            {
                                this.scrollOffset += difference;
                            }

                            break;
                        }

                    default:
                        {
                            int oldHeight = tab.Bounds.Height;

                            tab.Bounds = this.autoTabSize
                                ? new Rectangle(0, y, this.Bounds.Width, tab.MinimumSize.Height)
                                : new Rectangle(0, y, this.Bounds.Width, this.tabSize);

                            y = tab.Bounds.Height + tab.Bounds.Y + tabGap;

                            int difference = oldHeight - tab.Bounds.Height;
                            if (difference > 0 && this.scrollOffset < 0)
                            {
                                this.scrollOffset += difference;
                            }

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The selector is a square whose side is the control's cross dimension, at the right end
        /// of horizontal strips and at the top of vertical ones.
        /// </summary>
        private void CalculateTabSelectorBounds()
        {
            int x = 0;
            int y = 0;
            int width = 0;
            int height = 0;

            switch (this.alignment)
            {
                case TabAlignment.Top:
                case TabAlignment.Bottom:
                    x = this.Width - this.Bounds.Height;
                    y = 0;
                    width = this.Bounds.Height;
                    height = this.Bounds.Height;

                    break;

                case TabAlignment.Left:
                case TabAlignment.Right:
                    x = 0;
                    y = 0;
                    width = this.Bounds.Width;
                    height = this.Bounds.Width;
                    break;
            }

            this.tabSelector.Bounds = new Rectangle(x, y, width, height);
        }

        private void DrawBorder(PaintEventArgs e)
        {
            // With an active tab, the line along the content side is drawn in two pieces, leaving
            // a gap exactly under the active tab; otherwise one unbroken line is drawn.
            if (this.ActiveTab != null && this.active)
            {
                Point firstPoint = Point.Empty;
                Point secondPoint = Point.Empty;
                Point thirdPoint = Point.Empty;
                Point fourthPoint = Point.Empty;

                switch (this.alignment)
                {
                    case TabAlignment.Top:
                        firstPoint = new Point(this.Bounds.X, this.Bounds.Y + this.Bounds.Height - 1);
                        secondPoint = new Point(this.ActiveTab.Bounds.X,
                            this.Bounds.Y + this.Bounds.Height - 1);
                        thirdPoint = new Point(this.ActiveTab.Bounds.X + this.ActiveTab.Bounds.Width,
                            this.Bounds.Y + this.Bounds.Height - 1);
                        fourthPoint = new Point(this.Bounds.X + this.Bounds.Width,
                            this.Bounds.Y + this.Bounds.Height - 1);
                        break;

                    case TabAlignment.Bottom:
                        firstPoint = new Point(this.Bounds.X, this.Bounds.Y);
                        secondPoint = new Point(this.ActiveTab.Bounds.X, this.Bounds.Y);
                        thirdPoint = new Point(this.ActiveTab.Bounds.X + this.ActiveTab.Bounds.Width,
                            this.Bounds.Y);
                        fourthPoint = new Point(this.Bounds.X + this.Bounds.Width, this.Bounds.Y);
                        break;

                    case TabAlignment.Left:
                        firstPoint = new Point(this.Bounds.X + this.Bounds.Width - 1, this.Bounds.Y);
                        secondPoint = new Point(this.Bounds.X + this.Bounds.Width - 1,
                            this.ActiveTab.Bounds.Y);
                        thirdPoint = new Point(this.Bounds.X + this.Bounds.Width - 1,
                            this.ActiveTab.Bounds.Y + this.ActiveTab.Bounds.Height);
                        fourthPoint = new Point(this.Bounds.X + this.Bounds.Width - 1,
                            this.Bounds.Y + this.Bounds.Height);
                        break;

                    case TabAlignment.Right:
                        firstPoint = new Point(this.Bounds.X, this.Bounds.Y);
                        secondPoint = new Point(this.Bounds.X, this.ActiveTab.Bounds.Y);
                        thirdPoint = new Point(this.Bounds.X, this.ActiveTab.Bounds.Y + this.ActiveTab.Bounds.Height);
                        fourthPoint = new Point(this.Bounds.X, this.Bounds.Y + this.Bounds.Height);
                        break;
                }

                e.Graphics.DrawLine(SystemPens.ControlDark, firstPoint, secondPoint);
                e.Graphics.DrawLine(SystemPens.ControlDark, thirdPoint, fourthPoint);
            }
            else
            {
                Point firstPoint = Point.Empty;
                Point secondPoint = Point.Empty;

                switch (this.alignment)
                {
                    case TabAlignment.Top:
                        firstPoint = new Point(this.Bounds.X, this.Bounds.Y + this.Bounds.Height - 1);
                        secondPoint = new Point(this.Bounds.X + this.Bounds.Width,
                            this.Bounds.Y + this.Bounds.Height - 1);
                        break;

                    case TabAlignment.Bottom:
                        firstPoint = new Point(this.Bounds.X, this.Bounds.Y);
                        secondPoint = new Point(this.Bounds.X + this.Bounds.Width, this.Bounds.Y);
                        break;

                    case TabAlignment.Left:
                        firstPoint = new Point(this.Bounds.X + this.Bounds.Width - 1, this.Bounds.Y);
                        secondPoint = new Point(this.Bounds.X + this.Bounds.Width - 1,
                            this.Bounds.Y + this.Bounds.Height);
                        break;

                    case TabAlignment.Right:
                        firstPoint = new Point(this.Bounds.X, this.Bounds.Y);
                        secondPoint = new Point(this.Bounds.X, this.Bounds.Y + this.Bounds.Height);
                        break;
                }

                e.Graphics.DrawLine(SystemPens.ControlDark, firstPoint, secondPoint);
            }
        }

        private void DrawMoveIndicator(PaintEventArgs e)
        {
            if (this.currentDropTarget != null)
            {
                for (int i = this.Tabs.Count - 1; i >= 0; i--)
                {
                    Tab tab = this.Tabs[i];

                    // Draws a 4-pixel black bar on one edge of the drop target, and only while a
                    // hit tab is known.
                    if ((object)this.currentDropTarget == tab && this.currentDropTarget != null &&
                        (object)this.currentDropTarget == tab && this.hitTab != null)
                    {
                        Rectangle bounds = this.currentDropTarget.Bounds;

                        Point firstPoint;
                        Point secondPoint;

                        int currentIndex = this.Tabs.IndexOf(this.hitTab);
                        int dropIndex = this.Tabs.IndexOf(this.currentDropTarget);

                        switch (this.Alignment)
                        {
                            case TabAlignment.Top:
                            case TabAlignment.Bottom:
                                // The bar goes on the far edge when the hit tab comes before the
                                // target, or when the target is the active tab and GetTabDropIndex
                                // flagged the far half; otherwise it goes on the near edge.
                                if (currentIndex < dropIndex || (this.currentDropTarget == this.ActiveTab && this.moveIndicatorAtRight))
                                {
                                    firstPoint = new Point(bounds.X - 3 + bounds.Width, bounds.Y);
                                    secondPoint = new Point(bounds.X - 3 + bounds.Width, bounds.Y + bounds.Height);
                                }
                                else
                                {
                                    firstPoint = new Point(bounds.X + 2, bounds.Y);
                                    secondPoint = new Point(bounds.X + 2, bounds.Y + bounds.Height);
                                }
                                break;

                            default:
                                if (currentIndex < dropIndex || (this.currentDropTarget == this.ActiveTab && this.moveIndicatorAtRight))
                                {
                                    firstPoint = new Point(bounds.X, bounds.Y + bounds.Height - 2);
                                    secondPoint = new Point(bounds.X + bounds.Width, bounds.Y + bounds.Height - 2);
                                }
                                else
                                {
                                    firstPoint = new Point(bounds.X, 2 + bounds.Y);
                                    secondPoint = new Point(bounds.X + bounds.Width, 2 + bounds.Y);
                                }
                                break;
                        }

                        using (var moveIndicatorPen = new Pen(Color.Black, 4))
                        {
                            e.Graphics.DrawLine(moveIndicatorPen, firstPoint, secondPoint);
                        }
                    }
                }
            }
        }

        private void DrawTabs(PaintEventArgs e)
        {
            // Tabs are painted from last to first so each earlier tab covers the 5-pixel overlap
            // of the one after it, and the active tab is painted again last so it lies on top of
            // its neighbours.
            for (int i = this.Tabs.Count - 1; i >= 0; i--)
            {
                this.Tabs[i].OnPaint(e);
            }

            this.ActiveTab?.OnPaint(e);
        }

        /// <summary>
        /// Requires a tab at p (callers check GetTabAtPosition first). The active tab is taken as
        /// the tab being dragged, and the result depends on which half of the hovered tab the
        /// pointer is in and on which side of the active tab that tab lies.
        /// </summary>
        private int GetTabDropIndex(Point p)
        {
            Tab destinationTab = this.GetTabAtPosition(p);

            int destinationIndex = this.Tabs.IndexOf(destinationTab);

            int middle;
            int movingPoint;
            switch (this.Alignment)
            {
                case TabAlignment.Top:
                case TabAlignment.Bottom:
                    // E.g. a hovered tab at X 100 with width 120 has its middle at 160.
                    middle = destinationTab.Bounds.X + (destinationTab.Bounds.Width / 2);
                    movingPoint = p.X;

                    break;

                default:
                    middle = destinationTab.Bounds.Y + (destinationTab.Bounds.Height / 2);
                    movingPoint = p.Y;

                    break;
            }

            int newIndex;

            // The mouse is hovering above the drag and dropped tab.
            if (destinationIndex == this.Tabs.IndexOf(this.ActiveTab))
            {
                // Over the active tab itself the index is unchanged; only the indicator side
                // follows the pointer's half.
                this.moveIndicatorAtRight = movingPoint > middle;
                newIndex = destinationIndex;
            }
            else if (destinationIndex < this.Tabs.IndexOf(this.ActiveTab))
            {
                // If the tab has been dragged and dropped from right to left
                if (movingPoint < middle)
                {
                    // For the tab at X 100 with width 120, pointer 150 returns the hovered index
                    // and pointer 170 returns the index after it.
                    newIndex = destinationIndex;
                }
                else
                {
                    newIndex = destinationIndex + 1;
                }
            }
            else
            {
                // The tab has been dragged and dropped from left to right
                if (movingPoint > middle)
                {
                    newIndex = destinationIndex;
                }
                else
                {
                    // Pointer in the near half of a tab after the active one targets the tab
                    // before it; when that is the active tab itself, the indicator is put on its
                    // far edge.
                    newIndex = destinationIndex - 1;

                    this.moveIndicatorAtRight = newIndex == this.Tabs.IndexOf(this.ActiveTab);
                }
            }

            return newIndex;
        }

        private void UpdateScrollOffset()
        {
            // An empty collection cannot have an active tab, so it is cleared and listeners are
            // told the new active tab is null.
            if (this.Tabs.Count == 0)
            {
                if (this.ActiveTab != null)
                {
                    var oldactiveTab = this.ActiveTab;
                    this.ActiveTab = null;

                    this.ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs(oldactiveTab, null));
                }
            }

            switch (this.alignment)
            {
                case TabAlignment.Top:
                case TabAlignment.Bottom:
                    this.UpdateScrollOffsetHorizontal();
                    break;

                default:
                    this.UpdateScrollOffsetVertical();
                    break;
            }
        }

        private void UpdateScrollOffsetHorizontal()
        {
            this.scrollOffset = 0;

            // Scrolls only when the tabs overflow and the active tab is not the first; the offset
            // is chosen so the active tab ends at the available width with 40 pixels of the next
            // tab, or the creator after the last tab, still in view.
            if (this.ActiveTab != null && this.TotalWidth - this.TotalTabsWidth < 0)
            {
                int tabIndex = this.Tabs.IndexOf(this.ActiveTab);

                if (tabIndex > 0)
                {
                    int totalWidth = this.ActiveTab.Bounds.X + this.ActiveTab.Bounds.Width;

                    if (tabIndex == this.Tabs.Count - 1)
                    {
                        totalWidth += this.tabCreator.Bounds.Width;
                    }
                    else
                    {
                        totalWidth += TabControl.visiblePartOfNextTab;
                    }

                    if (totalWidth > this.TotalWidth)
                    {
                        // E.g. TotalWidth 300 and an active tab (not last) ending at X 420 gives
                        // 460 and an offset of -160, so the tab then ends at 260 with 40 pixels of
                        // its neighbour shown.
                        this.scrollOffset = this.TotalWidth - totalWidth;
                    }
                }
            }
        }

        private void UpdateScrollOffsetVertical()
        {
            this.scrollOffset = 0;

            // Vertical counterpart of UpdateScrollOffsetHorizontal, using the active tab's
            // unscrolled bottom edge from the first layout pass.
            if (this.ActiveTab != null && this.TotalHeight - this.TotalTabsHeight < 0)
            {
                int tabIndex = this.Tabs.IndexOf(this.ActiveTab);

                if (tabIndex > 0)
                {
                    int totalHeight = this.ActiveTab.Bounds.Y + this.ActiveTab.Bounds.Height;

                    if (tabIndex == this.Tabs.Count - 1)
                    {
                        totalHeight += this.tabCreator.Bounds.Height - this.tabCreator.Bounds.Height;
                    }
                    else
                    {
                        // A tab that is not last keeps 40 pixels of the following tab in view
                        // below it.
                        totalHeight += TabControl.visiblePartOfNextTab;
                    }

                    if (totalHeight > this.TotalHeight)
                    {
                        // The negative offset is applied to Y on the second layout pass in
                        // UpdateTabs.
                        this.scrollOffset = this.TotalHeight - totalHeight;
                    }
                }
            }
        }

        #endregion
    }
}

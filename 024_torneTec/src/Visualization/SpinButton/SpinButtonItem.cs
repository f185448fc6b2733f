using System.Drawing;
using System.Windows.Forms;
using torneTec.Interaction.Types;

namespace torneTec.Visualization.SpinButton
{
    /// <summary>
    /// A spin button drawn by its parent window: an up and a down button in the upper and lower
    /// half of <see cref="Position"/>. A click steps by a small amount (by a big one with Ctrl held),
    /// the keys Up/Down and PageUp/PageDown do the same, and dragging up or down from a button
    /// writes the distance, in steps of <see cref="DragStepPixels"/>, as a delta.
    /// The parent window hands its mouse and key events to the item.
    /// </summary>
    public abstract class SpinButtonItem
    {
        private enum Part { None, Up, Down }

        private readonly IParentWindow m_Parent;
        private Part m_PressedPart = Part.None;
        private bool m_BigStep;
        private Point m_PressPoint;
        private bool m_Dragging;

        protected SpinButtonItem(Rectangle position, IParentWindow parent)
        {
            Position = position;
            m_Parent = parent;
            InitButtonStates(new Point(int.MaxValue, int.MaxValue));
        }

        /// <summary>
        /// The bounds of the whole item in the parent window.
        /// </summary>
        public Rectangle Position { get; set; }

        /// <summary>
        /// The pixels of vertical mouse movement that make one step while dragging.
        /// </summary>
        public int DragStepPixels { get; set; } = 4;

        public ButtonState UpButtonState { get; private set; }

        public ButtonState DownButtonState { get; private set; }

        private Rectangle UpBounds => new Rectangle(Position.X, Position.Y, Position.Width, Position.Height / 2);

        private Rectangle DownBounds => new Rectangle(Position.X, Position.Y + Position.Height / 2, Position.Width, Position.Height - Position.Height / 2);

        protected abstract void IncrementBig();

        protected abstract void IncrementSmall();

        protected abstract void DecrementBig();

        protected abstract void DecrementSmall();

        protected abstract void WriteDeltaValue(int delta);

        protected virtual void DraggingStarts()
        {
        }

        protected virtual void DraggingFinished()
        {
        }

        protected virtual bool Disabled => false;

        /// <summary>
        /// Rebuilds the states of both buttons for the mouse at <paramref name="mousePosition"/> and
        /// repaints the item.
        /// </summary>
        protected void InitButtonStates(Point mousePosition)
        {
            if (Disabled)
            {
                UpButtonState = ButtonState.Inactive;
                DownButtonState = ButtonState.Inactive;
            }
            else
            {
                UpButtonState = m_PressedPart == Part.Up && UpBounds.Contains(mousePosition) ? ButtonState.Pushed : ButtonState.Normal;
                DownButtonState = m_PressedPart == Part.Down && DownBounds.Contains(mousePosition) ? ButtonState.Pushed : ButtonState.Normal;
            }
            m_Parent?.Invalidate(Position);
        }

        /// <summary>
        /// Handles a mouse press; returns <c>true</c> when it lies on the item.
        /// </summary>
        public bool OnMouseDown(Point location, Keys modifiers)
        {
            if (!Position.Contains(location))
            {
                return false;
            }
            if (!Disabled)
            {
                m_PressedPart = UpBounds.Contains(location) ? Part.Up : Part.Down;
                m_BigStep = (modifiers & Keys.Control) == Keys.Control;
                m_PressPoint = location;
                m_Dragging = false;
                InitButtonStates(location);
            }
            return true;
        }

        /// <summary>
        /// Handles a mouse move: while a button is held, a vertical move of at least one step starts
        /// dragging, and every move then writes the delta from the press point (up is positive).
        /// </summary>
        public void OnMouseMove(Point location)
        {
            if (m_PressedPart == Part.None || Disabled)
            {
                InitButtonStates(location);
                return;
            }
            int delta = (m_PressPoint.Y - location.Y) / DragStepPixels;
            if (!m_Dragging && delta != 0)
            {
                m_Dragging = true;
                DraggingStarts();
            }
            if (m_Dragging)
            {
                WriteDeltaValue(delta);
            }
            InitButtonStates(location);
        }

        /// <summary>
        /// Handles the mouse release: ends a drag, or steps when the release is on the pressed button.
        /// </summary>
        public void OnMouseUp(Point location)
        {
            Part pressed = m_PressedPart;
            m_PressedPart = Part.None;
            if (m_Dragging)
            {
                m_Dragging = false;
                DraggingFinished();
            }
            else if (pressed == Part.Up && UpBounds.Contains(location))
            {
                if (m_BigStep) IncrementBig(); else IncrementSmall();
            }
            else if (pressed == Part.Down && DownBounds.Contains(location))
            {
                if (m_BigStep) DecrementBig(); else DecrementSmall();
            }
            InitButtonStates(location);
        }

        /// <summary>
        /// Handles Up/Down (small step) and PageUp/PageDown (big step); returns <c>true</c> when handled.
        /// </summary>
        public bool OnKeyDown(Keys key)
        {
            if (Disabled)
            {
                return false;
            }
            switch (key)
            {
                case Keys.Up: IncrementSmall(); return true;
                case Keys.Down: DecrementSmall(); return true;
                case Keys.PageUp: IncrementBig(); return true;
                case Keys.PageDown: DecrementBig(); return true;
                default: return false;
            }
        }

        public void Draw(Graphics graphics)
        {
            ControlPaint.DrawScrollButton(graphics, UpBounds, ScrollButton.Up, UpButtonState);
            ControlPaint.DrawScrollButton(graphics, DownBounds, ScrollButton.Down, DownButtonState);
        }
    }
}

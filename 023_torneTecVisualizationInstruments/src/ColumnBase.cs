/*
 * Holds a column's horizontal position and width, which starts at 100. Each setter raises its
 * change event only when the value actually changes, so assigning the same value twice notifies
 * once.
 */
using System;

namespace torneTec.Visualization.Instruments.MultiVariableArray
{
    /// <summary>
    /// A column of the variable array: its left edge and width on the instrument.
    /// </summary>
    [Serializable]
    public class ColumnBase
    {
        private int left;
        private int width = 100;

        /// <summary>
        /// The attribute applies to the event's backing delegate, so subscribers are not serialized
        /// with the column and a deserialized column starts with none.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler LeftChanged;

        [field: NonSerialized]
        public event EventHandler WidthChanged;

        public int Left
        {
            get { return left; }
            set
            {
                if (left != value)
                {
                    left = value;
                    LeftChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public int Width
        {
            get { return width; }
            set
            {
                if (width != value)
                {
                    width = value;
                    WidthChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }
}

using System.Drawing;
using torneTec.Common.Utilities;
using torneTec.Interaction.Types;

namespace torneTec.Visualization.SpinButton
{
    /// <summary>
    /// Integer value realization of SpinButton
    /// </summary>
    public class IntegerSpinButton : SpinButtonItem
    {
        /// <summary>
        /// Delegate definition of IncrementDecrement event handler. Allows you to decide whether to increment/decrement with step size other than 1
        /// </summary>
        /// <param name="sender">The firing spin button</param>
        /// <returns>The current displayed value</returns>
        public delegate int SpinButtonProcessIncrementDecrementEventHandler(SpinButtonItem sender);
        /// <summary>
        /// Set when a drag snaps back to zero delta, so the next non-zero delta is added to the
        /// value the handler reports instead of to the drag start value.
        /// </summary>
        private bool m_FirstIncrement;
        private int m_InitialValue;
        private int m_BigIncrementFactor = 10;
        private int m_CurrentValue;
        private bool m_Disabled;

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="position">Position of the spin button</param>
        /// <param name="parent">Parent window</param>
        public IntegerSpinButton(Rectangle position, IParentWindow parent)
            :base(position, parent)
        {
        }

        /// <summary>
        /// Provides direct access to the current value
        /// </summary>
        public int Value
        {
            get { return m_CurrentValue; }
            set
            {
                // The event fires only on a real change; assigning the same value again raises
                // nothing.
                var valueChanged = false;

                if (value != m_CurrentValue)
                {
                    valueChanged = true;
                }

                m_CurrentValue = value;

                if (valueChanged)
                {
                    FireValueChanged();
                }
            }
        }

        /// <summary>
        /// EventHandler delegate definition of SpinButtonValueChanged
        /// </summary>
        /// <param name="sender">The firing SpinButton</param>
        /// <param name="newValue">Read-only new value</param>
        public delegate void SpinButtonValueChangedEventHandler(IntegerSpinButton sender, int newValue);

        /// <summary>
        /// SpinButtonValueChanged event definition
        /// </summary>
        public event SpinButtonValueChangedEventHandler ValueChanged;
        /// <summary>
        /// Event informs that the button is going to process an inc/dec operation
        /// </summary>
        public event SpinButtonProcessIncrementDecrementEventHandler ProcessingIncrementDecrement;

        /// <summary>
        /// Processes an increment by m_BigIncrementFactor (10 by default)
        /// </summary>
        protected override void IncrementBig()
        {
            ProcessIncrementDecrement(m_BigIncrementFactor);
        }

        /// <summary>
        /// Processes an increment by 1
        /// </summary>
        protected override void IncrementSmall()
        {
            ProcessIncrementDecrement(1);
        }

        /// <summary>
        /// Processes a decrement by m_BigIncrementFactor (10 by default)
        /// </summary>
        protected override void DecrementBig()
        {
            ProcessIncrementDecrement(m_BigIncrementFactor * -1);
        }

        /// <summary>
        /// Processes a decrement by 1
        /// </summary>
        protected override void DecrementSmall()
        {
            ProcessIncrementDecrement(-1);
        }

        /// <summary>
        /// Writes the current delta position (indicated by mouse movement) to the current value
        /// </summary>
        /// <param name="delta">Position difference</param>
        protected override void WriteDeltaValue(int delta)
        {
            // A zero delta means the pointer is back at its start point, so the value is reset to
            // what it was when the drag began.
            if (delta == 0)
            {
                Value = m_InitialValue;
                m_FirstIncrement = true;
                return;
            }
            AssignDeltaValue(delta);
        }

        /// <summary>
        /// *optional* Called when the dragging operation starts (e.g. for implementing flexible drag sensitivity)
        /// </summary>
        protected override void DraggingStarts()
        {
            // The drag start value comes from the handler when one is attached, so text typed into
            // the box is honoured as the starting point.
            m_InitialValue = GetTextBoxValue();
        }

        /// <summary>
        /// *optional* Called when a drag operation is finished
        /// </summary>
        protected override void DraggingFinished()
        {
            m_FirstIncrement = false;
        }

        /// <summary>
        /// Disables incrementation/decrementation
        /// </summary>
        protected override bool Disabled => m_Disabled;

        /// <summary>
        /// Sets disabled state
        /// </summary>
        /// <param name="value">The new disabled state</param>
        public void SetDisabled(bool value)
        {
            if (m_Disabled != value)
            {
                m_Disabled = value;
                // A point at int.MaxValue is assumed to lie outside every button, so the states
                // are rebuilt as if the mouse were not over the control.
                InitButtonStates(new Point(int.MaxValue, int.MaxValue));
            }
        }

        /// <summary>
        /// Sets a new value
        /// </summary>
        /// <param name="delta">The new value delta</param>
        private void AssignDeltaValue(int delta)
        {
            var currentValue = GetTextBoxValue();
            // After a snap back, the first delta builds on the reported value; for example with
            // value 5 and delta 3 the result is 8. Later deltas are always measured from the drag
            // start value, so with a start of 5 a delta of 7 gives 12 rather than 15.
            if (m_FirstIncrement)
            {
                currentValue = currentValue + delta;
                m_FirstIncrement = false;
            }
            else
            {
                currentValue = m_InitialValue + delta;
            }
            Value = currentValue;
        }

        private int GetTextBoxValue()
        {
            var testBoxValue = Value;
            // When a handler is attached, its return value replaces the stored value as the base
            // for every step, so the handler decides what the current value is.
            if (ProcessingIncrementDecrement != null)
            {
                testBoxValue =  ProcessingIncrementDecrement(this);
            }
            return testBoxValue;
        }

        /// <summary>
        /// Integer addition is unchecked here, so a step past int.MaxValue wraps round to a
        /// negative value.
        /// </summary>
        private void ProcessIncrementDecrement(int factor)
        {
            var inputValue = GetTextBoxValue();
            inputValue = inputValue + factor;
            Value = inputValue;
        }

        private void FireValueChanged()
        {
            ValueChanged?.Invoke(this, Value);
        }
    }
}

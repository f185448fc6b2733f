using System;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Common.Utilities;

namespace torneTec.Visualization.Instruments.MultiVariableArray
{
    /// <summary>
    /// Access to a variable's value as a bit mask.
    /// </summary>
    public interface IValueAccessAsBitmask
    {
        /// <summary>
        /// <c>true</c> when the value is an integer, so it can be read and written as bits.
        /// </summary>
        bool IsSupported { get; }

        ulong Value { get; set; }
    }

    /// <summary>
    /// Tells when a display format changes.
    /// </summary>
    public interface IDisplayFormatEvents
    {
        event EventHandler DisplayFormatChanged;
    }

    /// <summary>
    /// How a value of the variable is shown (the host sets the formats; this fragment only listens).
    /// </summary>
    [Serializable]
    public class DisplayFormat : IDisplayFormatEvents
    {
        [field: NonSerialized]
        public event EventHandler DisplayFormatChanged;
    }

    /// <summary>
    /// The variable connected to a value cell: its name, its bit count and its current value,
    /// with the display formats of its source and converted value.
    /// </summary>
    [Serializable]
    public class VariableManager : IValueAccessAsBitmask
    {
        private string variableName = string.Empty;
        private int numberOfBitsInBitMask = 32;

        [NonSerialized]
        private object value;

        [field: NonSerialized]
        public event EventHandler VariableChanged;

        [field: NonSerialized]
        public event EventHandler ValueChanged;

        [field: NonSerialized]
        public event EventHandler ValueConversionModeChanged;

        public DisplayFormat SourceDisplayFormat { get; } = new DisplayFormat();

        public DisplayFormat ConvertedDisplayFormat { get; } = new DisplayFormat();

        public string VariableName
        {
            get { return variableName; }
            set
            {
                if (variableName != value)
                {
                    variableName = value;
                    VariableChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The number of bits of the variable's bit mask.
        /// </summary>
        public int NumberOfBitsInBitMask
        {
            get { return numberOfBitsInBitMask; }
            set
            {
                if (numberOfBitsInBitMask != value)
                {
                    numberOfBitsInBitMask = value;
                    VariableChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool ReadOnly { get; set; }

        /// <summary>
        /// The current value; <c>null</c> while no value is available.
        /// </summary>
        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        bool IValueAccessAsBitmask.IsSupported
        {
            get
            {
                switch (Type.GetTypeCode(value?.GetType()))
                {
                    case TypeCode.SByte:
                    case TypeCode.Byte:
                    case TypeCode.Int16:
                    case TypeCode.UInt16:
                    case TypeCode.Int32:
                    case TypeCode.UInt32:
                    case TypeCode.Int64:
                    case TypeCode.UInt64:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// The value's bits; a write keeps the value's type (the bits are taken unchecked).
        /// </summary>
        ulong IValueAccessAsBitmask.Value
        {
            get { return value is ulong bits ? bits : unchecked((ulong)Convert.ToInt64(value)); }
            set
            {
                switch (Type.GetTypeCode(this.value?.GetType()))
                {
                    case TypeCode.SByte: Value = unchecked((sbyte)value); break;
                    case TypeCode.Byte: Value = unchecked((byte)value); break;
                    case TypeCode.Int16: Value = unchecked((short)value); break;
                    case TypeCode.UInt16: Value = unchecked((ushort)value); break;
                    case TypeCode.Int32: Value = unchecked((int)value); break;
                    case TypeCode.UInt32: Value = unchecked((uint)value); break;
                    case TypeCode.Int64: Value = unchecked((long)value); break;
                    default: Value = value; break;
                }
            }
        }

        /// <summary>
        /// Asks the user for a new value of the bit mask, starting with <paramref name="initialText"/>
        /// (for example the key typed into the cell); the text is read by
        /// <see cref="StringToNumberConverter"/>, so hex, binary and octal forms work.
        /// </summary>
        public void ShowToggleBitsDialog(string initialText)
        {
            using (var dialog = new Form { Text = VariableName, FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(240, 60), StartPosition = FormStartPosition.CenterParent })
            using (var textBox = new TextBox { Text = initialText, Location = new Point(8, 8), Width = 224 })
            using (var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(157, 32) })
            {
                dialog.Controls.Add(textBox);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                textBox.SelectionStart = textBox.Text.Length;
                if (dialog.ShowDialog() == DialogResult.OK && !ReadOnly)
                {
                    object number = StringToNumberConverter.Convert(textBox.Text);
                    ((IValueAccessAsBitmask)this).Value = number is ulong bits ? bits : unchecked((ulong)Convert.ToInt64(number));
                }
            }
        }
    }
}

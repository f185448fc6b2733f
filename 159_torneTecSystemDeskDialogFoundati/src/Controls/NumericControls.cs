/*
 * Provides text edits for floating, signed and unsigned numbers that keep a nullable value
 * alongside the text. Every text change is parsed by the subclass's TryParse; accepted numbers are
 * clamped into MinValue to MaxValue, empty text clears the value, and each of these raises
 * DataChanged and then NumericValueChanged. Setting the value from code rewrites the text under a
 * guard flag, so no events follow and no clamping is applied.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using DevExpress.XtraEditors;

namespace torneTec.SystemDesk.DialogFoundation.Controls
{
    /// <summary>
    /// Of these, only NaNDisallowed changes parsing, in NumericFloatTextEdit.TryParse.
    /// </summary>
    public enum NumericFloatInputType { Double, Decimal, Floating, NaNDisallowed, Seconds }

    /// <summary>
    /// Positive makes NumericSIntControl reject negative numbers; zero is still accepted.
    /// </summary>
    public enum NumericSIntInputType { Decimal, Positive }

    public enum NumericUIntInputType { Decimal, DecimalNumber, UIntInputType, UnSigned }

    /// <summary>
    /// A numeric text edit: the text is parsed (invariant culture) into a value clamped to [MinValue, MaxValue];
    /// text that does not parse leaves the value unchanged. DataChanged follows each accepted change.
    /// </summary>
    public abstract class NumericTextEditBase<T> : TextEdit where T : struct, IComparable<T>
    {
        /// <summary>
        /// Null when the text is empty or the value was set to null.
        /// </summary>
        private T? value;
        /// <summary>
        /// True while SetValue writes Text, so the TextChanged handler ignores that change.
        /// </summary>
        private bool updating;

        protected NumericTextEditBase()
        {
            TextChanged += (s, e) =>
            {
                if (updating) return;
                T parsed;
                // Text that neither parses nor is empty leaves the value alone and raises nothing:
                // typing "12a" after "12" keeps 12.
                if (TryParse(Text, out parsed))
                {
                    // Only the stored value is clamped, the text keeps what was typed. Example:
                    // with MaxValue 10, typing "25" stores 10 while the text still reads "25".
                    if (parsed.CompareTo(MinValue) < 0) parsed = MinValue;
                    if (parsed.CompareTo(MaxValue) > 0) parsed = MaxValue;
                    value = parsed;
                    DataChanged?.Invoke(this, EventArgs.Empty);
                    NumericValueChanged?.Invoke(this, EventArgs.Empty);
                }
                else if (string.IsNullOrEmpty(Text))
                {
                    value = null;
                    DataChanged?.Invoke(this, EventArgs.Empty);
                    NumericValueChanged?.Invoke(this, EventArgs.Empty);
                }
            };
        }

        public event EventHandler DataChanged;

        /// <summary>Raised when the user's entry changes the value (also drives the NumericValue data binding).</summary>
        public event EventHandler NumericValueChanged;

        public T MinValue { get; set; }

        public T MaxValue { get; set; }

        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set { textBox.ReadOnly = value; }
        }

        public T NumericValue
        {
            // Returns default(T), that is 0, when no value is set.
            get { return value ?? default(T); }
            set { SetValue(value); }
        }

        /// <summary>Whether the current text is a number the edit accepts.</summary>
        public bool TextIsValidNumericValue
        {
            get
            {
                T parsed;
                // Checks only that TryParse accepts the text; the range is not applied.
                return TryParse(Text, out parsed);
            }
        }

        public T? NumericNullableValue
        {
            get { return value; }
            set { SetValue(value); }
        }

        /// <summary>
        /// Does not clamp: the value is stored exactly as given and formatted into the text.
        /// </summary>
        private void SetValue(T? newValue)
        {
            value = newValue;
            updating = true;
            try
            {
                Text = newValue.HasValue ? Format(newValue.Value) : string.Empty;
            }
            finally
            {
                updating = false;
            }
        }

        protected abstract bool TryParse(string text, out T result);

        protected virtual string Format(T number)
        {
            // Invariant culture, matching the culture the subclasses parse with.
            return Convert.ToString(number, CultureInfo.InvariantCulture);
        }
    }

    public class NumericFloatTextEdit : NumericTextEditBase<double>
    {
        public NumericFloatTextEdit(IContainer container) : this()
        {
            // Registers with the designer container so it is disposed along with it; a null
            // container is allowed.
            container?.Add(this);
        }

        public NumericFloatTextEdit()
        {
            // Full double range by default, so nothing is clamped until a caller narrows it.
            MinValue = double.MinValue;
            MaxValue = double.MaxValue;
        }

        public NumericFloatInputType InputType { get; set; }

        /// <summary>Whether "NaN" is accepted as a value.</summary>
        public bool IsNaNAllowed { get; set; }

        /// <summary>Whether +Infinity is accepted as a value.</summary>
        public bool IsPositiveInfinityAllowed { get; set; } = true;

        /// <summary>Whether -Infinity is accepted as a value.</summary>
        public bool IsNegativeInfinityAllowed { get; set; } = true;

        protected override bool TryParse(string text, out double result)
        {
            // NumberStyles.Float with the invariant culture allows surrounding spaces, a sign, a
            // "." decimal point and an exponent but no thousands separators; "1.5e3" gives 1500.
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out result)) return false;
            if (double.IsPositiveInfinity(result)) return IsPositiveInfinityAllowed;
            if (double.IsNegativeInfinity(result)) return IsNegativeInfinityAllowed;
            // NaN passes only when IsNaNAllowed is true and InputType is not NaNDisallowed;
            // IsNaNAllowed starts false.
            return !double.IsNaN(result) || (IsNaNAllowed && InputType != NumericFloatInputType.NaNDisallowed);
        }

        protected override string Format(double number)
        {
            // Round-trip format, so reading the text back gives the same double.
            return number.ToString("R", CultureInfo.InvariantCulture);
        }
    }

    public class NumericFloatControl : NumericFloatTextEdit
    {
    }

    public class NumericSIntControl : NumericTextEditBase<long>
    {
        public NumericSIntControl()
        {
            MinValue = long.MinValue;
            MaxValue = long.MaxValue;
        }

        public NumericSIntInputType InputType { get; set; }

        protected override bool TryParse(string text, out long result)
        {
            // NumberStyles.Integer allows spaces and a sign but no decimal point; a number outside
            // the long range fails to parse and leaves the value as it was.
            return long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out result)
                && (InputType != NumericSIntInputType.Positive || result >= 0);
        }
    }

    public class NumericUIntTextEdit : NumericTextEditBase<ulong>
    {
        public NumericUIntTextEdit(IContainer container) : this()
        {
            container?.Add(this);
        }

        public NumericUIntTextEdit()
        {
            MinValue = ulong.MinValue;
            MaxValue = ulong.MaxValue;
        }

        public NumericUIntInputType InputType { get; set; }

        protected override bool TryParse(string text, out ulong result)
        {
            // NumberStyles.None accepts digits only, so "+5", " 5" and "-1" are rejected, as is
            // anything above ulong.MaxValue; InputType is not consulted.
            return ulong.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out result);
        }
    }

    public class NumericUIntControl : NumericUIntTextEdit
    {
    }
}

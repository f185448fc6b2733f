/*
 * Collects the generated text in a StringBuilder that is created on first use. It also turns
 * values into text with a format provider that is invariant by default, so the output does not
 * depend on the machine's culture.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers
{
    using System;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// The base the text templates' generated classes write through: the text built so far, and
    /// values turned into text in the invariant culture.
    /// </summary>
    internal abstract class TextTemplateBase
    {
        private StringBuilder generationEnvironment;

        protected StringBuilder GenerationEnvironment
        {
            // The builder is created lazily. Setting the property to null makes the next read
            // start a fresh, empty builder.
            get { return this.generationEnvironment ??= new StringBuilder(); }
            set { this.generationEnvironment = value; }
        }

        public ToStringInstanceHelper ToStringHelper { get; } = new ToStringInstanceHelper();

        public void Write(string textToAppend)
        {
            // Null and empty strings are skipped, so they never touch the builder.
            if (!string.IsNullOrEmpty(textToAppend))
            {
                this.GenerationEnvironment.Append(textToAppend);
            }
        }

        public class ToStringInstanceHelper
        {
            public IFormatProvider FormatProvider { get; set; } = CultureInfo.InvariantCulture;

            /// <summary>
            /// IConvertible values such as numbers are formatted with FormatProvider, so 1.5
            /// becomes "1.5" and not "1,5". Other objects use their own ToString, and null throws
            /// ArgumentNullException.
            /// </summary>
            public string ToStringWithCulture(object objectToConvert)
            {
                if (objectToConvert == null)
                {
                    throw new ArgumentNullException(nameof(objectToConvert));
                }

                if (objectToConvert is IConvertible convertible)
                {
                    return convertible.ToString(this.FormatProvider);
                }

                return objectToConvert.ToString();
            }
        }
    }
}

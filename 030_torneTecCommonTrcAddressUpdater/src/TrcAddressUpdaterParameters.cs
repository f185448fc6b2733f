using torneTec.Common.VariableFramework.TrcParser;

namespace torneTec.Common.TrcAddressUpdater
{
    /// <summary>
    /// Optional settings for a <see cref="TrcAddressUpdater"/>.
    /// </summary>
    public class TrcAddressUpdaterParameters
    {
        /// <summary>
        /// Delegate that creates a trace template parser.
        /// </summary>
        public delegate ITrcSerializer TrcParserFactoryDelegate();

        private TrcParserFactoryDelegate? trcParserFactory;

        /// <summary>
        /// Gets or sets the trace template (*.trc) parser factory.
        /// </summary>
        public TrcParserFactoryDelegate TrcParserFactory
        {
            // Reading the property never returns null, even before ApplyParameters, because a null
            // field falls back to the built-in parser factory.
            get => this.GetValueOrDefault(this.trcParserFactory, TrcAddressUpdater.CreateNewTrcParserHandle);
            set => this.SetValueOrDefault(ref this.trcParserFactory, value, TrcAddressUpdater.CreateNewTrcParserHandle);
        }

        /// <summary>
        /// Sets the <paramref name="parameter"/> in case the <paramref name="value"/> differs.
        /// </summary>
        /// <typeparam name="TType">The type of the parameter.</typeparam>
        /// <param name="parameter">The parameter to set.</param>
        /// <param name="value">The new value.</param>
        /// <param name="defaultValue">The value to use in case the <paramref name="value"/> is <c>null</c>.</param>
        protected void SetValueOrDefault<TType>(ref TType parameter, TType value, TType defaultValue) where TType : class
        {
            // An unchanged reference is skipped; assigning null stores the default factory, so the
            // backing field never becomes null through this setter.
            if (!ReferenceEquals(parameter, value))
            {
                parameter = value is null ? defaultValue : value;
            }
        }

        /// <summary>
        /// Applies the parameters and sets them to defaults where necessary.
        /// </summary>
        internal void ApplyParameters()
        {
            // Fills the default only when nothing was ever assigned, so a custom factory set by
            // the caller is kept.
            if (this.trcParserFactory is null)
            {
                TrcParserFactory = TrcAddressUpdater.CreateNewTrcParserHandle;
            }
        }

        /// <summary>
        /// Gets the value given or the default value.
        /// </summary>
        /// <typeparam name="TType">The type of the parameter.</typeparam>
        /// <param name="value">The value that should be used if not null.</param>
        /// <param name="defaultValue">The value to use in case the <paramref name="value"/> is <c>null</c>.</param>
        /// <returns>The <paramref name="value"/> given if not null; otherwise the <paramref name="defaultValue"/> is returned.</returns>
        private TType GetValueOrDefault<TType>(TType value, TType defaultValue) where TType : class
        {
            return value ?? defaultValue;
        }
    }
}

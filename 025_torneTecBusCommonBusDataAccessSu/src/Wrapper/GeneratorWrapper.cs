using TorneTec.Evdevik.Data;
using TorneTec.Evdevik.Data.Helpers.Generator;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Wrapper
{
    /// <summary>
    /// Wrapper class for generator.
    /// </summary>
    public class GeneratorWrapper<T> : DecoratorGeneratorBase<T>
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="wrappedGenerator">Wrapped generator.</param>
        public GeneratorWrapper(IGenerator<T> wrappedGenerator) : base(wrappedGenerator)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Updates the wrapped element.
        /// </summary>
        /// <param name="wrappedGenerator">New wrapped generator.</param>
        public void UpdateWrappedElement(IGenerator<T> wrappedGenerator)
        {
            // A null generator is replaced by the no-op generator, which always yields an empty
            // sequence, so the wrapper keeps working without a source.
            this.Decorated = wrappedGenerator ?? Helpers.NoOpGeneratorProvider<T>.Instance;
        }

        #endregion Methods
    }
}

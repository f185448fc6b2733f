using System.Collections;
using torneTec.Visualization.Automation;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Enumerates over z-axes.
    /// </summary>
    internal class ZAxesEnumerator : IEnumerator
    {
        #region Fields

        private readonly ZAxesAutomation zaxesAutomation;

        private int currentIndex = -1;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ZAxesEnumerator"/> class.
        /// </summary>
        /// <param name="zaxesAutomation">The z axes automation.</param>
        internal ZAxesEnumerator(ZAxesAutomation zaxesAutomation)
        {
            this.zaxesAutomation = zaxesAutomation;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the current z-axis.
        /// </summary>
        /// <value>The current z-axis.</value>
        public object Current
        {
            // The explicit interface cast is needed because Item and Count are reached through
            // IViZAxes. Valid only after MoveNext has returned true.
            get { return ((IViZAxes)zaxesAutomation).Item(currentIndex); }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Moves to the next z-axis.
        /// </summary>
        /// <returns>True if succeeded false else.</returns>
        public bool MoveNext()
        {
            ++currentIndex;
            // Count is reread on every step, so changes to the axes during the loop affect the
            // iteration.
            return currentIndex < ((IViZAxes)zaxesAutomation).Count;
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            currentIndex = -1;
        }

        #endregion Methods
    }
}

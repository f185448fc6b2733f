using System.Collections;
using torneTec.Visualization.Automation;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Enumerates over input quantities.
    /// </summary>
    internal class InputQuantitiesEnumerator : IEnumerator
    {
        #region Fields

        private readonly InputQuantitiesZAutomation inputQuantitiesAutomation;

        private int currentIndex = -1;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InputQuantitiesEnumerator"/> class.
        /// </summary>
        /// <param name="inputQuantitiesAutomation">The input quantities automation.</param>
        internal InputQuantitiesEnumerator(InputQuantitiesZAutomation inputQuantitiesAutomation)
        {
            this.inputQuantitiesAutomation = inputQuantitiesAutomation;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the current input quantity.
        /// </summary>
        /// <value>The current input quantity.</value>
        public object Current
        {
            // The cast is needed because Item is reached through IViInputQuantitiesZ. At index -1,
            // before the first MoveNext, the result depends on that Item implementation.
            get { return ((IViInputQuantitiesZ)inputQuantitiesAutomation).Item(currentIndex); }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Moves to the next input quantity.
        /// </summary>
        /// <returns>True if succeeded false else.</returns>
        public bool MoveNext()
        {
            ++currentIndex;
            // Count is reread on every step, so adding or removing an input quantity during
            // enumeration shifts which items are visited.
            return currentIndex < ((IViInputQuantitiesZ)inputQuantitiesAutomation).Count;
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

using System.Collections;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Enumerates over pages of a page collection.
    /// </summary>
    internal class PageCollectionAutomationEnumerator : IEnumerator
    {
        #region Fields

        private readonly PageCollectionAutomation pageCollectionAutomation;

        private int currentIndex = -1;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PageCollectionAutomationEnumerator" /> class.
        /// </summary>
        /// <param name="pageCollectionAutomation">The page collection automation.</param>
        internal PageCollectionAutomationEnumerator(PageCollectionAutomation pageCollectionAutomation)
        {
            this.pageCollectionAutomation = pageCollectionAutomation;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the current page.
        /// </summary>
        /// <value>The current page.</value>
        public object Current
        {
            // Only meaningful after MoveNext has returned true. Before that the index is -1, and
            // past the end it equals Count.
            get { return this.pageCollectionAutomation.Item(this.currentIndex); }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Moves to the next page.
        /// </summary>
        /// <returns>True if succeeded false else.</returns>
        public bool MoveNext()
        {
            ++currentIndex;
            // Count is read on every step, so the loop follows the live collection size.
            return currentIndex < this.pageCollectionAutomation.Count;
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

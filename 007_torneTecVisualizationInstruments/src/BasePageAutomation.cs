namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Base class providing page.
    /// </summary>
    public abstract class BasePageAutomation : BaseAutomation
            {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BasePageAutomation"/> class.
        /// </summary>
        /// <param name="page">The page.</param>
        protected BasePageAutomation(Page page)
            : base(page)
        {
            this.Page = page;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the page.
        /// </summary>
        /// <value>The page.</value>
        internal Page Page { get; }

        #endregion Properties
    }
}

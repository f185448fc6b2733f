namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Base class to automate the instrument table editor.
    /// </summary>
    public abstract class BaseAutomation : IIsValidProvider
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseAutomation"/> class.
        /// </summary>
        /// <param name="parentIsValidProvider">The parent is valid provider.</param>
        protected BaseAutomation(IIsValidProvider parentIsValidProvider)
        {
            this.ParentIsValidProvider = parentIsValidProvider;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets a value indicating whether valid.
        /// </summary>
        /// <value>True if valid, false if not.</value>
        public virtual bool IsValid
        {
            // A missing parent counts as invalid, so the root of the chain must supply its own
            // override.
            get
            {
                var parentIsValidProvider = ParentIsValidProvider;
                return parentIsValidProvider != null && parentIsValidProvider.IsValid;
            }
        }

        /// <summary>
        /// Gets the parent is valid provider.
        /// </summary>
        /// <value>The parent is valid provider.</value>
        internal IIsValidProvider ParentIsValidProvider { get; }

        #endregion Properties
    }
}

using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;

using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;

using System.Runtime.InteropServices;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Automation interface for the MultiWorkingPoint.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViMultiWorkingPoint))]
    public class MultiWorkingPointAutomation : IViMultiWorkingPoint, IMultiWorkingPointInternal, IIsValidProvider
    {
        #region private attributes
        private STAInvoker m_STAInvoker = new STAInvoker();
        private readonly InputQuantitiesZAutomation inputQuantitiesZAutomation;
        private readonly InputQuantityAutomation inputQuantityXAutomation;
        private readonly InputQuantityAutomation inputQuantityYAutomation;
        private readonly Page page;
        private readonly WorkingPointsAutomation workingPointsAutomation;

        #endregion

        #region construction and initalisation

        /// <summary>
        /// The X and Y wrappers are bound to the page's data container once, here, so they keep
        /// pointing at the input quantities that exist at construction time.
        /// </summary>
        internal MultiWorkingPointAutomation(Page page)
        {
            this.page = page;
            // Reads page.DataContainer directly, so a null page or a page without a data container
            // fails here rather than later.
            this.inputQuantityXAutomation = new InputQuantityAutomation(page, page.DataContainer.XInputQuantity);
            this.inputQuantityYAutomation = new InputQuantityAutomation(page, page.DataContainer.YInputQuantity);
            this.inputQuantitiesZAutomation = new InputQuantitiesZAutomation(page);
            // Points, X, Y and Z hand out these same instances on every call, so scripts that hold
            // a reference see the same object each time.
            this.workingPointsAutomation = new WorkingPointsAutomation(page);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets if the STAObject is valid.
        /// </summary>
        public bool IsValid
        {
            // Reports false when no page is attached, so callers can check this before touching
            // any member that reaches into the page.
            get { return page?.IsValid ?? false; }
        }

        /// <summary>
        /// Gets an object which provides access to the collection of working points of the MultiWorkingPointDisplay.
        /// </summary>
        public IViWorkingPoints Points
            => workingPointsAutomation;

        /// <summary>
        /// Gets an object which provides access to the settings of the X input quantity.
        /// </summary>
        public IViInputQuantity X => inputQuantityXAutomation;

        /// <summary>
        /// Gets an object which provides access to the settings of the Y input quantity.
        /// </summary>
        public IViInputQuantity Y => inputQuantityYAutomation;

        /// <summary>
        /// Gets an object which provides access to the input quantities of the Z variables.
        /// </summary>
        public IViInputQuantitiesZ Z => inputQuantitiesZAutomation;


        #endregion
    }
}

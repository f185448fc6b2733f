using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Common.Utilities;
using torneTec.Visualization.Automation;
using Automation = torneTec.Visualization.Automation;
using System.Linq;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Provides a collection of objects that implement IVIInputQuantity , 
    /// which is a direct child object of the TableEditorInstrument.InputQuantities object.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViInputQuantities))]
    public class InputQuantitiesAutomation : BasePageAutomation, IViInputQuantities
    {
        internal InputQuantitiesAutomation(Page page)
            : base(page)
        {
        }

        /// <summary>
        /// Gets a value indicating the number of input quantity.
        /// </summary>
        public int Count
        {
            get
            {
                // Counts every axis, whereas the z collection counts only the z axes.
                return this.Page.DataContainer.ZAxes.Count;
            }
        }

        /// <summary>
        /// Gets an enumerator on the input quantity.
        /// </summary>
        /// <returns>An enumerator on the input quantity.</returns>
        public IEnumerator GetEnumerator()
        {
            return System.Linq.Enumerable.Range(0, Count).Select(Item).GetEnumerator();
        }

        /// <summary>
        /// Gets the InputQuantityAutomation at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns> The InputQuantityAutomation at the specified index.</returns>
        public IViInputQuantity Item(int index)
        {
            // A new wrapper is made on every call over the axis's own variable manager, so objects
            // built for the same index share their state.
            return new InputQuantityAutomation(this.Page, this.Page.DataContainer.ZAxes[index].InputQuantity);
        }
    }
}

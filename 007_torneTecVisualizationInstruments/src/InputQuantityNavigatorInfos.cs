using System;
using System.Collections.Generic;
using torneTec.Visualization.Instruments.Navigator;
using torneTec.Visualization.Navigator;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    ///  Provides access to the navigator information for an input quantity connected to a table editor instrument.
    /// </summary>
    /// <seealso cref="torneTec.Visualization.Navigator.INavigatorInfos" />
    /// <seealso cref="System.Collections.Generic.IEnumerable{torneTec.Visualization.Navigator.INavigatorInfo}" />
    internal class InputQuantityNavigatorInfos : INavigatorInfos, IDisposable
    {

        /// <summary>
        ///  The INavigatorInfo for an input quantity
        /// </summary>
        private readonly InputQuantityNavigatorInfo inputQuantityXNavigatorInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="InputQuantityNavigatorInfos"/> class.
        /// </summary>
        /// <param name="variableManager"> The variable manager. </param>
        /// <param name="text"> The displayed text. </param>
        /// <param name="icon"> The displayed icon. </param>
        internal InputQuantityNavigatorInfos(VariableManagerInputQuantity variableManager, string text, System.Drawing.Bitmap icon)
        {
            // An input quantity node starts expanded.
            Expanded = true;
            // The collection always wraps exactly one entry, created here, so Count is fixed at 1.
            inputQuantityXNavigatorInfo = new InputQuantityNavigatorInfo(variableManager, text, icon);
        }

        /// <summary>
        ///  Gets the number of input quantities in the navigator. This should always be 1.
        /// </summary>
        /// <value> The number of input quantities. </value>
        public int Count => 1;

        /// <summary>
        ///  Gets or sets a value that indicates whether the collection of navigator information is expanded in the user interface.
        /// </summary>
        public bool Expanded { get; set; }

        /// <summary>
        ///  Gets the navigator information for the input quantity at the specified position. This should always be at index 0.
        /// </summary>
        /// <param name="index">The index of an INavigatorInfo.</param>
        /// <returns> The navigator information. </returns>
        public INavigatorInfo this[int index] => index switch
        {
            0 => inputQuantityXNavigatorInfo,
            _ => null
        };

        /// <summary>
        ///  Disposes the resources of this object instance.
        /// </summary>
        public void Dispose()
        {
            // This collection owns the single entry, so disposing the collection also disposes
            // that entry.
            this.inputQuantityXNavigatorInfo.Dispose();
        }

        /// <summary>
        ///  Returns an enumerator that iterates through the input quantity navigator information.
        /// </summary>
        /// <returns> A System.Collections.Generic.IEnumerator&lt;INavigatorInfo&gt; for working with the navigator information. </returns>
        public IEnumerator<INavigatorInfo> GetEnumerator()
        {
            return new NavigatorInfoEnumerator(this);
        }

        /// <summary>
        ///  Adds a sink for notifications about changes of a navigator information tree.
        /// </summary>
        /// <param name="sink"> The reference to the sink. </param>
        public void SetNotificationSink(INavigatorInfosCallback sink)
        {
        }

        /// <summary>
        /// Returns an enumerator that iterates through the input quantity navigator information.
        /// </summary>
        /// <returns> An object that enumerates all navigator information elements. </returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new NavigatorInfoEnumerator(this);
        }
    }
}

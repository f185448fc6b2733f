using System;
using System.Collections.Generic;
using torneTec.Visualization.Navigator;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Represents the navigator infos for table editor tabs in the instrument navigator.
    /// </summary>
    /// <seealso cref="INavigatorInfos" />
    /// <seealso cref="System.Collections.Generic.IEnumerable{torneTec.Visualization.Navigator.INavigatorInfo}" />
    internal class PageNavigatorInfos : INavigatorInfos
    {
        /// <summary>
        /// The page collection of a table editor instrument.
        /// </summary>
        private readonly PageCollection pages;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageNavigatorInfos" /> class.
        /// </summary>
        /// <param name="pages">The page collection</param>
        internal PageNavigatorInfos(PageCollection pages)
        {
            // The page collection is shared with the instrument; this class only reads from it.
            this.pages = pages;
            // A selection change refreshes every page entry, because the old selection and the new
            // selection both change state.
            this.pages.SelectedPageChanged += PagesSelectedPageChanged;
        }

        /// <summary>
        /// Gets the amount of navigator infos.
        /// </summary>
        /// <value>The amount of navigator infos.</value>
        public int Count => pages.Count;

        public bool Expanded { get; set; } = true;

        internal INavigatorInfosCallback NotificationSink { get; private set; }

        /// <summary>
        /// Gets the navigator info at index.
        /// </summary>
        /// <value>The navigator info at index.</value>
        public INavigatorInfo this[int index] => pages.Count > index ? pages[index].NavigatorInfo : null;

        /// <summary>
        /// Returns an object that enumerates all navigator information elements.
        /// </summary>
        /// <returns>An object that enumerates all navigator information elements.</returns>
        public IEnumerator<INavigatorInfo> GetEnumerator()
        {
            return new NavigatorInfoEnumerator(this);
        }

        /// <summary>
        /// Adds a sink for notifications about changes of a navigator information tree.
        /// </summary>
        /// <param name="sink">The sink.</param>
        public void SetNotificationSink(INavigatorInfosCallback sink)
        {
            NotificationSink = sink;
        }

        /// <summary>
        /// Implements the <see cref="System.Collections.IEnumerable.GetEnumerator"/> method.
        /// </summary>
        /// <returns>An object that enumerates all navigator information elements.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new NavigatorInfoEnumerator(this);
        }

        private void PagesSelectedPageChanged(object? sender, EventArgs e)
        {
            foreach (var p in pages)
            {
                var info = p.NavigatorInfo as PageNavigatorInfo;
                // The selection state is signalled before the content refresh, for each page in
                // turn.
                info?.NotificationSink?.OnSelectionStateChanged();
                info?.UpdateContent();
            }
        }
    }
}

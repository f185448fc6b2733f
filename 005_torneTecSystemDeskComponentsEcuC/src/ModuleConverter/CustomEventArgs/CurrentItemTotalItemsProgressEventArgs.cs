/*
 * Progress event data holding a current item and a total item count.
 */
using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.CustomEventArgs
{
    class CurrentItemTotalItemsProgressEventArgs : EventArgs
    {
        public int CurrentItem { get; }
        public int TotalItems { get; }
        /// <summary>
        /// A fraction, not a percent: 3 of 12 gives 0.25; zero TotalItems yields NaN or infinity.
        /// </summary>
        public double Percentage => (double)CurrentItem / (double)TotalItems;

        public CurrentItemTotalItemsProgressEventArgs(int currentItem, int totalItems)
        {
            CurrentItem = currentItem;
            TotalItems = totalItems;
        }

    }
}

using torneTec.Common.BasicVarDesc;
using torneTec.Common.VariableServicesInterfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace torneTec.Common.VariableServices
{
    /// <summary>
    /// Represents a collection of VariableUse.
    /// </summary>
    public class VariableUses : ObservableCollection<VariableUse>, IVsVariableUses
        , IEnumerable<IVsVariableUse>, System.Collections.IEnumerable
    {
        #region IVsVariableUses Members

        /// <summary>
        /// Filtering the variable uses is not supported by this collection.
        /// </summary>
        /// <param name="filters">Filter for search.</param>
        /// <returns>Never returns.</returns>
        public IVsVariableUses Filter(IVDFilters filters)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>An enumerator that can be used to iterate through the collection.</returns>
        public new IEnumerator<IVsVariableUse> GetEnumerator()
        {
            // This enumerates the inner item list directly, so it never raises collection events.
            return this.Items.GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>An enumerator that can be used to iterate through the collection.</returns>
        System.Collections.IEnumerator IVsVariableUses.GetEnumerator()
        {
            return this.Items.GetEnumerator();
        }

        /// <summary>
        /// Gets the variable use specified by the index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>Returns the item specified by the index.</returns>
        public IVsVariableUse Item(int index)
        {
            return this.Items[index];
        }

        #endregion
    }
}

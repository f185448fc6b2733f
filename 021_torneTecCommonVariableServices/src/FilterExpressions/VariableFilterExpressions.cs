/*
 * An observable list of variable filter expressions whose Add, Remove and replace operations raise
 * CollectionChanged, which VariableFilterManager uses to hook each item.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7501F896-86D8-4450-9A10-00E8598E4A52")]
    public class VariableFilterExpressions : ObservableCollection<IVsVariableFilterExpression>, IVsVariableFilterExpressions
    {
        /// <summary>
        /// Hides the generic enumerator so that callers using this type get a non-generic
        /// IEnumerator.
        /// </summary>
        public new IEnumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        /// <summary>
        /// Indexed access as a method; an out-of-range index throws as the base indexer does.
        /// </summary>
        public IVsVariableFilterExpression Item(int index)
        {
            return base[index];
        }
    }
}

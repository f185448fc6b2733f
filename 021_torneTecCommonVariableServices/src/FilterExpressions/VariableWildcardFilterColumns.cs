/*
 * Observable list of wildcard filter column constants, with a non-generic enumerator and an
 * indexed Item method for COM callers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    [Guid("BCCD82D0-A47A-4118-AE77-E0CFBB2C018B"), ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    public class VariableWildcardFilterColumns : ObservableCollection<VsVariableWildcardFilterColumns>, IVsVariableWildcardFilterColumns
    {
        public IEnumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        /// <summary>
        /// Returns base[index], so an index outside 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public new VsVariableWildcardFilterColumns Item(int index)
        {
            return base[index];
        }
    }
}

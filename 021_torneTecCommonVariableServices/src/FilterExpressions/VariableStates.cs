/*
 * Observable list of VsVariableStates values exposed through IVsVariableStates. The condition type
 * uses it for the supported states and the condition uses it for the chosen states, where its
 * change events drive ConditionText updates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    /// <summary>Collection of variable state flags</summary> 
    [Serializable]
    [ComVisible(true)]
    [Guid("B56DFE36-C505-4AD3-9D21-3F149D7220EF")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeConverter(typeof(EnumCollectionValueConverter))]
    public class VariableStates : ObservableCollection<VsVariableStates>, IVsVariableStates
    {
        #region Overloads

        /// <summary>
        /// Formats through EnumCollectionValueConverter with the current UI culture and no context,
        /// the same converter attached to the class.
        /// </summary>
        public override string ToString()
        {
            var converter = new EnumCollectionValueConverter();

            return converter.ConvertToString(null, CultureInfo.CurrentUICulture, this);
        }

        #endregion

        #region IVsVariableStates Members

        public new IEnumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        /// <summary>
        /// Out-of-range indexes throw, as the base indexer does.
        /// </summary>
        public VsVariableStates Item(int index)
        {
            return base[index];
        }

        /// <summary>
        /// Adds only boxed VsVariableStates values; anything else, including null, is ignored.
        /// </summary>
        public void Add(object newItem)
        {
            if (newItem is VsVariableStates states)
            {
                base.Add(states);
            }
        }

        #endregion
    }
}

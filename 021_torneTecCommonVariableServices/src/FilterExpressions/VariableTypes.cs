/*
 * Keeps variable type constants in an observable list, so each add or remove raises
 * CollectionChanged. VariableTypeFilterCondition listens to that event to refresh its
 * ConditionText. The class adds access for COM callers: a non-generic enumerator, an indexed Item
 * method, an Add that takes object, and a text form built by the enum collection converter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    [Guid("77016EF9-CD28-4DF1-BC13-651E0BCDEAD1"), ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeConverter(typeof(EnumCollectionValueConverter))]
    [Serializable]
    public class VariableTypes : ObservableCollection<VsVariableTypeConstants>, IVsVariableTypes
    {
        public override string ToString()
        {
            // The converter is given no context and the current UI culture, so the text follows
            // the UI language.
            EnumCollectionValueConverter converter = new EnumCollectionValueConverter();
            return converter.ConvertToString(null, CultureInfo.CurrentUICulture, this);
        }

        public IEnumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }

        public new VsVariableTypeConstants Item(int index)
        {
            return base[index];
        }

        public void Add(object newItem)
        {
            // A value that is not a boxed VsVariableTypeConstants, null included, is dropped
            // without error or event.
            if (newItem is VsVariableTypeConstants)
            {
                base.Add((VsVariableTypeConstants)newItem);
            }
        }

    }
}

/*
 * Supplies the fixed drop-down choices for the wildcard condition's ColumnString property in a
 * property grid. Standard values are both supported and exclusive, so only listed strings can be
 * picked. GetStandardValues first collects the localized descriptions of the columns that the
 * edited condition's type supports. If that yields nothing, it offers every column except Unknown
 * instead. That happens when there is no context, when the instance is not a wildcard condition,
 * when its type is not a wildcard condition type, or when the type lists no columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    class VariableWildcardColumnsTypeConverter : TypeConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> standardValues = new List<string>();

            if (context != null)
            {
                var condition = context.Instance as VariableWildcardFilterCondition;
                if (condition != null)
                {
                    var type = condition.Type as VariableWildcardFilterConditionType;
                    if (type != null)
                    {
                        foreach (var val in type.SupportedColumns)
                        {
                            standardValues.Add(EnumCollectionValueConverter.GetLocalizableEnumValueDescription(typeof(VsVariableWildcardFilterColumns), val));
                        }
                    }
                }
            }

            // if nothing yet, just add every possible enum value
            if (standardValues.Count == 0)
            {
                foreach (var val in Enum.GetValues(typeof(VsVariableWildcardFilterColumns)).OfType<VsVariableWildcardFilterColumns>())
                {
                    if (val != VsVariableWildcardFilterColumns.VsVariableWildcardFilterColumnUnknown)
                    {
                        var stringValue = EnumCollectionValueConverter.GetLocalizableEnumValueDescription(typeof(VsVariableWildcardFilterColumns), val);
                        // Only this fallback path puts the enum name in place of a blank
                        // description; the supported-columns path adds descriptions as they are
                        // returned.
                        if (string.IsNullOrWhiteSpace(stringValue))
                        {
                            stringValue = val.ToString();
                        }
                        standardValues.Add(stringValue);
                    }
                }
            }

            return new StandardValuesCollection(standardValues);
        }
    }
}

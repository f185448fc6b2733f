/*
 * Maps enum values to and from the display names given by a LocalizableEnumDescription attribute
 * on their fields, and joins a collection of enum values into one comma-separated string of those
 * names. Both static helpers find the field by the value's ToString name. ConvertToString calls
 * the first helper for each item and drops items that have no description.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.PropertyGrid;
using System.Globalization;
using System.Reflection;


namespace torneTec.Common.VariableServices.FilterExpressions
{
    internal class EnumCollectionValueConverter : TypeConverter
    {
        /// <summary>
        /// Returns an empty string when no field carries the value's ToString name (a combined
        /// flags value, for instance) or when the field has no attribute. Only the first
        /// attribute's DisplayName is used.
        /// </summary>
        public static string GetLocalizableEnumValueDescription(Type t, object enumValue)
        {
            string proString = "";
            FieldInfo field = t.GetField(enumValue.ToString());
            if (field != null)
            {
                object[] objAttrs = field.GetCustomAttributes(typeof(LocalizableEnumDescription), false);
                LocalizableEnumDescription[] descAttrs = objAttrs as LocalizableEnumDescription[];
                if (descAttrs != null && descAttrs.Length > 0)
                {
                    proString = descAttrs[0].DisplayName;
                }
            }
            return proString;
        }

        /// <summary>
        /// Linear search over all enum values. The first whose DisplayName equals the text exactly,
        /// compared ordinally and case-sensitively, is returned; null is returned when none match.
        /// </summary>
        public static object GetEnumValueFromLocalizableDescription(Type t, string localizableDescription)
        {
            object retValue = null;
            Array values = t.GetEnumValues();
            foreach (object value in values)
            {
                FieldInfo field = t.GetField(value.ToString());
                if (field != null)
                {
                    object[] objAttrs = field.GetCustomAttributes(typeof(LocalizableEnumDescription), false);
                    LocalizableEnumDescription[] descAttrs = objAttrs as LocalizableEnumDescription[];
                    if (descAttrs != null && descAttrs.Length > 0)
                    {
                        if (localizableDescription == descAttrs[0].DisplayName)
                        {
                            retValue = value;
                            break;
                        }
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// A null or non-enumerable value gives an empty string. For items described as "Low" and
        /// "High" plus one item without a description, the result is "Low, High". The separator is
        /// added only before the second and later names.
        /// </summary>
        public string ConvertToString(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string rValue = string.Empty;

            if (value != null && typeof(IEnumerable).IsAssignableFrom(value.GetType()))
            {
                foreach (object enumValue in value as IEnumerable)
                {
                    string enumLocDescription = EnumCollectionValueConverter.GetLocalizableEnumValueDescription(enumValue.GetType(), enumValue);
                    if (!string.IsNullOrEmpty(enumLocDescription))
                    {
                        if (rValue.Length > 0) rValue += ", ";
                        rValue += enumLocDescription;
                    }
                }
            }

            return rValue;
        }
    }
}

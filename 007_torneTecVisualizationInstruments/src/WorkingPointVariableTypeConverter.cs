/*
 * Expands an object into its properties, but drops the property named "DisplayFormats" and passes
 * every other descriptor on in its original order. It also reports that no conversion to another
 * type is possible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Visualization.Instruments.TableEditor
{
    public class WorkingPointVariableTypeConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Returns false for every destination type, string included, whatever the context.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext? context, Type? destinationType)
        {
            return false;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext? context, object value, Attribute[]? attributes)
        {
            List<PropertyDescriptor> pds = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor pd in base.GetProperties(context, value, attributes))
            {
                // The match is exact and case-sensitive; only that one name is filtered out.
                if (pd.Name != "DisplayFormats")
                {
                    pds.Add(pd);
                }
            }

            return new PropertyDescriptorCollection(pds.ToArray());
        }
    }
}

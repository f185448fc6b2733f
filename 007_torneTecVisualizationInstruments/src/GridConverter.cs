using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Converter for the grid parameters of the table editor.
    /// </summary>
    public class GridConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Retrieves the descriptors of the grid parameters.
        /// </summary>
        /// <param name="context"> The context in which to search for property descripters.</param>
        /// <param name="value">The value of the grid parameters object.</param>
        /// <param name="attributes">Attributes for filtering.</param>
        /// <returns>The descriptors of the grid parameters</returns>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            var descriptors = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor descriptor in base.GetProperties(context, value, attributes))
            {
                // Descriptors are kept only for PageElementGridPropertyGrid values; for any other
                // value the result is empty.
                if (value is PageElementGridPropertyGrid d)
                {
                    // The dimensions option is hidden only when the ZAxes collection is empty.
                    // With a null collection the comparison is false, so the option stays visible.
                    if (d.ParentPage.DataContainer.ZAxes?.Count == 0 && descriptor.Name == nameof(d.DimensionsVisible))
                    {
                        continue;
                    }

                    descriptors.Add(descriptor);
                }
            }

            return new PropertyDescriptorCollection(descriptors.ToArray());
        }
    }
}

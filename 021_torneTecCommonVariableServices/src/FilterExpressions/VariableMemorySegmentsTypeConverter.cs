/*
 * Makes the property grid offer MemorySegmentName as a fixed drop-down list. The entries are the
 * segments of the edited condition's type, named by the same NeedsUniqueName and
 * CreateUniqueMemorySegmentName rule the condition's getter and setter use, so each entry maps
 * back to one segment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    /// <summary>Handling for memory segments in the property grid</summary>
    internal class VariableMemorySegmentsTypeConverter : TypeConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Exclusive: only listed names can be chosen, no free text.
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> names = new List<string>();

            // Without a context, or when the edited object is not a memory segment condition, the
            // list is empty.
            if (context != null && context.Instance is IVsVariableMemorySegmentFilterCondition filterCondition)
            {
                if (filterCondition.Type != null && filterCondition.Type is IVsVariableMemorySegmentFilterConditionType)
                {
                    var type = (IVsVariableMemorySegmentFilterConditionType)filterCondition.Type;
                    // Decided once for the whole list, so all entries use the same naming form.
                    bool needUniqueName = VariableMemorySegmentFilterCondition.NeedsUniqueName(type.MemorySegments);

                    foreach (IVsMemorySegment memSeg in type.MemorySegments)
                    {
                        if (needUniqueName)
                        {
                            names.Add(VariableMemorySegmentFilterCondition.CreateUniqueMemorySegmentName(memSeg));
                        }
                        else
                        {
                            names.Add(memSeg.Name);
                        }
                    }
                }
            }

            return new StandardValuesCollection(names);
        }
    }
}

/*
 * Chooses which properties of a GridVariable are shown when it is displayed as an expandable
 * object, based on its variable type and on which of its inner values are null. GetProperties
 * takes every property the base ExpandableObjectConverter reports and applies one exclusion list
 * per variable type. It then narrows the result with one intersection per missing value, each
 * removing a single property name. Any value that is not a GridVariable gets all its named
 * properties back unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// Changes only which properties are listed; conversion of the value itself is left to
    /// ExpandableObjectConverter.
    /// </summary>
    public class RemoveTypeConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Returning true for every context lets callers ask GetProperties for the filtered child
        /// properties.
        /// </summary>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Every filter below starts again from this full, unfiltered collection p rather than
            // from earlier results.
            var p = base.GetProperties(context, value, attributes);

            // This is the default when the value is not a GridVariable, or its type matches no
            // case below: only descriptors with an empty name are dropped.
            IEnumerable<PropertyDescriptor> list = p.Cast<PropertyDescriptor>().Where(x => x.Name != "");

            // The `as` cast yields null for any other object, so the whole filtering block is
            // skipped and the default list is returned.
            var v = value as GridVariable;

            if (v != null)
            {
                // This switch must run before the null checks below, because each case reassigns
                // list from p and would discard any exclusions already made. Types with no case
                // here, such as valueTypeAxis, keep the default list.
                switch (v.Type)
                {
                    case torneTec.Common.BasicVarDesc.VDVariableTypeConstants.valueTypeValue:
                    case torneTec.Common.BasicVarDesc.VDVariableTypeConstants.valueTypeVector:
                        // Plain values and vectors lose their limit, accuracy and resolution
                        // properties.
                        list = p.Cast<PropertyDescriptor>().Where(x => x.Name != "MaxHex" && x.Name != "Max" && x.Name != "MinHex" && x.Name != "Min" && x.Name != "Accuracy" && x.Name != "Resolution");
                        break;
                    case torneTec.Common.BasicVarDesc.VDVariableTypeConstants.valueTypeBitfield:
                        // Bitfields lose unit, bit layout, format, computation method and all
                        // strong and weak limit properties.
                        list = p.Cast<PropertyDescriptor>().Where(x => x.Name != "Unit" && x.Name != "StartBit" && x.Name != "NoOfBits" && x.Name != "BitMaskHex" && x.Name != "FormatString" && x.Name != "ComputationMethod" && x.Name != "ComputationMethodText" && x.Name != "ComputationMethodType" && x.Name != "Max" && x.Name != "MinHex" && x.Name != "Min" && x.Name != "MaxHex" && x.Name != "MaxWeak" && x.Name != "MinWeakHex" && x.Name != "MinWeak" && x.Name != "MaxWeakHex");
                        break;
                    case torneTec.Common.BasicVarDesc.VDVariableTypeConstants.valueTypeMatrix:
                    case torneTec.Common.BasicVarDesc.VDVariableTypeConstants.valueTypeArrayOfStructs:
                        // Matrices and arrays of structs lose data layout, format, limit and
                        // computation method properties.
                        list = p.Cast<PropertyDescriptor>().Where(x => x.Name != "FormatString" && x.Name != "Unit" && x.Name != "DataType" && x.Name != "ByteOrder" && x.Name != "StartBit" && x.Name != "NoOfBits" && x.Name != "Max" && x.Name != "MinHex" && x.Name != "Min" && x.Name != "MaxHex" && x.Name != "MaxWeak" && x.Name != "MinWeakHex" && x.Name != "MinWeak" && x.Name != "MaxWeakHex" && x.Name != "BitMaskHex" && x.Name != "ComputationMethod" && x.Name != "ComputationMethodText" && x.Name != "ComputationMethodType");
                        break;
                    case torneTec.Common.BasicVarDesc.VDVariableTypeConstants.referenceType:
                        // References lose their access, symbol, offset and strong limit
                        // properties, but keep the weak limits.
                        list = p.Cast<PropertyDescriptor>().Where(x => x.Name != "Accessibility" && x.Name != "Symbol" && x.Name != "AddressOffset" && x.Name != "Max" && x.Name != "MinHex" && x.Name != "Min" && x.Name != "MaxHex");
                        break;
                    case torneTec.Common.BasicVarDesc.VDVariableTypeConstants.valueTypeArray:
                    case torneTec.Common.BasicVarDesc.VDVariableTypeConstants.valueTypeStructure:

                        // If the value is neither axis kind, list keeps its default. The
                        // standard-axis check runs second, so its result is the one kept if both
                        // checks match.
                        if (value is GridFixedAxis)
                        { list = p.Cast<PropertyDescriptor>().Where(x => x.Name != "UniqueName" && x.Name != "Name" && x.Name != "DisplayIdentifier" && x.Name != "Accessibility" && x.Name != "Symbol" 
                        && x.Name != "AddressOffset" && x.Name != "DataType" && x.Name != "ByteOrder" && x.Name != "StartBit" && x.Name != "BitMaskHex" && x.Name != "NoOfBits"); }
                        if (value is GridStandardAxis)
                        { list = p.Cast<PropertyDescriptor>().Where(x => x.Name != "UniqueName" && x.Name != "Name" && x.Name != "DisplayIdentifier" && x.Name != "Accessibility" && x.Name != "Symbol" && x.Name != "AddressOffset" && x.Name != "StartBit" && x.Name != "BitMaskHex" && x.Name != "NoOfBits"); }
                                               break;
                }

                // Each block below drops one property whose backing value is null. Intersect keeps
                // only items present in both sequences, and because both come from p the result
                // here is list minus "NoOfBits". Intersect also drops duplicates. Removing a name
                // the switch already excluded changes nothing. For example, a bitfield whose
                // MinSafe is null has already lost Min, so that intersection leaves it as it is.
                if (v.InnerVariable.BitCountSafe == null)
                {
                    var bitCount = from x in p.Cast<PropertyDescriptor>()
                                   where x.Name != "NoOfBits"
                                   select x;
                    list = list.Intersect(bitCount);
                }

                if (v.InnerVariable.BitOffsetSafe == null)
                {
                    var bitStart = from x in p.Cast<PropertyDescriptor>()
                                   where x.Name != "StartBit"
                                   select x;
                    list = list.Intersect(bitStart);
                }

                if (v.InnerVariable.DisplayInfo.DisplayIdentifierSafe == null)
                {
                    var display = from x in p.Cast<PropertyDescriptor>()
                                  where x.Name != "DisplayIdentifier"
                                  select x;
                    list = list.Intersect(display);
                }
                if (v.InnerVariable.DisplayInfo.FormatSafe == null)
                {
                    var format = from x in p.Cast<PropertyDescriptor>()
                                 where x.Name != "FormatString"
                                 select x;
                    list = list.Intersect(format);
                }
                if (v.InnerVariable.DisplayInfo.UnitSafe == null)
                {
                    var unit = from x in p.Cast<PropertyDescriptor>()
                               where x.Name != "Unit"
                               select x;
                    list = list.Intersect(unit);
                }

                // Address is decided by the generated text rather than a single null field, and is
                // hidden when that text equals string.Empty.
                if (AddressProperty.GenerateAddressString(v.InnerVariable) == string.Empty)
                {
                    var address = from x in p.Cast<PropertyDescriptor>()
                                  where x.Name != "Address"
                                  select x;
                    list = list.Intersect(address);
                }

                if (v.InnerVariable.AddressInfo.AddressOffsetSafe == null)
                {
                    var offset = from x in p.Cast<PropertyDescriptor>()
                                 where x.Name != "AddressOffset"
                                 select x;
                    list = list.Intersect(offset);
                }
                if (v.InnerVariable.AddressInfo.SymbolNameSafe == null)
                {
                    var symbol = from x in p.Cast<PropertyDescriptor>()
                                 where x.Name != "Symbol"
                                 select x;
                    list = list.Intersect(symbol);
                }
                // Only the strong limits are checked here. The weak limit properties are removed
                // only by the type switch above.
                if (v.InnerVariable.LimitInfo.MinSafe == null)
                {
                    var min = from x in p.Cast<PropertyDescriptor>()
                              where x.Name != "Min"
                              select x;
                    list = list.Intersect(min);
                }
                if (v.InnerVariable.LimitInfo.MaxSafe == null)
                {
                    var max = from x in p.Cast<PropertyDescriptor>()
                              where x.Name != "Max"
                              select x;
                    list = list.Intersect(max);
                }
                // A second switch on the same type handles properties that exist only on axis
                // subclasses. valueTypeAxis reaches this point with the default list, so these
                // checks are its only filtering.
                switch (v.Type)
                {
                    case torneTec.Common.BasicVarDesc.VDVariableTypeConstants.valueTypeAxis:
                    case torneTec.Common.BasicVarDesc.VDVariableTypeConstants.valueTypeArray:
                    case torneTec.Common.BasicVarDesc.VDVariableTypeConstants.valueTypeStructure:
                        // These checks run only when the value is also a GridAxis. For other
                        // variables of these types this part does nothing.
                        var axis = v as GridAxis;

                        if (axis != null)
                        {
                            var qty = axis.InnerAxis.InputQuantitySafe;
                            if (qty == null)
                            {
                                var inputQty = from x in p.Cast<PropertyDescriptor>()
                                               where x.Name != "InputQuantity"
                                               select x;
                                list = list.Intersect(inputQty);
                            }

                            // The axis-point count is read directly, not through a Safe accessor,
                            // and NumberOfAxisPoints is hidden when it is null.
                            var points = axis.InnerAxis.MaximumNumberOfAxisPoints;
                            if (points == null)
                            {
                                var inputPoints = from x in p.Cast<PropertyDescriptor>()
                                                  where x.Name != "NumberOfAxisPoints"
                                                  select x;
                                list = list.Intersect(inputPoints);
                            }
                        }

                        // Fixed-axis checks run independently of the GridAxis block above. For a
                        // value that is both, both sets of exclusions apply.
                        var fixedAxis = v as GridFixedAxis;
                        if (fixedAxis != null)
                        {
                            var offset = fixedAxis.InnerFixedAxis.AxisPointOffsetSafe;

                            if (offset == null)
                            {
                                var offsetProp = from x in p.Cast<PropertyDescriptor>()
                                                 where x.Name != "Offset"
                                                 select x;
                                list = list.Intersect(offsetProp);
                            }

                            var distancePoints = fixedAxis.InnerFixedAxis.AxisPointOperandSafe;

                            if (distancePoints == null)
                            {
                                var distanceProp = from x in p.Cast<PropertyDescriptor>()
                                                   where x.Name != "Distance"
                                                   select x;
                                list = list.Intersect(distanceProp);
                            }
                        }


                        break;
                }
            }

            // All Where and Intersect steps are deferred, so the filtering actually runs here,
            // once, when ToArray builds the returned collection.
            return new PropertyDescriptorCollection(list.ToArray());
        }
    }
}

/*
 * Builds display text for variables and their scalings, and checks whether limit values fit a
 * variable's data type. A variable's base type comes from its typedef; when that is t_invalid,
 * AdjustBaseType falls back to the FNC_VALUES or AXIS_PTS_X component. The vdBaseTypeToIntBased
 * map then picks integer handling (hex text, bitmasks) or floating handling. GetBaseTypeInfo
 * supplies the type name and bit width that GetHexDisplay and the range checks switch on. Scalings
 * render as multi-line CRLF text, and dependent signals are resolved through the identifier
 * service from ServiceAccess. Many public methods catch every exception and return an empty
 * string, false, null or -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Common.VariableServicesInterfaces;
using System.Text.RegularExpressions;
using System.Globalization;
using torneTec.Common.Types.Utilities;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// The only instance state is the integer-or-float map, so the static helpers here can be
    /// called without an instance, and instance methods differ only by the map they consult.
    /// </summary>
    internal class DisplayStringConversion
    {
        /// <summary>
        /// Line separator used in every text block built here; "\r\n" literals elsewhere produce
        /// the same pair.
        /// </summary>
        private const string CRLF = "\r\n";
        /// <summary>
        /// Closes each sub-scaling block when a caller passes bDivider, and follows the
        /// multiscaling header line.
        /// </summary>
        private const string Divider = "-----------------------------------------------";
        /// <summary>
        /// Conv, Source and Range are the labels used in table header rows ("source -&gt; conv",
        /// "source range -&gt; conv") and in the formula texts.
        /// </summary>
        private const string Conv = "conv";
        private const string Source = "source";
        private const string Range = "range";

        /// <summary>
        /// Arguments 0, 2 and 4 are the three coefficients and arguments 1 and 3 receive the Conv
        /// label, so coefficients 2, 3, 1 print as "2 * conv^2 + 3 * conv + 1" in the current
        /// culture.
        /// </summary>
        private const string ScalingNumerator = "{0:G} * {1}^2 + {2:G} * {3} + {4:G}";

        /// <summary>
        /// Indexed by GetBaseTypeInfo, slot 0 to 10. GetHexDisplay and LimitWithinBounds compare
        /// against these exact strings, so renaming an entry changes which branch those methods
        /// take.
        /// </summary>
        private static readonly string[] BaseTypeSignifier = { "Unsigned8", "Signed8", "Unsigned16", "Signed16", "Unsigned32", "Signed32",
                        "Unsigned64", "Signed64", "Float32", "Float64", "Float" };

        /// <summary>
        /// Getter and setter expose the same dictionary as the public field below; assigning a new
        /// map replaces what every int-based check in this class consults.
        /// </summary>
        public Dictionary<BaseType, bool> VdBaseTypeToIntBased
        {
            get
            {
                return vdBaseTypeToIntBased;
            }

            set
            {
                vdBaseTypeToIntBased = value;
            }
        }

        /// <summary>
        /// Maps each base type to true when values are handled as integers (hex display, bitmask)
        /// and false for float, real and enum types. A type absent from the map counts as not
        /// int-based, because TryGetValue leaves the out value false.
        /// </summary>
        public Dictionary<BaseType, bool> vdBaseTypeToIntBased = new Dictionary<BaseType, bool>();

        /// <summary>
        /// Filling happens once per instance; calling FillMap a second time on the same map would
        /// throw from Dictionary.Add on the first duplicate key.
        /// </summary>
        public DisplayStringConversion()
        {
            FillMap();
        }

        /// <summary>
        /// Each base type is added once, with several aliases per width (for example t_ushort and
        /// t_usint16), matching the groupings in GetBaseTypeInfo. t_real and t_enum are marked
        /// false, so bitmask and hex paths skip them.
        /// </summary>
        private void FillMap()
        {
            vdBaseTypeToIntBased.Add(BaseType.t_char, true);
            vdBaseTypeToIntBased.Add(BaseType.t_usint8, true);
            vdBaseTypeToIntBased.Add(BaseType.t_uchar, true);
            vdBaseTypeToIntBased.Add(BaseType.t_sint8, true);
            vdBaseTypeToIntBased.Add(BaseType.t_short, true);
            vdBaseTypeToIntBased.Add(BaseType.t_usint16, true);
            vdBaseTypeToIntBased.Add(BaseType.t_ushort, true);
            vdBaseTypeToIntBased.Add(BaseType.t_sint16, true);
            vdBaseTypeToIntBased.Add(BaseType.t_real, false);
            vdBaseTypeToIntBased.Add(BaseType.t_enum, false);
            vdBaseTypeToIntBased.Add(BaseType.t_int, true);
            vdBaseTypeToIntBased.Add(BaseType.t_uint32, true);
            vdBaseTypeToIntBased.Add(BaseType.t_sint32, true);
            vdBaseTypeToIntBased.Add(BaseType.t_long, true);
            vdBaseTypeToIntBased.Add(BaseType.t_ulong, true);
            vdBaseTypeToIntBased.Add(BaseType.t_uint64, true);
            vdBaseTypeToIntBased.Add(BaseType.t_ulint, true);
            vdBaseTypeToIntBased.Add(BaseType.t_sint64, true);
            vdBaseTypeToIntBased.Add(BaseType.t_float, false);
            vdBaseTypeToIntBased.Add(BaseType.t_double, false);
            vdBaseTypeToIntBased.Add(BaseType.t_float32, false);
            vdBaseTypeToIntBased.Add(BaseType.t_float64, false);
        }

        /// <summary>
        /// Picks where the element type lives for each variable kind: plain values, strings, blocks
        /// and axes carry it on the variable itself, while curves, maps and cuboids carry it on
        /// their FunctionValues.
        /// </summary>
        private static BaseType GetVariableBaseType(IVDVariable variable)
        {
            BaseType baseType = BaseType.t_invalid;

            switch (variable.Type)
            {
                case VDVariableTypeConstants.VTC_Value:
                case VDVariableTypeConstants.VTC_String:
                case VDVariableTypeConstants.VTC_Label:
                case VDVariableTypeConstants.VTC_VAL_BLK:
                case VDVariableTypeConstants.VTC_ASCII:
                case VDVariableTypeConstants.VTC_BOOLEAN:
                case VDVariableTypeConstants.VTC_XCP_OnlyValue:
                case VDVariableTypeConstants.VTC_Block:
                    {
                        baseType = variable.BaseType;
                    }
                    break;
                case VDVariableTypeConstants.VTC_Curve:
                    {
                        // The as-cast result is used directly, so a variable whose Type says curve
                        // must also implement IVDCurve; the map and cuboid cases below rely on the
                        // same match.
                        IVDCurve curve = variable as IVDCurve;
                        baseType = curve.FunctionValues.BaseType;
                    }
                    break;
                case VDVariableTypeConstants.VTC_Map:
                    {
                        IVDMap map = variable as IVDMap;
                        baseType = map.FunctionValues.BaseType;
                    }
                    break;
                case VDVariableTypeConstants.VTC_Cuboid:
                    {
                        IVDCuboid cuboid = variable as IVDCuboid;
                        baseType = cuboid.FunctionValues.BaseType;
                    }
                    break;
                case VDVariableTypeConstants.VTC_Axis:
                    {
                        IVDSharedAxis axis = variable as IVDSharedAxis;
                        baseType = variable.BaseType;
                    }
                    break;
            }
            // Variable kinds not listed in the switch leave t_invalid, which GetBaseTypeInfo turns
            // into "Undefined".
            return baseType;
        }

        /// <summary>
        /// Returns the BaseTypeSignifier name and writes the width in bits to dataWidth. For
        /// example, t_sint16 gives "Signed16" and 16, and t_uint64 gives "Unsigned64" and 64. Any
        /// other type leaves the index at -1 and the width at 0 and yields "Undefined".
        /// </summary>
        public static string GetBaseTypeInfo(BaseType baseType, out int dataWidth)
        {
            int signifierIndex = -1;
            dataWidth = 0;

            switch (baseType)
            {
                case BaseType.t_uchar:
                case BaseType.t_usint8:
                    {
                        signifierIndex = 0;
                        dataWidth = 8;
                    }
                    break;
                case BaseType.t_char:
                case BaseType.t_sint8:
                    {
                        signifierIndex = 1;
                        dataWidth = 8;
                    }
                    break;
                case BaseType.t_usint16:
                case BaseType.t_ushort:
                    {
                        signifierIndex = 2;
                        dataWidth = 16;
                    }
                    break;
                case BaseType.t_short:
                case BaseType.t_sint16:
                    {
                        signifierIndex = 3;
                        dataWidth = 16;
                    }
                    break;
                case BaseType.t_uint32:
                case BaseType.t_ulong:
                    {
                        signifierIndex = 4;
                        dataWidth = 32;
                    }
                    break;
                case BaseType.t_int:
                case BaseType.t_sint32:
                    {
                        signifierIndex = 5;
                        dataWidth = 32;
                    }
                    break;
                case BaseType.t_ulint:
                case BaseType.t_uint64:
                    {
                        signifierIndex = 6;
                        dataWidth = 64;
                    }
                    break;
                case BaseType.t_long:
                case BaseType.t_sint64:
                    {
                        signifierIndex = 7;
                        dataWidth = 64;
                    }
                    break;
                case BaseType.t_float:
                case BaseType.t_float32:
                    {
                        signifierIndex = 8;
                        dataWidth = 32;
                    }
                    break;
                case BaseType.t_double:
                case BaseType.t_float64:
                    {
                        signifierIndex = 9;
                        dataWidth = 64;
                    }
                    break;
                // Real and enum share the "Float" name with a width of 4, so the full-mask branch
                // of GenerateBitmaskString would print "0xF" for them.
                case BaseType.t_real:
                case BaseType.t_enum:
                    {
                        signifierIndex = 10;
                        dataWidth = 4;
                    }
                    break;
            }

            // dataWidth is already 0 here, so callers testing for a zero width see the same
            // unknown case.
            if (signifierIndex <= -1)
            {
                return "Undefined";
            }

            return BaseTypeSignifier[signifierIndex];
        }

        /// <summary>
        /// Returns an empty string, not "Undefined", when the typedef is not an IVDTypedef. The
        /// type used comes from GetVariableBaseType, based on the variable kind, not from
        /// AdjustBaseType, so its result can differ from the adjusted type other methods use.
        /// </summary>
        static public string GetBaseTypeSignifier(IVDVariable variable)
        {
            IVDTypedef typedef = variable.Typedef as IVDTypedef;

            string typeString = string.Empty;
            if (typedef != null)
            {
                int dataWidth;
                typeString = GetBaseTypeInfo(GetVariableBaseType(variable), out dataWidth);
            }
            return typeString;
        }

        /// <summary>
        /// Builds a "0x..." mask marking the bits a variable occupies within its base type. When
        /// both bit count and offset exist, it returns a mask only for int-based types and an empty
        /// string otherwise. When either is missing, it returns an all-ones mask of the type width
        /// for any type with a known width. For an unknown width it returns an empty string.
        /// </summary>
        public string GenerateBitmaskString(IVDVariable currentVariable)
        {
            // The Safe accessors are read into dynamic so an absent value can be tested against
            // null below before casting to int.
            dynamic bitCount = currentVariable.BitCountSafe;
            dynamic bitOffset = currentVariable.BitOffsetSafe;

            int convertedCount;
            int convertedOffset;

            string bitmaskHex = string.Empty;
            string bitmaskString = string.Empty;

            bool isIntBased = false;

            int typeWidth = 0;

            // The typedef must be an IVDTypedef; this cast and AdjustBaseType run outside the try,
            // so their exceptions reach the caller.
            BaseType baseType = ((IVDTypedef)currentVariable.Typedef).BaseType;
            baseType = (BaseType)AdjustBaseType(baseType, currentVariable);

            try
            {
                // A base type missing from the map leaves isIntBased false, so such variables get
                // no mask when bit count and offset are set.
                vdBaseTypeToIntBased.TryGetValue(baseType, out isIntBased);
            }
            catch (Exception)
            {

            }

            // Only the width is wanted; the returned name is discarded.
            GetBaseTypeInfo(baseType, out typeWidth);

            if ((bitCount != null) && (bitOffset != null))
            {
                convertedOffset = (int)bitOffset;
                convertedCount = (int)bitCount;

                int bitIndex = 0;
                int nibbleValue = 0;
                string hexArr = string.Empty;

                if (isIntBased)
                {
                    if (0 != typeWidth)
                    {
                        int arrayIndex = 0;
                        // Walks the type's bits from the least significant up, four per hex digit,
                        // and flushes a digit when its fourth bit (bitIndex 3) has been handled.
                        // Trace with width 8, offset 4, count 4: bits 0-2 only advance bitIndex,
                        // bit 3 flushes "0", and bits 4-7 add 1+2+4+8 = 15 before flushing "F".
                        // The result is "F0", returned as "0xF0".
                        while (arrayIndex < typeWidth)
                        {
                            if (arrayIndex >= convertedOffset && arrayIndex < (convertedOffset + convertedCount))
                            {
                                // Bit inside the field: its value 2^bitIndex is added to the
                                // current nibble.
                                if (bitIndex < 3)
                                {
                                    nibbleValue = nibbleValue + (byte)Math.Pow(2, bitIndex);
                                    bitIndex++;
                                }
                                else
                                {
                                    nibbleValue = nibbleValue + (byte)Math.Pow(2, bitIndex);
                                    // Prepending puts later, higher-order nibbles to the left, so
                                    // the string reads most significant digit first.
                                    hexArr = Convert.ToString(nibbleValue, 16).ToUpper() + hexArr;
                                    nibbleValue = 0;
                                    bitIndex = 0;
                                }
                            }
                            else if (bitIndex < 3)
                            {
                                bitIndex = bitIndex + 1;
                            }
                            else
                            {
                                // Fourth bit of a nibble that lies outside the field: the digit
                                // accumulated so far (possibly 0) is emitted and the nibble
                                // restarts.
                                hexArr = Convert.ToString(nibbleValue, 16).ToUpper() + hexArr;
                                nibbleValue = 0;
                                bitIndex = 0;
                            }
                            arrayIndex = arrayIndex + 1;
                        }
                        bitmaskHex = bitmaskHex + hexArr;
                    }
                    // A width whose digits were all emitted gives a non-empty string; a zero width
                    // leaves it empty, and the method then returns an empty string.
                    if (bitmaskHex.Length != 0)
                    {
                        bitmaskString = "0x" + bitmaskHex;
                    }
                }
            }
            else if (0 != typeWidth)
            {
                // No bit range is known, so every digit is F: width 16 gives "0xFFFF" and width 32
                // gives "0xFFFFFFFF". Integer division means width 4 yields a single "F".
                int index = 0;
                while (index < (typeWidth / 4))
                {
                    bitmaskString += "F";
                    ++index;
                }
                bitmaskString = "0x" + bitmaskString;
            }
            return bitmaskString;
        }

        /// <summary>
        /// Returns the axis' explicit bit count when present. Otherwise it returns eight times the
        /// byte size of the AXIS_PTS_X component's type, or 0 when that component or its type is
        /// absent.
        /// </summary>
        static private ulong GetAxisBitCount(IVDSharedAxis sharedAxis)
        {
            dynamic bitCount = sharedAxis.BitCountSafe;
            ulong bitCountValue = 0;

            if (bitCount == null)
            {

                // The Typedef must be an IVDTypedef for this lookup; a missing component returns
                // null and leaves the count at 0.
                IVDTypedefComponent pts_x = ((IVDTypedef)sharedAxis.Typedef).Components.Item("AXIS_PTS_X");
                if (pts_x != null)
                {
                    IVDTypedef axisPtsType = pts_x.Type;
                    if (axisPtsType != null)
                    {
                        bitCountValue = axisPtsType.SizeInBytes;
                        bitCountValue *= 8;
                    }
                }
            }
            else
            {
                bitCountValue = (ulong)bitCount;
            }

            return bitCountValue;
        }

        /// <summary>
        /// Like GetAxisBitCount, but the fallback is the size of the given typedef itself, so a
        /// 4-byte type yields 32 and a null typedef yields 0.
        /// </summary>
        static private ulong GetBitCount(IVDVariable variable, IVDTypedef typeDef)
        {
            dynamic bitCount = variable.BitCountSafe;
            ulong bitCountValue = 0;

            if (bitCount == null)
            {
                if (typeDef != null)
                {
                    bitCountValue = typeDef.SizeInBytes;
                    bitCountValue *= 8;
                }
            }
            else
            {
                bitCountValue = (ulong)bitCount;
            }

            return bitCountValue;
        }

        /// <summary>
        /// Maps a converted value through a table scaling and returns the matching output, or the
        /// input double unchanged when nothing matches, the cast fails, or the conversion type is
        /// not a table. Numeric tables give numbers and verbal tables give strings, so callers must
        /// check the result type.
        /// </summary>
        static public object MapValue(IVDScaling scaling, double value)
        {
            object outValue = value;

            switch (scaling.ConversionType)
            {
                case (VDConversionTypeConstants.VTC_Tab_Nointp):
                case (VDConversionTypeConstants.VTC_Tab_Intp_NoRasterize):
                    {
                        IVDNumericTableScaling numericTableScaling = scaling as IVDNumericTableScaling;
                        if (numericTableScaling == null)
                            break;
                        // Matching is exact double equality and the first matching entry wins; 2.0
                        // finds an entry with InValue 2 but 2.0000001 does not.
                        foreach (IVDNumericTableEntry numericEntry in numericTableScaling.Table)
                        {
                            if (numericEntry.InValue == value)
                            {
                                outValue = numericEntry.OutValue;
                                break;
                            }
                        }
                    }
                    break;
                case (VDConversionTypeConstants.VTC_Verbal):
                    {
                        IVDVerbalTableScaling verbalScaling = scaling as IVDVerbalTableScaling;
                        if (verbalScaling == null)
                            break;
                        foreach (IVDVerbalTableEntry verbalEntry in verbalScaling.Table)
                        {
                            if (verbalEntry.InValue == value)
                            {
                                outValue = verbalEntry.OutValue;
                                break;
                            }
                        }
                    }
                    break;
                case (VDConversionTypeConstants.VTC_Verbal_Math):
                    {
                        IVDVerbalTableRangeScaling verbalRangeScaling = scaling as IVDVerbalTableRangeScaling;
                        if (verbalRangeScaling != null)
                        {
                            foreach (IVDVerbalTableRangeEntry verbalRangeEntry in verbalRangeScaling.Table)
                            {
                                // Both range ends are inclusive, so with entries 0-10 and 10-20,
                                // the value 10 maps to the first one.
                                if ((value >= verbalRangeEntry.MinValue) && (value <= verbalRangeEntry.MaxValue))
                                {
                                    outValue = verbalRangeEntry.OutValue;
                                    break;
                                }
                            }
                        }
                    }
                    break;
            }

            return outValue;
        }

        /// <summary>
        /// Turns a converted (physical) limit into the source-side hex text for int-based
        /// variables. The limit goes through any table mapping, back to a source value, then into
        /// GetHexDisplay. Non-integer types, a calculator that cannot convert back, or any
        /// exception give an empty string.
        /// </summary>
        public string ConvertLimitStringHex(IVDVariable currentVariable, double limit)
        {
            string tempLimit = string.Empty;

            BaseType baseType = ((IVDTypedef)currentVariable.Typedef).BaseType;
            baseType = (BaseType)AdjustBaseType(baseType, currentVariable);

            bool isIntBased = false;

            try
            {
                vdBaseTypeToIntBased.TryGetValue(baseType, out isIntBased);

                if (isIntBased)
                {
                    IVDScaling scaling = currentVariable.Scaling;
                    IVDInternalCalculator calc = scaling.Calculator;

                    if ((calc != null) && (calc.IsConvertedToSourcePossible() != 0))
                    {
                        object result = MapValue(scaling, limit);

                        // A verbal table yields text, which the calculator is not asked to convert
                        // back; GetHexDisplay then receives that string.
                        if (!(result is string))
                            calc.ConvertedToSource(ref result);

                        // GetHexDisplay returns null rather than empty when the value does not fit
                        // the type or the name is not an integer one, so this method can return
                        // null.
                        tempLimit = GetHexDisplay(currentVariable, result);
                    }
                }
            }
            catch (Exception)
            {

            }

            return tempLimit;
        }

        /// <summary>
        /// Treats the limit as already a source value and only formats it as hex. No scaling is
        /// applied and the int-based map is not consulted, so float types yield null from
        /// GetHexDisplay.
        /// </summary>
        static public string ConvertLimitStringSourceHex(IVDVariable currentVariable, double limit)
        {
            string tempLimit = string.Empty;

            try
            {
                tempLimit = GetHexDisplay(currentVariable, limit);
            }
            catch (Exception)
            {

            }

            return tempLimit;
        }

        /// <summary>
        /// Converts a source limit to its physical value and formats it with "G" in the current
        /// culture, so 0.5 prints as "0,5" under a comma-decimal culture. Without a usable
        /// calculator, or when conversion throws, the scaling's default value text is returned
        /// instead, or an empty string if there is none.
        /// </summary>
        public string ConvertLimitStringConverted(IVDVariable currentVariable, double limit)
        {
            string tempLimit = string.Empty;

            IVDScaling scaling = currentVariable.Scaling;
            try
            {
                IVDInternalCalculator calc = scaling.Calculator;
                if ((calc != null) && (calc.IsSourceToConvertedPossible() != 0))
                {
                    object value = limit;
                    calc.SourceToConverted(ref value);
                    tempLimit = String.Format(NumberFormatInfo.CurrentInfo, "{0:G}", value);
                }
                else
                {
                    object defaultValue = scaling.DefaultValueSafe;
                    if (defaultValue != null)
                        tempLimit = defaultValue.ToString();
                }
            }
            catch (Exception)
            {
                object defaultValue = scaling.DefaultValueSafe;
                if (defaultValue != null)
                    tempLimit = defaultValue.ToString();
            }

            return tempLimit;
        }

        /// <summary>
        /// Runs the calculator's converted-to-source conversion on a physical limit. -1 is the
        /// result whenever no calculator exists, conversion is not possible, or anything throws,
        /// including Convert.ToDecimal failing on a non-numeric result.
        /// </summary>
        public decimal ConvertToSource(IVDVariable currentVariable, double limit)
        {
            decimal result = -1;

            try
            {
                IVDInternalCalculator calc = currentVariable.Scaling.Calculator;
                if ((calc != null) && (calc.IsConvertedToSourcePossible() != 0))
                {
                    object value = limit;
                    calc.ConvertedToSource(ref value);
                    result = Convert.ToDecimal(value);
                }
            }
            catch (Exception)
            {

            }

            return result;
        }

        /// <summary>
        /// Reports whether a physical limit can be represented. For int-based types, the limit must
        /// lie inside the variable's min/max limit info, and its source value must produce hex
        /// text, which means it fits the integer type. For other types, the source value must lie
        /// strictly inside the float or double range. Every failure path returns false.
        /// </summary>
        public bool LimitWithinBounds(IVDVariable currentVariable, double limit)
        {
            string tempLimit = string.Empty;
            bool withinBounds = false;

            BaseType baseType = ((IVDTypedef)currentVariable.Typedef).BaseType;
            baseType = (BaseType)AdjustBaseType(baseType, currentVariable);

            bool isIntBased = false;

            try
            {
                vdBaseTypeToIntBased.TryGetValue(baseType, out isIntBased);

                IVDScaling scaling = currentVariable.Scaling;
                IVDInternalCalculator calc = scaling.Calculator;

                // Table mapping happens first, so a verbal scaling can turn the limit into a
                // string before conversion back to source.
                object value = MapValue(scaling, limit);

                if (isIntBased)
                {
                    if ((calc != null) && (calc.IsConvertedToSourcePossible() != 0))
                    {
                        object sourceLimit = value;

                        // A failed back-conversion is ignored, and sourceLimit keeps the mapped
                        // value, which is what GetHexDisplay then receives.
                        try
                        {
                            calc.ConvertedToSource(ref sourceLimit);
                        }
                        catch (Exception)
                        {

                        }

                        IVDVariableLimitInfo limitInfo = currentVariable.LimitInfo;

                        dynamic maxSrcVal = limitInfo.MaxSafe;
                        dynamic minSrcVal = limitInfo.MinSafe;

                        // A null bound counts as unbounded. Note that the physical limit
                        // parameter, not sourceLimit, is compared with MinSafe and MaxSafe.
                        if (minSrcVal == null || (minSrcVal != null && limit >= minSrcVal))
                        {
                            if (maxSrcVal == null || (maxSrcVal != null && limit <= maxSrcVal))
                            {
                                tempLimit = GetHexDisplay(currentVariable, sourceLimit);
                            }
                        }

                        // Text appears only when GetHexDisplay produced a value. For Unsigned8
                        // with an identity scaling, 255 gives "0xFF" and passes, while 256
                        // overflows Convert.ToByte and gives no text. A null from GetHexDisplay
                        // makes Length throw, which the outer catch turns into false.
                        if (tempLimit.Length != 0)
                        {
                            withinBounds = true;
                        }
                    }
                }
                else
                {
                    // This branch uses the raw limit, not the table-mapped value, and its
                    // signifier comes from the unadjusted base type.
                    if ((calc != null) && (calc.IsConvertedToSourcePossible() != 0))
                    {
                        object sourceLimit = limit;
                        calc.ConvertedToSource(ref sourceLimit);
                        string signifier = GetBaseTypeSignifier(currentVariable);
                        try
                        {
                            switch (signifier)
                            {
                                case "Float":
                                case "Float32":
                                    {
                                        double floatLimit = Convert.ToDouble(sourceLimit);
                                        // The constant is the largest float value as a double, and
                                        // both ends are strict, so exactly float.MaxValue is
                                        // rejected. Signifiers other than the three named
                                        // ("Undefined", "" or integer names) leave the result
                                        // false.
                                        if (floatLimit < 3.40282346638528860e+38 && floatLimit > -3.40282346638528860e+38)
                                        {
                                            withinBounds = true;
                                        }
                                    }
                                    break;
                                case "Float64":
                                    {
                                        double doubleLimit = Convert.ToDouble(sourceLimit);
                                        if (doubleLimit < Double.MaxValue && doubleLimit > Double.MinValue)
                                        {
                                            withinBounds = true;
                                        }
                                    }
                                    break;
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return withinBounds;
        }

        /// <summary>
        /// Parses an integer string to a double. Text containing lowercase "0x" is read as hex, and
        /// Convert.ToInt64 with base 16 accepts that prefix, so "0x1F" gives 31. Everything else is
        /// parsed as a decimal integer, so "1.5" throws FormatException to the caller.
        /// </summary>
        public static double ConvertStringToNumber(string sourceString)
        {
            double number = 0;

            if (sourceString.Contains("0x"))
            {
                number = Convert.ToInt64(sourceString, 16);
            }
            else
            {
                number = Convert.ToInt64(sourceString);
            }
            return number;
        }

        /// <summary>
        /// Checks a source value entered as text, hex or decimal, against the variable's limit info
        /// and the numeric range of its adjusted base type. The limit argument is replaced by the
        /// parsed text, so its incoming value is ignored. Parse errors and all other exceptions
        /// give false.
        /// </summary>
        public bool LimitValidAndWithinBoundsSource(IVDVariable currentVariable, double limit, string value)
        {
            bool withinBounds = false;

            BaseType baseType = ((IVDTypedef)currentVariable.Typedef).BaseType;
            baseType = (BaseType)AdjustBaseType(baseType, currentVariable);

            try
            {
                IVDScaling scaling = currentVariable.Scaling;
                IVDInternalCalculator calc = scaling.Calculator;
                IVDVariableLimitInfo limitInfo = currentVariable.LimitInfo;

                limit = ConvertStringToNumber(value);

                // Checking only proceeds when the calculator can convert source to physical;
                // without that ability every value is rejected.
                if ((calc != null) && (calc.IsSourceToConvertedPossible() != 0))
                {
                    dynamic maxSrcSafe = limitInfo.MaxSafe;
                    dynamic minSrcSafe = limitInfo.MinSafe;

                    // If either bound is missing, the limit-info check is skipped entirely rather
                    // than applied one-sided.
                    if (minSrcSafe == null || maxSrcSafe == null || (limit >= minSrcSafe && limit <= maxSrcSafe))
                    {
                        // Ranges are inclusive and compared as doubles. For t_usint8, "0xFF" (255)
                        // passes and "0x100" (256) fails. Base types not listed, such as
                        // t_invalid, leave the result false.
                        switch (baseType)
                        {
                            case (BaseType.t_uchar):
                            case (BaseType.t_usint8):
                                {
                                    if (limit >= 0 && limit <= Byte.MaxValue)
                                    {
                                        withinBounds = true;
                                    }
                                }
                                break;
                            case (BaseType.t_char):
                            case (BaseType.t_sint8):
                                {
                                    if (limit >= SByte.MinValue && limit <= SByte.MaxValue)
                                    {
                                        withinBounds = true;
                                    }
                                }
                                break;
                            case (BaseType.t_usint16):
                            case (BaseType.t_ushort):
                                {
                                    if (limit >= 0 && limit <= UInt16.MaxValue)
                                    {
                                        withinBounds = true;
                                    }
                                }
                                break;
                            case (BaseType.t_short):
                            case (BaseType.t_sint16):
                                {
                                    if (limit >= Int16.MinValue && limit <= Int16.MaxValue)
                                    {
                                        withinBounds = true;
                                    }
                                }
                                break;
                            case (BaseType.t_uint32):
                            case (BaseType.t_ulong):
                                {
                                    if (limit >= 0 && limit <= UInt32.MaxValue)
                                    {
                                        withinBounds = true;
                                    }
                                }
                                break;
                            case (BaseType.t_int):
                            case (BaseType.t_sint32):
                                {
                                    if (limit >= Int32.MinValue && limit <= Int32.MaxValue)
                                    {
                                        withinBounds = true;
                                    }
                                }
                                break;
                            case (BaseType.t_uint64):
                            case (BaseType.t_ulint):
                                {
                                    // UInt64.MaxValue is promoted to a double here, and the parsed
                                    // value itself came from Int64, so every non-negative parsed
                                    // value passes.
                                    if (limit >= 0 && limit <= UInt64.MaxValue)
                                    {
                                        withinBounds = true;
                                    }
                                }
                                break;
                            case (BaseType.t_sint64):
                            case (BaseType.t_long):
                                {
                                    if (limit >= Int64.MinValue && limit <= Int64.MaxValue)
                                    {
                                        withinBounds = true;
                                    }
                                }
                                break;
                            // Real and enum share the single-precision range, matching their
                            // "Float" name in GetBaseTypeInfo.
                            case (BaseType.t_real):
                            case (BaseType.t_enum):
                            case (BaseType.t_float):
                            case (BaseType.t_float32):
                                {
                                    if (limit >= Single.MinValue && limit <= Single.MaxValue)
                                    {
                                        withinBounds = true;
                                    }
                                }
                                break;
                            case (BaseType.t_double):
                            case (BaseType.t_float64):
                                {
                                    if (limit >= Double.MinValue && limit <= Double.MaxValue)
                                    {
                                        withinBounds = true;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return withinBounds;
        }

        /// <summary>
        /// Formats a source value as hex for the variable's integer type, or returns null when the
        /// type name is not one of the eight integer names or conversion fails. Values are floored
        /// first, then narrowed with the checked Convert methods, so out-of-range values throw and
        /// end as null rather than wrapping.
        /// </summary>
        static private string GetHexDisplay(IVDVariable currentVariable, object source)
        {
            string hexString = null;

            string signifier = GetBaseTypeSignifier(currentVariable);
            try
            {
                // Math.Floor rounds toward negative infinity: 255.7 becomes 255 and -1.5 becomes
                // -2, not -1.
                decimal baseInt = Math.Floor(Convert.ToDecimal(source));
                object hexInt = null;
                // The typed value matters for the "X" format below. Negative signed values print
                // as two's complement at their own width, so -2 as Signed8 gives "0xFE" and as
                // Signed16 gives "0xFFFE".
                switch (signifier)
                {
                    case ("Unsigned8"):
                        hexInt = Convert.ToByte(baseInt);
                        break;
                    case ("Signed8"):
                        hexInt = Convert.ToSByte(baseInt);
                        break;
                    case ("Unsigned16"):
                        hexInt = Convert.ToUInt16(baseInt);
                        break;
                    case ("Signed16"):
                        hexInt = Convert.ToInt16(baseInt);
                        break;
                    case ("Unsigned32"):
                        hexInt = Convert.ToUInt32(baseInt);
                        break;
                    case ("Signed32"):
                        hexInt = Convert.ToInt32(baseInt);
                        break;
                    case ("Unsigned64"):
                        hexInt = Convert.ToUInt64(baseInt);
                        break;
                    case ("Signed64"):
                        hexInt = Convert.ToInt64(baseInt);
                        break;
                }

                if (hexInt != null)
                {
                    // The invariant culture keeps the hex text independent of the user's locale.
                    hexString = string.Format(NumberFormatInfo.InvariantInfo, "0x{0:X}", hexInt);
                }
            }
            catch (Exception)
            {

            }

            return hexString;
        }

        /// <summary>
        /// Fills in a base type only when it is t_invalid, by reading the element typedef of the
        /// FNC_VALUES component, or AXIS_PTS_X for axes. For those variable kinds the Typedef must
        /// be an IVDTypedef. If the component is absent, or the kind is not listed (VAL_BLK, ASCII,
        /// BOOLEAN), t_invalid is returned.
        /// </summary>
        public static BaseType AdjustBaseType(BaseType baseType, IVDVariable variable)
        {
            if (BaseType.t_invalid == baseType)
            {
                VDVariableTypeConstants variableType = variable.Type;
                if (variableType == VDVariableTypeConstants.VTC_Value ||
                    variableType == VDVariableTypeConstants.VTC_Curve ||
                    variableType == VDVariableTypeConstants.VTC_Map ||
                    variableType == VDVariableTypeConstants.VTC_Cuboid ||
                    variableType == VDVariableTypeConstants.VTC_String ||
                    variableType == VDVariableTypeConstants.VTC_Label ||
                    variableType == VDVariableTypeConstants.VTC_Axis ||
                    variableType == VDVariableTypeConstants.VTC_XCP_OnlyValue ||
                    variableType == VDVariableTypeConstants.VTC_Block)
                {
                    IVDTypedef typeDef = variable.Typedef as IVDTypedef;
                    // Axes store their points under AXIS_PTS_X; every other listed kind uses
                    // FNC_VALUES.
                    if (variableType != VDVariableTypeConstants.VTC_Axis)
                    {
                        IVDTypedefComponent pts = typeDef.Components.Item("FNC_VALUES");
                        if (pts != null)
                        {
                            baseType = pts.Type.BaseType;
                        }

                    }
                    else
                    {
                        IVDTypedefComponent ptsx = typeDef.Components.Item("AXIS_PTS_X");
                        if (ptsx != null)
                        {
                            baseType = ptsx.Type.BaseType;
                        }
                    }
                }
            }
            return baseType;
        }

        /// <summary>
        /// Renders a scaling as readable multi-line text: a title line, a blank line, then the
        /// table or formula. For multiscaling, each subscaling appears in ascending order of its
        /// lower source limit, preceded by its source range and followed by a divider. Exceptions
        /// end the switch, and the text built so far is returned.
        /// </summary>
        public string ConvertScalingFormula(IVDScaling scalingToConvert)
        {
            string scalingString = string.Empty;

            try
            {
                switch (scalingToConvert.ConversionType)
                {
                    case VDConversionTypeConstants.VTC_Tab_Nointp:
                        {
                            scalingString = GetNumericTableScalingText(scalingToConvert as IVDNumericTableScaling, false);
                        }
                        break;
                    case VDConversionTypeConstants.VTC_Tab_Intp_NoRasterize:
                        {
                            scalingString = GetNumericTableScalingText(scalingToConvert as IVDNumericTableScaling, true);
                        }
                        break;
                    case VDConversionTypeConstants.VTC_Verbal:
                        {
                            scalingString = GetVerbalScalingText(scalingToConvert as IVDVerbalTableScaling);
                        }
                        break;
                    case VDConversionTypeConstants.VTC_Verbal_Math:
                        {
                            scalingString = GetVerbalRangeScalingText(scalingToConvert as IVDVerbalTableRangeScaling);
                        }
                        break;
                    case VDConversionTypeConstants.VTC_Rat_Fct:
                        {
                            scalingString = RatFuncToString(scalingToConvert);
                        }
                        break;
                    case VDConversionTypeConstants.VTC_Formula:
                        {
                            scalingString = FormToString(scalingToConvert);
                        }
                        break;
                    case VDConversionTypeConstants.VTC_Linear:
                        {
                            scalingString = LinearToString(scalingToConvert);
                        }
                        break;
                    case VDConversionTypeConstants.VTC_Mult:
                        {
                            // SortedList keys the entries by LowerLimit so output order follows
                            // the source ranges, not the stored order.
                            SortedList<double, IVDMultiScalingEntry> multiEntriesSortedList = new SortedList<double, IVDMultiScalingEntry>();

                            var multiScaling = scalingToConvert as IVDMultiScaling;

                            scalingString = "Multiscaling with subscalings:";
                            scalingString += CRLF + Divider + CRLF;

                            if (multiScaling != null)
                            {
                                var multiEntries = multiScaling.Scalings;

                                if (multiEntries != null)
                                {
                                    foreach (IVDMultiScalingEntry entry in multiEntries)
                                    {
                                        // Two entries with the same lower limit make Add throw;
                                        // the outer catch then returns only the header built so
                                        // far.
                                        multiEntriesSortedList.Add(entry.LowerLimit, entry);
                                    }

                                }
                                var conversionResult = string.Empty;
                                scalingString += CRLF;

                                foreach (var multiEntry in multiEntriesSortedList.Values)
                                {
                                    if (multiEntry != null)
                                    {
                                        // Each block starts with "Source range: 0 - 100" style
                                        // text in the current culture before the subscaling text.
                                        var sourceLimits = string.Format(NumberFormatInfo.CurrentInfo, "Source range: {0:G} - {1:G}",
                                            multiEntry.LowerLimit, multiEntry.UpperLimit);
                                        scalingString += sourceLimits + CRLF;

                                        var scaling = multiEntry.Scaling;

                                        // Passing true for bDivider closes every subscaling block
                                        // with a divider line; unsupported nested types get a
                                        // fixed message instead.
                                        switch (scaling.ConversionType)
                                        {
                                            case VDConversionTypeConstants.VTC_Tab_Nointp:
                                                {
                                                    var scalingNoInterpolation = scaling as IVDNumericTableScaling;
                                                    if (scalingNoInterpolation != null)
                                                    {
                                                        conversionResult = GetNumericTableScalingText(scalingNoInterpolation, false, true);
                                                    }
                                                }
                                                break;
                                            case VDConversionTypeConstants.VTC_Tab_Intp_NoRasterize:
                                                {
                                                    var scalingWithInterpolation = scaling as IVDNumericTableScaling;
                                                    if (scalingWithInterpolation != null)
                                                    {
                                                        conversionResult = GetNumericTableScalingText(scalingWithInterpolation, true, true);
                                                    }
                                                }
                                                break;
                                            case VDConversionTypeConstants.VTC_Verbal:
                                                {
                                                    var verbalScaling = scaling as IVDVerbalTableScaling;
                                                    if (verbalScaling != null)
                                                    {
                                                        conversionResult = GetVerbalScalingText(verbalScaling, true);
                                                    }
                                                }
                                                break;
                                            case VDConversionTypeConstants.VTC_Verbal_Math:
                                                {
                                                    var verbalRangeScaling = scaling as IVDVerbalTableRangeScaling;
                                                    if (verbalRangeScaling != null)
                                                    {
                                                        conversionResult = GetVerbalRangeScalingText(verbalRangeScaling, true);
                                                    }
                                                }
                                                break;
                                            case VDConversionTypeConstants.VTC_Rat_Fct:
                                                {
                                                    conversionResult = RatFuncToString(scaling, true);
                                                }
                                                break;
                                            case VDConversionTypeConstants.VTC_Formula:
                                                {
                                                    conversionResult = FormToString(scaling, true);
                                                }
                                                break;
                                            case VDConversionTypeConstants.VTC_Linear:
                                                {
                                                    conversionResult = LinearToString(scaling, true);
                                                }
                                                break;
                                            default:
                                                {
                                                    conversionResult = "Computation type not supported";
                                                }
                                                break;
                                        }

                                        scalingString += conversionResult;
                                    }
                                }

                                var defaultValue = multiScaling.DefaultValueSafe;
                                string multiscalingDefaultValueText = "Multiscaling default value: ";
                                // The base string is passed through, so the default-value line is
                                // appended only when the default exists and has an integer,
                                // floating or string type.
                                scalingString = GetStringFromDynamicObject(defaultValue, scalingString, multiscalingDefaultValueText);
                            }
                        }
                        break;
                    default:
                        {
                            // Only the eight conversion types above have a text form; any other
                            // type gets this fixed message.
                            scalingString = "Scaling type not supported";
                        }
                        break;
                }
            }
            catch (Exception)
            {

            }

            return scalingString;
        }

        /// <summary>
        /// Returns an empty string when the scaling is not an IVDLinearScaling; otherwise it
        /// returns a title, a blank line, the three-line fraction and an optional divider.
        /// </summary>
        private string LinearToString(IVDScaling scalingToConvert, bool bDivider = false)
        {
            string scalingString = string.Empty;

            var scaling = scalingToConvert as IVDLinearScaling;

            if (scaling != null)
            {
                scalingString = "Linear function";
                scalingString += "\r\n\r\n" + GetLinearText(scaling);
                scalingString += CRLF;

                if (bDivider)
                {
                    scalingString += Divider + "\r\n";
                }
            }
            return scalingString;
        }

        /// <summary>
        /// Returns an empty string when the scaling is not an IVDRationalScaling; otherwise it
        /// returns a title, a blank line, the fraction built from the coefficients and an optional
        /// divider.
        /// </summary>
        private string RatFuncToString(IVDScaling scalingToConvert, bool bDivider = false)
        {
            string scalingString = string.Empty;

            var scaling = scalingToConvert as IVDRationalScaling;
            if (scaling != null)
            {
                scalingString = "Fractional rational function";
                var coeffs = scaling.Coefficients;
                scalingString += "\r\n\r\n" + GetRatFuncText(coeffs) + CRLF;

                if (bDivider)
                {
                    scalingString += Divider + "\r\n";
                }
            }
            return scalingString;
        }

        /// <summary>
        /// The formula text is shown exactly as stored, prefixed with "conv = ".
        /// </summary>
        private string FormToString(IVDScaling scalingToConvert, bool bDivider = false)
        {
            string scalingString = string.Empty;

            var scaling = scalingToConvert as IVDFormulaScaling;

            if (scaling != null)
            {
                scalingString = "Formula-based conversion";
                scalingString += "\r\n\r\n" + "conv = " + scaling.Formula;
                scalingString += CRLF;

                if (bDivider)
                {
                    scalingString += Divider + "\r\n";
                }
            }
            return scalingString;
        }

        /// <summary>
        /// Prints the linear scaling as a fraction, (source - o) / i, where i = 1/Factor and o =
        /// -Offset/Factor; this simplifies to conv = Factor * source + Offset. A factor of zero
        /// makes i infinite, the test below fails, and the text is empty.
        /// </summary>
        private string GetLinearText(IVDLinearScaling scalingToConvert)
        {
            string stringText = string.Empty;

            double inverseFactor = (1 / scalingToConvert.Factor);

            // Double.Epsilon times x is smaller in magnitude than x for every finite non-zero x,
            // so this acts as a non-zero and finite test; zero, infinity and NaN all fail it.
            double tempEpsilonVal = Math.Abs(Double.Epsilon * inverseFactor);
            double tempZeroVal = Math.Abs(0.0 - inverseFactor);

            if (tempEpsilonVal < tempZeroVal)
            {
                // Example: Factor 0.5 and Offset 10 give i = 2 and o = -20.
                double offset = -scalingToConvert.Offset * inverseFactor;

                string srcValue = string.Empty;
                string convValue = string.Empty;

                string convString = "conv = ";

                string sourceFormatStartPattern = string.Empty;
                string spaceChar = " ";

                var convStringLength = convString.Length;

                int index;

                // The indent equals the width of "conv = " (7 characters), so the numerator and
                // denominator start above and below the dashes.
                for (index = convStringLength; index > 0; index--)
                {
                    sourceFormatStartPattern += spaceChar;
                }

                srcValue = Source;
                double tempEpsilonOffst = Math.Abs(Double.Epsilon * offset);
                double tempZeroOffst = Math.Abs(0.0 - offset);

                if (tempEpsilonOffst < tempZeroOffst)
                {
                    // A positive o prints as "source - o". A negative one flips sign and prints
                    // "source + |o|", so o = -20 gives "source + 20". A zero o leaves just
                    // "source".
                    if (offset == (Math.Abs(offset)))
                    {
                        srcValue += " - ";
                    }
                    else
                    {
                        srcValue += " + ";
                        offset = offset * -1;
                    }
                    srcValue = srcValue + offset.ToString("G");
                }
                convValue = inverseFactor.ToString("G");

                // The dash bar is as long as the longer of the numerator and denominator: "source
                // + 20" (11 characters) against "2" gives 11 dashes.
                int maxLength = Math.Max(srcValue.Length, convValue.Length);
                string barPatternStart = string.Empty;
                string dashChar = "-";

                for (; maxLength > 0; maxLength--)
                {
                    barPatternStart += dashChar;
                }

                // The three lines come out as "       source + 20", "conv = -----------" and "
                // 2".
                stringText = sourceFormatStartPattern + srcValue + CRLF + convString + barPatternStart + CRLF + sourceFormatStartPattern + convValue;
            }
            return stringText;
        }

        /// <summary>
        /// Accepts the six rational coefficients as a 1-D array of length 6, or as a 2-D array
        /// whose first dimension is 2, reading columns 0-2 of each row. The first three form the
        /// numerator and the last three the denominator, each as "a * conv^2 + b * conv + c". Any
        /// other object type gives an empty string.
        /// </summary>
        private string GetRatFuncText(object coeffs)
        {
            bool error = false;
            string stringText = string.Empty;

            if (coeffs is double[] || coeffs is double[,])
            {
                var coeffsArray = coeffs as Array;
                if (coeffsArray != null)
                {
                    string convSrcText = string.Empty;
                    string convConvText = string.Empty;
                    {
                        if (1 == coeffsArray.Rank)
                        {
                            if (6 == coeffsArray.GetLength(0))
                            {
                                long[] index = new long[1];
                                index[0] = 0;
                                // Elements are unboxed to double, which matches the double[] and
                                // double[,] type checks above.
                                double a1 = (double)coeffsArray.GetValue(index);
                                index[0] = 1;
                                double a2 = (double)coeffsArray.GetValue(index);
                                index[0] = 2;
                                double a3 = (double)coeffsArray.GetValue(index);
                                convSrcText = String.Format(NumberFormatInfo.CurrentInfo, ScalingNumerator, a1, Conv, a2, Conv, a3);
                                index[0] = 3;
                                a1 = (double)coeffsArray.GetValue(index);
                                index[0] = 4;
                                a2 = (double)coeffsArray.GetValue(index);
                                index[0] = 5;
                                a3 = (double)coeffsArray.GetValue(index);
                                convConvText = String.Format(NumberFormatInfo.CurrentInfo, ScalingNumerator, a1, Conv, a2, Conv, a3);
                            }
                        }
                        else if (2 == coeffsArray.GetLength(0))
                        {
                            // Row 0 feeds the numerator and row 1 the denominator; columns beyond
                            // 2 are not read.
                            long[] index = new long[2];
                            index[0] = 0;
                            index[1] = 0;
                            double a1 = (double)coeffsArray.GetValue(index);
                            index[0] = 0;
                            index[1] = 1;
                            double a2 = (double)coeffsArray.GetValue(index);
                            index[0] = 0;
                            index[1] = 2;
                            double a3 = (double)coeffsArray.GetValue(index);
                            convSrcText = String.Format(NumberFormatInfo.CurrentInfo, ScalingNumerator, a1, Conv, a2, Conv, a3);
                            index[0] = 1;
                            index[1] = 0;
                            a1 = (double)coeffsArray.GetValue(index);
                            index[0] = 1;
                            index[1] = 1;
                            a2 = (double)coeffsArray.GetValue(index);
                            index[0] = 1;
                            index[1] = 2;
                            a3 = (double)coeffsArray.GetValue(index);
                            convConvText = String.Format(NumberFormatInfo.CurrentInfo, ScalingNumerator, a1, Conv, a2, Conv, a3);
                        }
                        else
                        {
                            // A 2-D array with a first dimension other than 2 is rejected, and the
                            // method returns an empty string.
                            error = true;
                        }
                        if (!error)
                        {
                            string srcString = "source = ";
                            string spaceChar = " ";
                            string dashChar = "-";
                            string srcPattern = string.Empty;

                            for (int index = srcString.Length; index > 0; index--)
                            {
                                srcPattern += spaceChar;
                            }

                            // Dashes are appended to "source = " itself, so the middle line reads
                            // "source = ---...", with one dash per character of the longer
                            // polynomial.
                            for (int index = Math.Max(convSrcText.Length, convConvText.Length); index > 0; index--)
                            {
                                srcString += dashChar;
                            }

                            // Coefficients {0, 1, 0, 0, 0, 1} render as the numerator "0 * conv^2
                            // + 1 * conv + 0" over "0 * conv^2 + 0 * conv + 1", which reads as
                            // source = conv.
                            stringText = srcPattern + convSrcText + CRLF + srcString + CRLF + srcPattern + convConvText;
                        }
                    }
                }
            }
            return stringText;
        }

        /// <summary>
        /// The title is returned even for a null scaling. With a table present, the text lists a
        /// header row, one "in -&gt; out" line per entry, an optional default-value line and an
        /// optional divider. A null table stops after the blank line, without a divider.
        /// </summary>
        public string GetNumericTableScalingText(IVDNumericTableScaling scalingToConvert, bool bWithInterpolation, bool bDivider = false)
        {
            string stringText;

            if (bWithInterpolation)
            {
                stringText = "Table with interpolation";
            }
            else
            {
                stringText = "Table without interpolation";
            }

            if (scalingToConvert != null)
            {
                stringText += "\r\n\r\n";

                var table = scalingToConvert.Table;
                if (table != null)
                {
                    stringText += Source;

                    if (bWithInterpolation)
                    {
                        // Interpolating tables label their first column "source range" because
                        // output values are interpolated between the listed points.
                        stringText += " " + Range;
                    }

                    stringText += " -> " + Conv + "\r\n";

                    foreach (IVDNumericTableEntry entry in table)
                    {
                        stringText += GetNumericTableEntryText(entry);
                        stringText += CRLF;
                    }
                    string defaultString = string.Empty;

                    var defaultValue = scalingToConvert.DefaultValueSafe;
                    // GetStringFromDynamicObject yields an empty string for a null default or for
                    // a type it does not format, and then no default line is added.
                    defaultString = GetStringFromDynamicObject(defaultValue);
                    if (0 < defaultString.Length)
                    {
                        string srcValue = "Default value:";
                        stringText = stringText + CRLF + srcValue + " " + defaultString + CRLF;
                    }

                    if (bDivider)
                    {
                        stringText += Divider + "\r\n";
                    }
                }
            }
            return stringText;
        }

        /// <summary>
        /// Produces one "Name : value" line per dependent signal. String values that are
        /// identifiers are rewritten into "platform -&gt; variable" form through the identifier
        /// service. Other strings are resolved against the target description when one is given.
        /// Source-mode string signals get a " (Source)" suffix.
        /// </summary>
        public string GetInputSignalText(IVDDependentSignals inputSignals, IVDVariableDescription targetVariableDescription)
        {
            string inputSignalString = string.Empty;

            foreach (IVDDependentSignal inputSignal in inputSignals)
            {
                string outputString = inputSignal.Name;
                var conversionMode = inputSignal.ConversionMode;
                var type = inputSignal.Type;

                outputString = outputString + " : ";

                var tmpObject = inputSignal.Value;
                // The value is null for any signal whose value is not a string, and string
                // concatenation with null adds nothing, so such lines end after "Name : ".
                string tmpString = tmpObject as string;

                if (type == VDDependentSignalTypes.VDST_STRING)
                {
                    if (IsValidIdentifier(tmpString))
                    {
                        // An identifier that already names its storage is split at ")://" as is;
                        // otherwise it is expanded with the platform name first.
                        var storageName = GetStorageName(tmpString);
                        if (storageName.Length != 0)
                        {
                            outputString += GetDependentSignalDisplayString(tmpString);
                        }
                        else
                        {
                            string fullVarString = GetFullVariableIdentifier(tmpString, true);

                            // Expansion returned the input unchanged, so the platform part could
                            // not be resolved. If the text before "()://" contains a GUID-shaped
                            // token, that prefix is shown as "<Unknown Platform>" instead.
                            if (fullVarString.Equals(tmpString))
                            {
                                var invalidPlatformSignal = tmpString;
                                var index = invalidPlatformSignal.IndexOf("()://");
                                if (-1 != index)
                                {
                                    var platformPart = invalidPlatformSignal.Remove(index);
                                    string guidPattern = @"([A-F0-9]{8}-[A-F0-9]{4}-[A-F0-9]{4}-[A-F0-9]{4}-[A-F0-9]{12})";
                                    var matchValue = Regex.Match(platformPart, guidPattern, RegexOptions.IgnoreCase);
                                    if (0 < matchValue.Length)
                                    {
                                        fullVarString = "<Unknown Platform>" + invalidPlatformSignal.Substring(index);
                                    }
                                }
                            }

                            outputString += GetDependentSignalDisplayString(fullVarString);
                        }
                    }
                    else if (targetVariableDescription != null)
                    {
                        // Non-identifier strings are looked up as variables of the target
                        // description; if none is found, the raw text is shown with the same
                        // unknown-platform substitution.
                        var variable = GetDependentSignalVariableByString(tmpString, targetVariableDescription);

                        if (variable != null)
                        {
                            outputString += GetDependentSignalDisplayString(variable);
                        }
                        else
                        {
                            outputString += tmpString;

                            var invalidPlatformSignal = outputString;
                            var index = invalidPlatformSignal.IndexOf("()://");
                            if (-1 != index)
                            {
                                var platformPart = invalidPlatformSignal.Remove(index);
                                string guidPattern = @"([A-F0-9]{8}-[A-F0-9]{4}-[A-F0-9]{4}-[A-F0-9]{4}-[A-F0-9]{12})";
                                var matchValue = Regex.Match(platformPart, guidPattern, RegexOptions.IgnoreCase);
                                if (0 < matchValue.Length)
                                {
                                    outputString = "<Unknown Platform>" + invalidPlatformSignal.Substring(index);
                                }
                            }
                        }
                    }
                    else
                    {
                        outputString += tmpString;
                    }
                }
                else
                {
                    outputString += tmpString;
                }

                // Both conditions are required; a source-mode signal of another type gets no
                // suffix.
                if (conversionMode == VDDependentSignalConversionModes.VDSCM_SOURCE &&
                    type == VDDependentSignalTypes.VDST_STRING)
                {
                    var convertModeSource = "Source";
                    outputString = outputString + " (" + convertModeSource + ")";
                }

                inputSignalString += outputString;
                inputSignalString += CRLF;
            }
            return inputSignalString;
        }

        /// <summary>
        /// Returns "left) -&gt; right", built from the service identifier split at ")://". If the
        /// service gives no identifier, or one without that separator, it falls back to
        /// "description name -&gt; unique name". It returns an empty string when the service or
        /// variable is null.
        /// </summary>
        private string GetDependentSignalDisplayString(IVDVariable variable)
        {
            string signalIdentifier = string.Empty;

            var identifierService =
                     ServiceAccess.GetService<IVsVariableIdentifierService>();

            if ((identifierService != null) && (variable != null))
            {
                var databaseName = string.Empty;

                // A database name is passed to the service only for mapping databases; every other
                // database gets an empty name.
                if ((variable.VariableDescription.Database != null) &&
                    (variable.Database.Information.Type == VDDatabaseTypeConstants.VDDT_MAPPING))
                {
                    databaseName = variable.VariableDescription.Information.Name;
                }

                string signalString = identifierService.GetIdentifier(variable, "", databaseName, true, false);

                if (signalString.Length != 0)
                {
                    var index = signalString.IndexOf(")://");

                    if (index != -1)
                    {
                        // Remove(index + 1) keeps text up to and including ")", and Remove(0,
                        // index + 4) drops the separator, so "P(X)://Var" becomes "P(X)" and
                        // "Var".
                        var inputPart = signalString.Remove(index + 1);
                        var outputPart = signalString.Remove(0, index + 4);

                        signalIdentifier = inputPart + " -> ";
                        signalIdentifier += outputPart;
                    }
                }

                if (signalIdentifier.Length == 0)
                {
                    signalIdentifier += variable.VariableDescription.Information.Name;
                    signalIdentifier += " -> ";
                    signalIdentifier += variable.UniqueName;
                }
            }
            return signalIdentifier;
        }

        /// <summary>
        /// Returns null when the identifier service is unavailable.
        /// </summary>
        private IVDVariable GetDependentSignalVariableByString(string varDescString, IVDVariableDescription variableDescription)
        {
            IVDVariable variable = null;

            var identifierService =
                     ServiceAccess.GetService<IVsVariableIdentifierService>();

            if (identifierService != null)
            {
                variable = identifierService.GetVariable(varDescString, variableDescription);
            }
            return variable;
        }

        /// <summary>
        /// False when the identifier service is unavailable, so every string then takes the
        /// non-identifier path in GetInputSignalText.
        /// </summary>
        private bool IsValidIdentifier(string identifierString)
        {
            bool isValid = false;

            var identifierService =
                    ServiceAccess.GetService<IVsVariableIdentifierService>();

            if (identifierService != null)
            {
                isValid = identifierService.IsValidIdentifier(identifierString);
            }
            return isValid;
        }

        /// <summary>
        /// Takes the text before the last ")://", then the part before its first ":".
        /// "db:abc(x)://v" yields "db". Without either separator, or with nothing before the colon,
        /// the result is an empty string.
        /// </summary>
        private string GetStorageName(string identifierString)
        {
            string storageNameString = string.Empty;
            string outputPart = identifierString;

            var varIdIndex = outputPart.LastIndexOf(")://");

            if (varIdIndex != -1)
            {
                outputPart = outputPart.Remove(varIdIndex);
                var verificationIndex = outputPart.IndexOf(":");

                if (verificationIndex != -1)
                {
                    outputPart = outputPart.Remove(verificationIndex);
                    if (outputPart.Length != 0)
                    {
                        storageNameString = outputPart;
                    }
                }
            }
            return storageNameString;
        }

        /// <summary>
        /// Splits at the first ")://" like the variable overload, so "P(X)://Var" gives "P(X) -&gt;
        /// Var". Without the separator, or for an empty input, the result is an empty string.
        /// </summary>
        private string GetDependentSignalDisplayString(string fullIdentifier)
        {
            string signalIdentifier = string.Empty;
            string signalString = string.Empty;

            if (fullIdentifier.Length != 0)
            {
                signalString = fullIdentifier;

                var index = signalString.IndexOf(")://");

                if (index != -1)
                {
                    var inputPart = signalString.Remove(index + 1);
                    var outputPart = signalString.Remove(0, index + 4);

                    signalIdentifier = inputPart + " -> ";
                    signalIdentifier += outputPart;
                }
            }
            return signalIdentifier;
        }

        /// <summary>
        /// Returns an empty string when the service is unavailable, and GetInputSignalText then
        /// compares that empty string with the original.
        /// </summary>
        private string GetFullVariableIdentifier(string fullIdentifier, bool usePlatformName)
        {
            string varIdentifierString = string.Empty;

            var identifierService =
                    ServiceAccess.GetService<IVsVariableIdentifierService>();

            if (identifierService != null)
            {
                varIdentifierString = identifierService.GetIdentifier1(fullIdentifier, "", "", usePlatformName, false);
            }
            return varIdentifierString;
        }

        /// <summary>
        /// Appends a value to baseString, which is kept even when the value is null. A non-null
        /// value is preceded by CRLF plus initialString when that is non-empty. Int16, Int32 and
        /// Int64 use "D" and Single and Double use "G", both in the current culture, and strings
        /// pass through. Other runtime types add only the prefix.
        /// </summary>
        public string GetStringFromDynamicObject(dynamic objectToBeConverted, string baseString = "", string initialString = "")
        {
            string stringFromObject = string.Empty;

            if (baseString.Length != 0)
            {
                stringFromObject += baseString;
            }

            if (objectToBeConverted != null)
            {
                if (initialString.Length != 0)
                {
                    stringFromObject += CRLF + initialString;
                }

                string log = string.Empty;
                // The switch keys on the full runtime type name, so an unsigned or decimal value
                // matches no case.
                switch (objectToBeConverted.GetType().ToString())
                {
                    case ("System.Int16"):
                    case ("System.Int32"):
                    case ("System.Int64"):
                        {
                            log = string.Format("{0:D}", objectToBeConverted);
                            stringFromObject += log;
                        }
                        break;
                    case ("System.Single"):
                    case ("System.Double"):
                        {
                            log = string.Format("{0:G}", objectToBeConverted);
                            stringFromObject += log;
                        }
                        break;
                    case ("System.String"):
                        {
                            log = objectToBeConverted as string;
                            stringFromObject += log;
                        }
                        break;
                }
            }

            return stringFromObject;
        }

        /// <summary>
        /// Same layout as the numeric table text, but entries print their output as verbal text.
        /// The title is returned alone for a null scaling or null table.
        /// </summary>
        public string GetVerbalScalingText(IVDVerbalTableScaling scalingToConvert, bool bDivider = false)
        {
            string stringText = "Verbal computation table";

            if (scalingToConvert != null)
            {
                stringText += "\r\n\r\n";

                var table = scalingToConvert.Table;
                if (table != null)
                {

                    stringText += Source;
                    stringText += " -> " + Conv + "\r\n";

                    foreach (IVDVerbalTableEntry entry in table)
                    {
                        stringText += GetVerbalTableEntryText(entry);
                        stringText += CRLF;
                    }
                    string defaultString = string.Empty;

                    var defaultValue = scalingToConvert.DefaultValueSafe;
                    defaultString = GetStringFromDynamicObject(defaultValue);
                    if (0 < defaultString.Length)
                    {
                        string srcValue = "Default value:";
                        stringText = stringText + CRLF + srcValue + " " + defaultString + CRLF;
                    }

                    if (bDivider)
                    {
                        stringText += Divider + "\r\n";
                    }
                }
            }
            return stringText;
        }

        /// <summary>
        /// " range" is added to the title only when the scaling is non-null; entries print as "min
        /// - max -&gt; text".
        /// </summary>
        public string GetVerbalRangeScalingText(IVDVerbalTableRangeScaling scalingToConvert, bool bDivider = false)
        {
            string stringText = "Verbal computation table";

            if (scalingToConvert != null)
            {
                stringText += " " + Range;
                stringText += "\r\n\r\n";

                var table = scalingToConvert.Table;
                if (table != null)
                {

                    stringText += Source;
                    stringText += " -> " + Conv + "\r\n";

                    foreach (IVDVerbalTableRangeEntry entry in table)
                    {
                        stringText += GetVerbalTableRangeEntryText(entry);
                        stringText += CRLF;
                    }

                    string defaultString = string.Empty;

                    var defaultValue = scalingToConvert.DefaultValueSafe;
                    defaultString = GetStringFromDynamicObject(defaultValue);

                    if (0 < defaultString.Length)
                    {
                        string srcValue = "Default value:";
                        stringText = stringText + CRLF + srcValue + " " + defaultString + CRLF;
                    }

                    if (bDivider)
                    {
                        stringText += Divider + "\r\n";
                    }
                }
            }
            return stringText;
        }

        public string GetNumericTableEntryText(IVDNumericTableEntry entryToConvert)
        {
            string stringText = string.Empty;

            // Both values use "G" in the current culture, for example "2 -> 0.5".
            stringText = string.Format("{0:G} -> {1:G}", entryToConvert.InValue, entryToConvert.OutValue);

            return stringText;
        }

        public string GetVerbalTableEntryText(IVDVerbalTableEntry entryToConvert)
        {
            string stringText = string.Empty;

            // The output is the verbal text unformatted, for example "1 -> ON".
            stringText = string.Format("{0:G} -> {1}", entryToConvert.InValue, entryToConvert.OutValue);

            return stringText;
        }

        public string GetVerbalTableRangeEntryText(IVDVerbalTableRangeEntry entryToConvert)
        {
            string stringText = string.Empty;

            // The range ends are shown as stored; MapValue treats both as inclusive.
            stringText = string.Format("{0:G} - {1:G} -> {2}", entryToConvert.MinValue, entryToConvert.MaxValue, entryToConvert.OutValue);

            return stringText;
        }
    }
}

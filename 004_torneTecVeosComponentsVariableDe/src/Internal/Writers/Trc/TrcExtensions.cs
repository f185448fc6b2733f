/*
 * Extension methods that turn variable descriptors into the type names, flags, initial values and
 * ranges written to trace files, plus a pass that rewrites names in place. TrtExtender calls
 * HandleTraceRestrictions on the filtered hierarchy before TrcVariablesWriter reads these helpers.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Trc
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;

    using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;
    using torneTec.Veos.Common.Libraries.BuilderTypes;
    using torneTec.Veos.Common.Libraries.BuilderTypes.SimulationTargets;
    using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal static class TrcExtensions
    {
        /// <summary>
        /// Two-dimensional arrays name both sizes, and any other array uses the COL form with
        /// ArraySize. For example, Int32S with dimensions 3 and 4 gives "VEOS_ARRAY_Int32S_3_4",
        /// and Double with ArraySize 5 gives "VEOS_ARRAY_Double_COL_5".
        /// </summary>
        public static string GetDataTypeName(this IVariableDescriptor variable)
            => variable.IsArray()
                   ? variable.Dimensions?.Length == 2
                         ? $"VEOS_ARRAY_{variable.DataType}_{variable.Dimensions[0]}_{variable.Dimensions[1]}"
                         : $"VEOS_ARRAY_{variable.DataType}_COL_{variable.ArraySize}"
                   : variable.GetBaseDataTypeName();

        /// <summary>
        /// Bool is written as an 8-bit unsigned integer. Any data type not listed throws
        /// NotSupportedException.
        /// </summary>
        public static string GetBaseDataTypeName(this IVariableDescriptor variable)
            => variable.DataType switch
                   {
                       DataType.Single => "flt(32,IEEE)",
                       DataType.Double => "flt(64,IEEE)",
                       DataType.Int8S => "int(8)",
                       DataType.Int16S => "int(16)",
                       DataType.Int32S => "int(32)",
                       DataType.Int64S => "int(64)",
                       DataType.Int8U or DataType.Bool => "uint(8)",
                       DataType.Int16U => "uint(16)",
                       DataType.Int32U => "uint(32)",
                       DataType.Int64U => "uint(64)",
                       _ => throw new NotSupportedException($"Data type {variable.DataType} is not supported.")
                   };

        /// <summary>
        /// Fails on null, empty, or the invariant-culture text of NaN or either infinity, compared
        /// ignoring case. On failure the out value is empty and the caller writes no value line.
        /// </summary>
        public static bool TryGetInitialValue(this IVariableDescriptor variable, out string initialValue)
        {
            if (!string.IsNullOrEmpty(variable.InitialValue)
                && !variable.InitialValue.Equals(double.NaN.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCultureIgnoreCase)
                && !variable.InitialValue.Equals(double.PositiveInfinity.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCultureIgnoreCase)
                && !variable.InitialValue.Equals(double.NegativeInfinity.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCultureIgnoreCase))
            {
                {
                    initialValue = variable.InitialValue;
                    return true;
                }
            }

            initialValue = string.Empty;
            return false;
        }

        /// <summary>
        /// Enums use the scaling's name instead of the data type, and pointers get a trailing star.
        /// For example, a pointer to an enum scaling "Gear" gives "enum Gear*".
        /// </summary>
        public static string GetVariableType(this IVariableDescriptor variable)
        {
            var baseVariableType = variable.IsEnum()
                                       ? "enum " + variable.Scaling.Name
                                       : variable.GetDataTypeName();
            var postfix = variable.IsPointer ? "*" : string.Empty;

            return baseVariableType + postfix;
        }

        public static string GetFlags(this IVariableDescriptor variable)
        {
            // HardwareOut and ReadOnly share one flag set. Any other write-access value throws.
            return variable.WriteAccess switch
            {
                VariableWriteAccess.HardwareOut or VariableWriteAccess.ReadOnly => "OUTPUT|READONLY",
                VariableWriteAccess.WritableInitOnce => "PARAM|READONLY",
                VariableWriteAccess.Tunable => "PARAM",
                VariableWriteAccess.TunableDeferred => "PARAM|INITONLY",
                _ => throw new ArgumentOutOfRangeException(nameof(variable.WriteAccess))
            };
        }

        /// <summary>
        /// Enums and variables with neither limit get no range. When only one limit is given, the
        /// other keeps its infinite default. For example, a minimum of "0" with an empty maximum
        /// yields "&lt; 0 ; inf &gt;".
        /// </summary>
        public static bool TryGetRange(this IVariableDescriptor variable, out string lowerLimit, out string upperLimit)
        {
            lowerLimit = "-inf";
            upperLimit = "inf";

            if (variable.IsEnum()
                || (string.IsNullOrEmpty(variable.MinimumUnscaledValue) && string.IsNullOrEmpty(variable.MaximumUnscaledValue)))
            {
                return false;
            }

            GetLimitValue(variable.MinimumUnscaledValue, ref lowerLimit);
            GetLimitValue(variable.MaximumUnscaledValue, ref upperLimit);

            return true;
        }

        /// <summary>
        /// Recurses depth-first and changes group and variable names in place. A tunable variable
        /// with no initial value gets "0.0", so its block always includes a value line.
        /// </summary>
        public static void HandleTraceRestrictions(this IVariableDescriptorHierarchy hierarchy)
        {
            foreach (var group in hierarchy.Groups)
            {
                group.Name = group.Name.ToTraceVariableName();
                group.HandleTraceRestrictions();
            }

            foreach (var variable in hierarchy.Variables)
            {
                variable.Name = variable.Name.ToTraceVariableName();

                if (string.IsNullOrEmpty(variable.InitialValue) && variable.WriteAccess == VariableWriteAccess.Tunable)
                {
                    variable.InitialValue = "0.0";
                }
            }
        }

        internal static string ToTraceVariableName(this string oldName)
        {
            // Line breaks and quotes, collapsed to one space, would break the quoted alias or desc;
            // backslashes are doubled so they survive inside quotes.
            return Regex.Replace(oldName, "[\r\n\"]+", " ").Replace("\\", "\\\\");
        }

        /// <summary>
        /// Leaves the default text untouched when the limit is empty or non-finite.
        /// </summary>
        private static void GetLimitValue(string limitValue, ref string valueRepresentation)
        {
            if (string.IsNullOrEmpty(limitValue)
                || limitValue.Equals(double.NaN.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCultureIgnoreCase)
                || limitValue.Equals(double.PositiveInfinity.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCultureIgnoreCase)
                || limitValue.Equals(double.NegativeInfinity.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }

            valueRepresentation = limitValue;
        }
    }
}

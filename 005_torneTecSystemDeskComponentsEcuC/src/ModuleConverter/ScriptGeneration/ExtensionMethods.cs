using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

using System.Globalization;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration
{
    /// <summary>
    /// Helper methods targeting at script generation.
    /// </summary>
    internal static class ExtensionMethods
    {
        /// <summary>
        /// Gets whether the specified ECUC definition element is a list node.
        /// </summary>
        /// <param name="containerDef">The ecuc defintion element.</param>
        /// <returns>whether the specified ECUC definition element is a list node.</returns>
        public static bool IsList(this IEcucDefinitionElement containerDef)
        {
            // An infinite upper multiplicity counts as a list even when no numeric upper bound is
            // given.
            if ((containerDef.UpperMultiplicityInfinite.Value?.CalculatedValue() == true))
            {
                return true;
            }
            var m = containerDef.UpperMultiplicity.Value;
            if (m != null)
            {
                var u = m.CalculatedValue();
                // A formula whose text is "*" also marks an unbounded list, for example when its
                // calculated value is not above 1.
                return u > 1 || ((ISwSystemconstDependentFormula)m).MixedContent.ConcateToString() == "*";
            }
            // No upper multiplicity at all means a single node, not a list.
            return false;
        }

        /// <summary>
        /// Gets whether the specified ECUC definition element is optional.
        /// </summary>
        /// <param name="containerDef">The ecuc defintion element.</param>
        /// <returns>whether the specified ECUC definition element is optional.</returns>
        public static bool IsOptional(this IEcucDefinitionElement containerDef)
        {
            var v = containerDef.LowerMultiplicity.Value;
            // A missing lower multiplicity is treated as mandatory, so IsMandatory returns true.
            if (v == null) return false;
            var l = v.CalculatedValue();
            return l == 0;

        }

        /// <summary>
        /// Gets whether the specified ECUC definition element is mandatory.
        /// </summary>
        /// <param name="containerDef">The ecuc defintion element.</param>
        /// <returns>whether the specified ECUC definition element is mandatory.</returns>
        public static bool IsMandatory(this IEcucDefinitionElement containerDef)
        {
            return !IsOptional(containerDef);
        }

        /// <summary>
        /// Gets whether the specified ECUC definition element is forbidden
        /// </summary>
        /// <param name="containerDef">The ecuc defintion element.</param>
        /// <returns>whether the specified ECUC definition element is forbidden.</returns>
        public static bool IsForbidden(this IEcucDefinitionElement containerDef)
        {
            // Forbidden means an upper multiplicity that evaluates to 0; a missing upper bound
            // never counts as forbidden.
            var u = containerDef.UpperMultiplicity.Value;
            if (u == null) return false;
            var l = u.CalculatedValue();
            return l == 0;

        }

        /// <summary>
        /// Returns the default as a Python literal: True/False, an invariant-culture number, or a
        /// double-quoted string; empty when there is none.
        /// </summary>
        public static string GetDefaultValue(this IEcucParameterDef parameter)
        {
            if (parameter == null)
                return "";
            if (parameter is IEcucAddInfoParamDef)
                return "";
            if (parameter is IEcucBooleanParamDef booleanParam)
                return booleanParam.DefaultValue.Value?.CalculatedValue() == true ? "True" : "False";
            if (parameter is IEcucFloatParamDef floatParam)
                return (floatParam.DefaultValue.Value?.CalculatedValue() ?? default).ToString(CultureInfo.InvariantCulture);
            if (parameter is IEcucFunctionNameDef functionNameDef)
                return $"\"{functionNameDef.EcucFunctionNameDefVariants.FirstOrDefault()?.DefaultValue.Value}\"";
            if (parameter is IEcucIntegerParamDef intParam)
                return (intParam.DefaultValue.Value?.CalculatedValue() ?? default).ToString(CultureInfo.InvariantCulture);
            if (parameter is IEcucLinkerSymbolDef linkerDef)
                return $"\"{linkerDef.EcucLinkerSymbolDefVariants.FirstOrDefault()?.DefaultValue.Value}\"";
            if (parameter is IEcucMultilineStringParamDef multiLineDef)
            {
                var result = (multiLineDef.EcucMultilineStringParamDefVariants.FirstOrDefault()?.DefaultValue.Value ?? "");

                result = result.Replace(@"\", @"\\");
                result = result.Replace("\"", "\\\"");

                //Use Escape Sequences for line breaks
                result = result.Replace("\r", @"\r");
                result = result.Replace("\n", @"\n");

                return $"\"{result}\"";
            }
            if (parameter is IEcucStringParamDef stringDef)
                return $"\"{stringDef.EcucStringParamDefVariants.FirstOrDefault()?.DefaultValue.Value}\"";
            if (parameter is IEcucEnumerationParamDef enumDef)
                return $"\"{enumDef.DefaultValue.Value}\"";
            return "";
        }

        /// <summary>
        /// Mirrors GetDefaultValue, so callers can tell a real default from the placeholder it
        /// returns.
        /// </summary>
        public static bool DefaultValueAvailable(this IEcucParameterDef parameter)
        {
            if (parameter == null)
                return false;
            if (parameter is IEcucAddInfoParamDef)
                return false;
            if (parameter is IEcucBooleanParamDef booleanParam)
                return booleanParam.DefaultValue.Value != null;
            if (parameter is IEcucFloatParamDef floatParam)
                return floatParam.DefaultValue.Value != null;
            if (parameter is IEcucFunctionNameDef functionNameDef)
                return functionNameDef.EcucFunctionNameDefVariants.FirstOrDefault()?.DefaultValue.Value != null;
            // Integer defaults are checked on the calculated value, unlike the other types, which
            // only check that a value object exists.
            if (parameter is IEcucIntegerParamDef intParam)
                return intParam.DefaultValue.Value?.CalculatedValue() != null;
            if (parameter is IEcucLinkerSymbolDef linkerDef)
                return linkerDef.EcucLinkerSymbolDefVariants.FirstOrDefault()?.DefaultValue.Value != null;
            if (parameter is IEcucMultilineStringParamDef multiLineDef)
                return multiLineDef.EcucMultilineStringParamDefVariants.FirstOrDefault()?.DefaultValue.Value != null;
            if (parameter is IEcucStringParamDef stringDef)
                return stringDef.EcucStringParamDefVariants.FirstOrDefault()?.DefaultValue.Value != null;
            if (parameter is IEcucEnumerationParamDef enumDef)
                return enumDef.DefaultValue.Value != null;
            return false;
        }
    }

}

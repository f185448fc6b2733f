using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Attributes;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Extensions
{
    /// <summary>
    /// Extension of enum
    /// </summary>
    internal static class EnumExtensions
    {
        /// <summary>
        /// Get the additional value from the value 
        /// </summary>
        /// <typeparam name="T">Type of the additional value</typeparam>
        /// <param name="value">The ssd enum item.</param>
        /// <returns>The value which was defined in the attribute.</returns>
        public static T? GetAdditionalValue<T>(this Enum value)
        {
            // Lookup uses the member name from ToString, so a combined flags value or an undefined
            // number has no matching member and First throws.
            var fi = value.GetType().GetMember(value.ToString()).First();
            // The attribute is matched on the exact generic argument; asking for a different T
            // than the one declared returns default.
            var attribute = fi.GetCustomAttribute<AdditionalValueAttribute<T>>();
            if (attribute == null)
            {
                // For a missing attribute this is null for reference types but zero or false for
                // value types, which can't be told apart from a real value.
                return default;
            }
            return attribute.Value;
        }

        /// <summary>
        /// Get the xml name from SSD enum item
        /// </summary>
        /// <param name="value">The ssd enum item.</param>
        /// <returns>The xml value which was defined in the attribute.</returns>
        public static string? GetXmlName(this Enum value)
        {
            // Same lookup as above: undefined or combined values throw instead of returning null.
            var fi = value.GetType().GetMember(value.ToString()).First();
            var attribute = fi.GetCustomAttribute<XmlNameAttribute>();
            if (attribute == null)
            {
                return null;
            }
            return attribute.Name;
        }
    }
}

/*
 * Turns any single item into a one-element sequence through an extension method.
 */
using System.Collections.Generic;

namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Helpers
{
    /// <summary>
    /// Provides extension methods.
    /// </summary>
    internal static class CommonExtensionMethods
    {
        public static IEnumerable<T> Yield<T>(this T item)
        {
            // Deferred: nothing runs until the sequence is enumerated.
            yield return item;
        }
    }
}

/*
 * Orders reflected methods by name using string.CompareTo, a culture-sensitive comparison, so
 * overloads sharing a name compare as equal.
 */
using System.Collections.Generic;
using System.Reflection;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    internal class MethodInfoSorter : IComparer<MethodInfo>
    {
        #region IComparer<MethodInfo> Members

        public int Compare(MethodInfo x, MethodInfo y)
        {
            return x.Name.CompareTo(y.Name);
        }

        #endregion
    }
}

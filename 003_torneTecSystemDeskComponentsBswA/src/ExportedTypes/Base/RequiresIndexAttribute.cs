using System;
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
    /// <summary>
    /// Attribute indicating if an property/field is indexable.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class RequiresIndexAttribute : Attribute
    {
        /// <summary>
        /// Gets a value indicating whether the property needs to be indexable.
        /// </summary>
        public bool RequiresIndex { get; }

        /// <summary>
        /// Creates the RequiresIndex
        /// </summary>
        /// <param name="requiresIndex"></param>
        public RequiresIndexAttribute(bool requiresIndex)
        {
            // Parameters{T} reads this at construction; true turns on index-based sorting and
            // continuous renumbering after each add and removal.
            RequiresIndex = requiresIndex;
        }
    }
}

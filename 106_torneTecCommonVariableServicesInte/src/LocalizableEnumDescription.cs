using System;

namespace torneTec.Common.PropertyGrid
{
    /// <summary>The display name of an enum value, as property grids and filter editors show it.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalizableEnumDescription : Attribute
    {
        public LocalizableEnumDescription(string displayName)
        {
            DisplayName = displayName;
        }

        public string DisplayName { get; }
    }
}

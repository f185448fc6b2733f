using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Looks up the strings of the localizable property grid attributes: the key in the resources
    /// <c>resourceBaseName</c> of the assembly <c>assemblyName</c>; the key itself when not found.
    /// </summary>
    internal static class LocalizedResource
    {
        public static string GetString(string key, string resourceBaseName, string assemblyName)
        {
            try
            {
                var manager = new ResourceManager(resourceBaseName, Assembly.Load(assemblyName));
                return manager.GetString(key) ?? key;
            }
            catch (Exception ex) when (ex is MissingManifestResourceException || ex is System.IO.IOException || ex is BadImageFormatException)
            {
                return key;
            }
        }
    }

    /// <summary>
    /// A property's display name in the grid, read from a resource.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Event)]
    public class LocalizableDisplayNameAttribute : DisplayNameAttribute
    {
        private readonly string resourceBaseName;
        private readonly string assemblyName;
        private string localized;

        public LocalizableDisplayNameAttribute(string key, string resourceBaseName, string assemblyName)
            : base(key)
        {
            this.resourceBaseName = resourceBaseName;
            this.assemblyName = assemblyName;
        }

        public override string DisplayName => localized ?? (localized = LocalizedResource.GetString(DisplayNameValue, resourceBaseName, assemblyName));
    }

    /// <summary>
    /// A property's description in the grid, read from a resource.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizableDescriptionAttribute : DescriptionAttribute
    {
        private readonly string resourceBaseName;
        private readonly string assemblyName;
        private string localized;

        public LocalizableDescriptionAttribute(string key, string resourceBaseName, string assemblyName)
            : base(key)
        {
            this.resourceBaseName = resourceBaseName;
            this.assemblyName = assemblyName;
        }

        public override string Description => localized ?? (localized = LocalizedResource.GetString(DescriptionValue, resourceBaseName, assemblyName));
    }

    /// <summary>
    /// A property's category in the grid, read from a resource; categories are shown by
    /// <see cref="Order"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizableCategoryAttribute : CategoryAttribute
    {
        private readonly string resourceBaseName;
        private readonly string assemblyName;

        public LocalizableCategoryAttribute(string key, string resourceBaseName, string assemblyName)
            : this(key, resourceBaseName, assemblyName, 0)
        {
        }

        public LocalizableCategoryAttribute(string key, string resourceBaseName, string assemblyName, int order)
            : base(key)
        {
            this.resourceBaseName = resourceBaseName;
            this.assemblyName = assemblyName;
            Order = order;
        }

        public int Order { get; }

        protected override string GetLocalizedString(string value) => LocalizedResource.GetString(value, resourceBaseName, assemblyName);
    }

    /// <summary>
    /// The position of a property within its category.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SortOrderAttribute : Attribute
    {
        public SortOrderAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; }
    }
}

namespace torneTec.Visualization
{
    /// <summary>
    /// The help topic of a property: a numeric ID or a topic name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public class HelpIDAttribute : Attribute
    {
        public HelpIDAttribute(int helpID)
        {
            HelpID = helpID;
        }

        public HelpIDAttribute(string helpTopic)
        {
            HelpTopic = helpTopic;
        }

        public int HelpID { get; }

        public string HelpTopic { get; }
    }
}

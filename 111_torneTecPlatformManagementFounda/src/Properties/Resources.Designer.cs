namespace torneTec.PlatformManagement.Foundation.Properties
{
    /// <summary>A strongly-typed resource class, for looking up localized strings, etc.</summary>
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("torneTec.PlatformManagement.Foundation.Properties.Resources", typeof(Resources).Assembly));

        internal static global::System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>Looks up a localized string similar to Platform.</summary>
        public static string IDS_CONFIGURATION_TAG_NAME_PLATFORM => ResourceManager.GetString("IDS_CONFIGURATION_TAG_NAME_PLATFORM", resourceCulture);
    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>The property-grid categories the elements put their properties in (keys of PropertyCategories).</summary>
    public static class PropertyConstants
    {
        public const string GeneralCategory = GlobalizedCategoryAttribute.GeneralCategoryName;

        public const string ContentCategory = GlobalizedCategoryAttribute.ContentCategoryName;

        public const string DebugCategory = "Debug";
    }
}

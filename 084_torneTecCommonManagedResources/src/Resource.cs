using System.Drawing;

namespace torneTec.Common.ManagedResources
{
    /// <summary>
    /// The shared images of the product, read from the images embedded in this assembly. Each read
    /// gives a new bitmap.
    /// </summary>
    public static class Resource
    {
        public static Bitmap Folder_Blue => GetBitmap("Folder_Blue");

        public static Bitmap VariableTypeFilter => GetBitmap("VariableTypeFilter");

        public static Bitmap VariableStateFilter => GetBitmap("VariableStateFilter");

        public static Bitmap VariableMemorySegmentFilter => GetBitmap("VariableMemorySegmentFilter");

        public static Bitmap WildcardFilter => GetBitmap("WildcardFilter");

        private static Bitmap GetBitmap(string name)
        {
            using (var stream = typeof(Resource).Assembly.GetManifestResourceStream("torneTec.Common.ManagedResources.Images." + name + ".png"))
            using (var image = new Bitmap(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}

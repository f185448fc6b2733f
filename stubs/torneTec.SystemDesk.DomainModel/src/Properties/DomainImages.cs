// Stand-in for the modelling tool's domain model: the pictures of entity kinds (blank placeholders) and the
// overlays drawn on them.
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace torneTec.SystemDesk.DomainModel.Properties
{
    /// <summary>The pictures of entity kinds and folders.</summary>
    public static class DomainImages
    {
        public static Image EcuConfiguration => Blank();

        public static Image EcucModuleConfigurationValues => Blank();

        public static Image BswModuleDescription => Blank();

        public static Image BswFolder => Blank();

        public static Image BswFolderOpen => Blank();

        public static Image FolderYellow => Blank();

        public static Image FolderYellowOpen => Blank();

        /// <summary>The picture with the overlay drawn over it.</summary>
        public static ImageSource AddOverlay(ImageSource image, ImageSource overlay)
        {
            if (image == null || overlay == null)
            {
                return image ?? overlay;
            }
            var group = new DrawingGroup();
            group.Children.Add(new ImageDrawing(image, new System.Windows.Rect(0, 0, image.Width, image.Height)));
            group.Children.Add(new ImageDrawing(overlay, new System.Windows.Rect(0, 0, image.Width, image.Height)));
            return new DrawingImage(group);
        }

        /// <summary>A blank 16x16 picture (the product's pictures aren't in the repository).</summary>
        internal static Image Blank()
        {
            var bitmap = BitmapSource.Create(16, 16, 96, 96, PixelFormats.Bgra32, null, new byte[16 * 16 * 4], 16 * 4);
            return new Image { Source = bitmap };
        }
    }

    /// <summary>The overlays drawn on entity pictures.</summary>
    public static class OverlayImages
    {
        /// <summary>The overlay of a reference (link).</summary>
        public static Image Link => DomainImages.Blank();
    }
}

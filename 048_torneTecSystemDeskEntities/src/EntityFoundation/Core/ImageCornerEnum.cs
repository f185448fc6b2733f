namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// definition of the four corners of an image
    /// </summary>
    public enum ImageCornerEnum
    {
        /// <summary>
        /// Corners where an overlay can sit on an image; Center is no corner.
        /// </summary>
        TopLeft,

        TopRight,

        BottomRight,

        BottomLeft,

        Center
    }
}

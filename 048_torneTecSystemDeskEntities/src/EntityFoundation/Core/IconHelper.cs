using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>
  /// Helpers methods for drawing the icons of an entity
  /// </summary>
  [Serializable]
  public class IconHelper
  {
    /// <summary>
    /// Delegate for the method that draws the icons.
    /// </summary>
    /// <param name="bmpToOverlay">The named image to be drawn</param>
    public delegate KeyValuePair<string, Image> OverlayMethod(KeyValuePair<string, Image> bmpToOverlay);

    /// <summary>
    /// Build a new name for an overlayd image
    /// </summary>
    /// <param name="originalName">The name of the original image</param>
    /// <param name="postfixName">The postfix appended to the original name</param>
    /// <returns>The combined name</returns>
    public static string CreateImageOverlayName(string originalName, string postfixName)
    {
      return originalName + "_" + postfixName;
    }

    /// <summary>
    /// Overlay a image with the specified image.
    /// </summary>
    /// <param name="destBmp">The bitmap to be modified</param>
    /// <param name="bmpToOverlay">The bitmap to be drawn at the modified bitmap</param>
    /// <param name="overlayAlpha">Factor for the alpha value of the bitmapsource</param>
    /// <param name="overlayPoint">Location in the destination image that gets the source image</param>
    /// <returns>A new image containing both images</returns>
    public static Image OverlayBitmap(Image destBmp, Image bmpToOverlay, Int32 overlayAlpha, Point overlayPoint)
    {
      // overlayAlpha is a percentage: 100 gives full opacity, and 50 scales every pixel's alpha by
      // 0.5.
      float alpha = (float)overlayAlpha / 100;

      // The result is a new bitmap the size of destBmp; destBmp itself is never modified.
      Image overlayImage = new Bitmap(destBmp.Size.Width, destBmp.Size.Height);
      Graphics overlayGraphics = Graphics.FromImage(overlayImage);
      overlayGraphics.DrawImage(destBmp, new Rectangle(0, 0, destBmp.Size.Width, destBmp.Size.Height), 0, 0, destBmp.Size.Width, destBmp.Size.Height, GraphicsUnit.Pixel);

      Bitmap bmpToOv = new Bitmap(bmpToOverlay.Size.Width, bmpToOverlay.Size.Height);
      // The corner pixel of this fresh, fully transparent bitmap becomes the transparent key
      // before anything is drawn onto it.
      bmpToOv.MakeTransparent(bmpToOv.GetPixel(0, 0));
      Graphics g = Graphics.FromImage(bmpToOv);

      // This is an identity matrix except for the alpha row, so only the opacity changes and the
      // colours stay as they are.
      float[][] r = new float[5][];
      r[0] = new float[] { 1F, 0, 0, 0, 0 };
      r[1] = new float[] { 0, 1F, 0, 0, 0 };
      r[2] = new float[] { 0, 0, 1F, 0, 0 };
      r[3] = new float[] { 0, 0, 0, alpha, 0 };
      r[4] = new float[] { 0, 0, 0, 0, 1F };

      ColorMatrix tMatrix = new ColorMatrix(r);

      ImageAttributes ia = new ImageAttributes();
      ia.SetColorMatrix(tMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap); //bitmaps will get transparent
      Rectangle imageRectangle = new Rectangle(0, 0, bmpToOverlay.Size.Width, bmpToOverlay.Size.Height);
      g.DrawImage(bmpToOverlay, imageRectangle, 0, 0, bmpToOverlay.Size.Width, bmpToOverlay.Size.Height, GraphicsUnit.Pixel, ia);

      g.Dispose();

      Rectangle ovImageRectangle = new Rectangle();
      ovImageRectangle.Size = new Size(bmpToOverlay.Size.Width, bmpToOverlay.Size.Height);
      ovImageRectangle.Location = overlayPoint;
      // Pixels of the overlay that fall outside the destination bounds are clipped.
      overlayGraphics.DrawImage(bmpToOv, ovImageRectangle, imageRectangle, GraphicsUnit.Pixel);

      overlayGraphics.Dispose();
      return overlayImage;
    }

    /// <summary>
    /// Overlay a image with the specified image.
    /// </summary>
    /// <param name="destBmp">The bitmap to be modified</param>
    /// <param name="bmpToOverlay">The bitmap to be drawn at the modified bitmap</param>
    /// <param name="overlayAlpha">Factor for the alpha value of the bitmapsource</param>
    /// <param name="corner">Corner of the destination image that gets the source image</param>
    /// <returns>A new image containing both images</returns>
    public static Image OverlayBitmap(Image destBmp, Image bmpToOverlay, Int32 overlayAlpha, ImageCornerEnum corner)
    {
      Point overlayPoint;

      if (corner.Equals(ImageCornerEnum.TopLeft))
      {
        overlayPoint = new Point(0, 0);
      }
      else if (corner.Equals(ImageCornerEnum.TopRight))
      {
        // When the overlay is larger than the destination, coordinates go negative and only part
        // of the overlay is drawn.
        overlayPoint = new Point(destBmp.Size.Width - bmpToOverlay.Size.Width, 0);
      }
      else if (corner.Equals(ImageCornerEnum.BottomRight))
      {
        overlayPoint = new Point(destBmp.Size.Width - bmpToOverlay.Size.Width, destBmp.Size.Height - bmpToOverlay.Size.Height);
      }
      else if (corner.Equals(ImageCornerEnum.Center))
      {
        // Integer division rounds down: a 16-wide destination with a 5-wide overlay gives x = 8 -
        // 2 = 6.
        overlayPoint = new Point((destBmp.Size.Width / 2) - (bmpToOverlay.Size.Width / 2), (destBmp.Size.Height / 2) - (bmpToOverlay.Size.Height / 2));
      }
      else
      {
        // Any corner value not tested above, including BottomLeft, is placed at the bottom left.
        overlayPoint = new Point(0, destBmp.Size.Height - bmpToOverlay.Size.Height);
      }

      Image destOverlay = OverlayBitmap(destBmp, bmpToOverlay, overlayAlpha, overlayPoint);

      return destOverlay;
    }
  }
}

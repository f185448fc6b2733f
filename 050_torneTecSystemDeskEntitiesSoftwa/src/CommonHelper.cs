using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>  
    /// Helps to convert the icon of base element or subtype into a uniform 16x16 image
    /// </summary>
    public static class CommonHelper
    {
        /// <summary>  
        /// Gets the image.
        /// </summary>  
        /// <param name="o">The object.</param>
        public static KeyValuePair<String, Image>? GetImage(object o)
        {
            Image image = null;
            string key = string.Empty;

            // Null and anything that is not a BaseElement both fall back to the Folder picture,
            // keyed by Folder's full type name.
            if (o == null || !(o is BaseElement))
            {
                image = BaseElement.DefaultImageOfElement<Folder>();
                key = typeof(Folder).FullName;
            }
            else
            {
                BaseElement be = (BaseElement)o;
                image = be.ActualImage;
                key = be.ActualImageKey;
            }

            if (image != null)
            {
                // Resizes to exactly 16x16 whatever the source aspect ratio, so non-square
                // pictures are stretched; the new Bitmap is a separate object the caller now
                // holds.
                Bitmap big_image = new Bitmap(image, new Size(16, 16));
                big_image.MakeTransparent(Color.Magenta);

                return new KeyValuePair<String, Image>(key, big_image as Image);
            }
            // Null is returned only when no picture is available, including when the Folder
            // default is absent.
            return null;
        }

    }
}

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// Base interface for entities that contain icons.
    /// </summary>
    public interface IContainsIcons
    {
        /// <summary>
        ///  the dictionary of entity type dependent images
        /// </summary>
        EntityImageDictionary EntityImages { get; }

        /// <summary>
        /// representing pair of default images
        /// </summary>
        KeyValuePair<string, Image> DefaultImageInformation { get; }

        /// <summary>
        /// the actual image information 
        /// </summary>
        KeyValuePair<string, Image> ActualImageInformation { get; }

        /// <summary>
        /// returns the default image.
        /// </summary>
        Image DefaultImage { get; }

        /// <summary>
        /// returns the key of the default image
        /// </summary>
        string DefaultImageKey { get; }

        /// <summary>
        /// returns the entity dependent image for the current entity type
        /// </summary>
        Image ActualImage { get; }

        /// <summary>
        /// returns the key of the actual image
        /// </summary>
        string ActualImageKey { get; }
    }
}

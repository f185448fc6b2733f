using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  /// <summary>
  /// Dictionary of SD entity images that provides useful image manipulation methods.          
  /// </summary>
public class EntityImageDictionary : Dictionary<string, Image> {

    /// <summary>
    /// List of overlay methods to be called when a new image is added.
    /// </summary>
    private List<IconHelper.OverlayMethod> overlayMethods =
        new List<IconHelper.OverlayMethod>();
    /// <summary>
    /// Add an image to the dictionary. This image is added for the key and
    /// used as the basis for the overlay methods.
    /// </summary>
    /// <param name="key">
    /// Key to identify the image.
    /// </param>
    /// <param name="image">
    /// Image to be added.
    /// </param>
    private void AddImage(string key, Image image) {

        // A key already present is ignored: neither the image nor its overlays are replaced.
        if (!this.ContainsKey(key)) {

            //fill up a temporary dictionary to be used by the overlay methods
            Dictionary<string, Image> tempDict = new Dictionary<string, Image>();
            tempDict.Add(key, image);

            //add the incoming image to the dictionary
            this.Add(key, image);

            //check and execute the overlay methods
            List<string> tempKeys;
            // Each overlay is applied to the base image and to every variant made by earlier
            // overlays, so two overlays A and B produce base, A(base), B(base) and B(A(base)).
            KeyValuePair<string, Image> aniKVP;
            foreach (IconHelper.OverlayMethod method in this.overlayMethods) {

                // The keys are copied first because tempDict grows inside the loop.
                tempKeys = new List<string>(tempDict.Keys);
                foreach (string tempKey in tempKeys) {

                    aniKVP = method.Invoke(new KeyValuePair<string, Image>(tempKey, tempDict[tempKey]));
                    // An overlay that returns an existing key adds nothing, which also stops an
                    // unchanged key from being added twice.
                    if (!tempDict.ContainsKey(aniKVP.Key)) {
                        tempDict.Add(aniKVP.Key, aniKVP.Value);

                        if (!this.ContainsKey(aniKVP.Key)) {
                            this.Add(aniKVP.Key, aniKVP.Value);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Add an image to the dictionary.
    /// </summary>
    /// <param name="entityImage">
    /// EntityImage to be added.
    /// </param>
    /// <returns>
    /// Returns the amended EntityImageDictionary.
    /// </returns>
    public EntityImageDictionary Add(KeyValuePair<string, Image> entityImage) {
        this.AddImage(entityImage.Key, entityImage.Value);
        return this;
    }

    /// <summary>
    /// Add multiple images to the dictionary.
    /// </summary>
    /// <param name="entityImages">
    /// Array of EntityImages to be added.
    /// </param>
    /// <returns>
    /// Returns the amended EntityImageDictionary.
    /// </returns>
    public EntityImageDictionary AddRange(KeyValuePair<string, Image>[] entityImages) {

        // These go straight to the base dictionary: overlays are not applied, and a duplicate key
        // throws ArgumentException.
        foreach (KeyValuePair<string, Image> entityImage in entityImages) {
            base.Add(entityImage.Key, entityImage.Value);
        }

        return this;
    }

    /// <summary>
    /// Add multiple images to the dictionary.
    /// </summary>
    /// <param name="entityImages">
    /// Enumerable of EntityImages to be added.
    /// </param>
    /// <returns>
    /// Returns the amended EntityImageDictionary.
    /// </returns>
    public EntityImageDictionary AddRange(IEnumerable<KeyValuePair<string, Image>> entityImages) {

        // These go straight to the base dictionary: overlays are not applied, and a duplicate key
        // throws ArgumentException.
        foreach (KeyValuePair<string, Image> entityImage in entityImages) {
            base.Add(entityImage.Key, entityImage.Value);
        }

        return this;
    }

    /// <summary>
    /// Add an overlay method to be applied when adding new images.
    /// </summary>
    /// <param name="overlayMethod">
    /// The overlay method to be used.
    /// </param>
    /// <returns>
    /// Returns the amended EntityImageDictionary.
    /// </returns>
    public EntityImageDictionary AddOverlayMethod(IconHelper.OverlayMethod overlayMethod) {

        // Iterates over a snapshot because Add inserts into this dictionary; each existing entry
        // gets the new overlay.
        List<KeyValuePair<string, Image>> tempCol = new List<KeyValuePair<string, Image>>(this);
        foreach (KeyValuePair<string, Image> tempKVP in tempCol) {

            // The overlay variant goes through AddImage, so overlays already registered are
            // applied to it as well.
            this.Add(overlayMethod.Invoke(tempKVP));
        }

        // Registered last, so the overlays applied just above are only the earlier ones, not this
        // one a second time.
        this.overlayMethods.Add(overlayMethod);
        return this;
    }
}
}

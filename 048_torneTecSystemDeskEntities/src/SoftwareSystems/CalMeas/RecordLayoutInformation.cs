/*
 * Pairs the record layout icon resource with a string key, exposed alone and as the only entry of
 * an icon array.
 */
using System.Collections.Generic;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    using Properties.SoftwareSystemsProperties;

    [System.Serializable]
    internal static class RecordLayoutInformation
    {
        #region Images
        public static readonly KeyValuePair<string, Image> DefaultIcon
            = new KeyValuePair<string, Image>("Entities.SoftwareSystems.RecordLayoutIcon", SoftwareSystemsResources.RecordLayoutIcon);

        /// <summary>
        /// Must follow DefaultIcon, since static initializers run top to bottom; otherwise this
        /// entry would be a null-keyed default pair.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { 
            DefaultIcon, 
        };
        #endregion
    }
}

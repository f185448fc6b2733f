/*
 * Pairs the calibration scalar icon resource with a string key for simple calibration parameters,
 * exposed alone and as the only entry of an icon array.
 */
using System.Collections.Generic;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    using Properties.SoftwareSystemsProperties;

    [System.Serializable]
    internal static class SimpleCalibrationParameterInformation
    {
        #region Images
        public static readonly KeyValuePair<string, Image> DefaultIcon
            = new KeyValuePair<string, Image>("Entities.SoftwareSystems.CalibrationScalarIcon", SoftwareSystemsResources.CalibrationScalarIcon);

        /// <summary>
        /// Declared after DefaultIcon on purpose: static fields initialize in textual order, so a
        /// reversed order would store a default pair.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { 
            DefaultIcon, 
        };
        #endregion
    }}

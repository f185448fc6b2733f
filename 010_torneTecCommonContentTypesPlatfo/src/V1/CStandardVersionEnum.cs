using System;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
    /// <summary>
    /// Version of the C programming standard.
    /// </summary>
    public enum CStandardVersionEnum
    {
        /// <summary>
        /// First standard of the ISO 9899, 1990: Is identical with ANSI x3.159-1990.    
        /// </summary>
        C90,

        /// <summary>
        /// Second standard of the ISO 9899, 1999: Is identical with ANSI x3.159-1999.     
        /// </summary>
        C99,
    }
}
